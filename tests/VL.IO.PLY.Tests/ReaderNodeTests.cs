/*
 * Tests the reader nodes by creating each one under the current app host's root context and
 * calling Update once per frame through RunFrames until its completed output turns true. The node
 * is then disposed and its outputs are checked. The tests cover an ASCII file with colours, a
 * big-endian binary file, normals, reading again after the file or the winding changes, a non-PLY
 * file, and missing or truncated files. Read is mostly sent on the first frame only, so later
 * frames just poll for the result.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using Xunit;
using _VL_IO_PLY_.IO.PLY;
using static VL.IO.PLY.Tests.PlyFiles;
using LibPath = VL.Lib.IO.Path;

namespace VL.IO.PLY.Tests
{
    /// <summary>The reader nodes, created as vvvv does and updated frame by frame until On Completed.</summary>
    public class ReaderNodeTests
    {
        [Fact]
        public void XYZ_ReadsAnAsciiFile()
        {
            // The shared colour square file, which this test only reads.
            var path = ColorSquareFile;
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_XYZ_RcusATXZIVxCD5WvDWBQFg.Create(NodeContext.CurrentRoot);
            Spread<Vector3> vertices = null;
            Spread<int> faces = null;
            PLYHeader_R header = null;
            Spread<string> comments = null, names = null;
            // True only for the first call, since the callback clears it after the first Update,
            // so Read is a one-frame pulse.
            var read = true;

            RunFrames(() =>
            {
                // Update returns the node to use on the next frame, so the variable is reassigned
                // every frame.
                node = node.Update(path, false, read, out vertices, out var bounds, out faces, out header, out comments, out _, out var completed, out names, out _);
                read = false;
                return completed;
            });
            ((IDisposable)node).Dispose();

            Assert.Equal(Square, vertices);
            Assert.Equal(Flat(SquareFaces), faces);
            Assert.Equal(4, header.Vertex_Count);
            // Only the two comment lines are expected; the obj_info line is not.
            Assert.Equal(new[] { "made by a test", "second line" }, comments);
            Assert.Equal("red", names[3]);
        }

        [Fact]
        public void XYZ_RGB_ReadsABinaryFile()
        {
            // A big-endian float square whose colour bytes follow each vertex's x y z.
            var file = BinarySquare("float", true, "property uchar red\nproperty uchar green\nproperty uchar blue\n", (body, i) => body.Bytes(SquareColors[i]));
            var path = new LibPath(TempFile(file));
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_XYZ_RGB_HE32JWb4IWTNiHuFOeXNZZ.Create(NodeContext.CurrentRoot);
            Spread<Vector3> points = null;
            Spread<Color4> colors = null;
            Spread<int> faces = null;
            PLYHeader_R header = null;
            BoundingBox bounds = default;

            RunFrames(() =>
            {
                // Here Read stays true on every frame.
                node = node.Update(path, false, true, out points, out colors, out bounds, out faces, out header, out _, out _, out _, out _, out var completed);
                return completed;
            });
            ((IDisposable)node).Dispose();

            Assert.True(header.Is_BigEndian);
            Assert.Equal(Square, points);
            // Colour bytes map onto 0..1: vertex 1 is (0,255,0), which gives (0,1,0) with alpha 1
            // even though the file holds no alpha.
            Assert.Equal(new Color4(0, 1, 0, 1), colors[1]);
            // The largest corner of the square is (1,1,0).
            Assert.Equal(new Vector3(1, 1, 0), bounds.Maximum);
            Assert.Equal(Flat(SquareFaces), faces);
        }

        [Fact]
        public void XYZ_Normals_ReadsNormals()
        {
            var path = new LibPath(TempFile(Encoding.ASCII.GetBytes(AsciiNormalSquare())));
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_XYZ_Normals_JpX2Se5R2fnX2eteZNQ7nE.Create(NodeContext.CurrentRoot);
            Spread<Vector3> points = null, normals = null;

            RunFrames(() =>
            {
                node = node.Update(path, false, true, out points, out normals, out _, out _, out _, out _, out _, out _, out _, out var completed);
                return completed;
            });
            ((IDisposable)node).Dispose();

            Assert.Equal(Square, points);
            Assert.Equal(Enumerable.Repeat(Vector3.UnitZ, 4), normals);
        }

        [Fact]
        public void Reading_FollowsTheFileAndTheWinding_AndCompletesEmptyOnANonPlyFile()
        {
            var file = TempFile(Encoding.ASCII.GetBytes(AsciiColorSquare()));
            var path = new LibPath(file);
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_XYZ_RcusATXZIVxCD5WvDWBQFg.Create(NodeContext.CurrentRoot);
            Spread<Vector3> vertices = null;
            Spread<int> faces = null;
            // Read is set in the first frame of each step only, as a bang.
            void Step(LibPath at, bool reverse, bool read, Func<bool> done) => RunFrames(() =>
            {
                node = node.Update(at, reverse, read, out vertices, out _, out faces, out _, out _, out _, out var completed, out _, out _);
                read = false;
                return completed && done();
            });

            Step(path, false, true, () => true);

            // A second Read after the file changed gives the new content.
            File.WriteAllText(file, AsciiColorSquare().Replace("1 1 0 0 0 255", "2 2 0 0 0 255"));
            Step(path, false, true, () => vertices.Count == 4 && vertices[2] == new Vector3(2, 2, 0));

            // Switching Reverse Face Winding reads again, with the faces reversed.
            Step(path, true, false, () => faces.SequenceEqual(FlatReversed(SquareFaces)));

            // A file that is not PLY completes with empty vertices and faces.
            var other = new LibPath(TempFile(Encoding.ASCII.GetBytes("solid cube\nfacet normal 0 0 1\n")));
            // The text starts with "solid" and has no "ply" line.
            Step(other, true, true, () => vertices.Count == 0 && faces.Count == 0);
            ((IDisposable)node).Dispose();
        }
        [Fact]
        public void MissingOrBrokenFiles_CompleteNothing_AndALaterReadStillArrives()
        {
            // A unique name in the temp folder that is never written, so the file does not exist.
            var missing = new LibPath(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vl-io-ply-missing-" + Guid.NewGuid().ToString("N") + ".ply"));
            var whole = BinarySquare("float", false);
            // Cutting 20 bytes from the 74-byte body leaves 54: all 48 vertex bytes and only 6 of
            // the first face's 13.
            var truncated = new LibPath(TempFile(whole.Take(whole.Length - 20).ToArray()));
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_XYZ_RcusATXZIVxCD5WvDWBQFg.Create(NodeContext.CurrentRoot);
            Spread<Vector3> vertices = null;
            bool Frame(LibPath at, bool read)
            {
                node = node.Update(at, false, read, out vertices, out _, out _, out _, out _, out _, out var completed, out _, out _);
                return completed;
            }

            foreach (var broken in new[] { missing, truncated })
            {
                // Neither the Read frame nor the next ten frames, about 16 ms apart, may report
                // completion.
                Assert.False(Frame(broken, true));
                for (int frame = 0; frame < 10; frame++, System.Threading.Thread.Sleep(16))
                    Assert.False(Frame(broken, false));
            }

            var read = true;
            // A fresh Read of the good shared file must still complete after the failed reads.
            RunFrames(() => { var completed = Frame(ColorSquareFile, read); read = false; return completed; });
            ((IDisposable)node).Dispose();
            Assert.Equal(Square, vertices);
        }
    }
}
