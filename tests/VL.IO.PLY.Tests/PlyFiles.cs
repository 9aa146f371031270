/*
 * Builds the PLY test inputs from one fixed unit square: four vertices and two triangles sharing
 * the 0–2 diagonal. The square is written as ASCII with colours, as ASCII with normals, or as
 * binary in either byte order with float or double coordinates. BinaryBody collects the binary
 * body value by value in the chosen byte order, and TempFile writes any content to a fresh file.
 * RunFrames drives a node by calling a frame callback about every 16 ms until it reports
 * completion or a timeout passes.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace VL.IO.PLY.Tests
{
    /// <summary>PLY files that the tests make, and the few helpers that run them through the nodes.</summary>
    internal static class PlyFiles
    {
        /// <summary>
        /// Corners in order (0,0), (1,0), (1,1), (0,1) in the z = 0 plane, so every coordinate is a
        /// whole number.
        /// </summary>
        public static readonly Vector3[] Square = { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 1, 0) };
        /// <summary>
        /// One RGB byte triple per vertex, at the same index as Square.
        /// </summary>
        public static readonly byte[][] SquareColors = { new byte[] { 255, 0, 0 }, new byte[] { 0, 255, 0 }, new byte[] { 0, 0, 255 }, new byte[] { 255, 255, 255 } };
        /// <summary>
        /// Two triangles that cover the square by sharing the diagonal from vertex 0 to vertex 2.
        /// </summary>
        public static readonly int[][] SquareFaces = { new[] { 0, 1, 2 }, new[] { 0, 2, 3 } };

        /// <summary>
        /// Besides the two comment lines, the header has an obj_info line that the reader tests do
        /// not expect among the comments. The vertex properties start with x y z, so "red" is
        /// property name 3.
        /// </summary>
        public const string AsciiColorHeader =
            "ply\nformat ascii 1.0\ncomment made by a test\ncomment second line\nobj_info generated\n" +
            "element vertex 4\nproperty float x\nproperty float y\nproperty float z\n" +
            "property uchar red\nproperty uchar green\nproperty uchar blue\n" +
            "element face 2\nproperty list uchar int vertex_indices\nend_header\n";

        /// <summary>
        /// Every "\n", the header's included, becomes lineEnd, so passing "\r\n" gives a file with
        /// CRLF line ends throughout. Vertex 2 comes out as "1 1 0 0 0 255", and a reader test
        /// edits that exact text.
        /// </summary>
        public static string AsciiColorSquare(string lineEnd = "\n")
        {
            var lines = Square.Select((p, i) => $"{p.X} {p.Y} {p.Z} {string.Join(" ", SquareColors[i])}")
                .Concat(SquareFaces.Select(f => "3 " + string.Join(" ", f)));
            return (AsciiColorHeader + string.Join("\n", lines) + "\n").Replace("\n", lineEnd);
        }

        /// <summary>The ASCII colour square, written once for the node tests that only read it.</summary>
        public static readonly VL.Lib.IO.Path ColorSquareFile = new VL.Lib.IO.Path(TempFile(Encoding.ASCII.GetBytes(AsciiColorSquare())));

        /// <summary>
        /// Every vertex gets the normal 0 0 1.
        /// </summary>
        public static string AsciiNormalSquare() =>
            "ply\nformat ascii 1.0\nelement vertex 4\n" +
            "property float x\nproperty float y\nproperty float z\nproperty float nx\nproperty float ny\nproperty float nz\n" +
            "element face 2\nproperty list uchar int vertex_indices\nend_header\n" +
            string.Concat(Square.Select(p => $"{p.X} {p.Y} {p.Z} 0 0 1\n")) +
            string.Concat(SquareFaces.Select(f => "3 " + string.Join(" ", f) + "\n"));

        /// <summary>A binary square whose vertices have x y z of the given type, then what extra writes (colours or normals).</summary>
        public static byte[] BinarySquare(string type, bool bigEndian, string extraProperties = "", Action<BinaryBody, int> extra = null)
        {
            // extraProperties is pasted straight in front of "element face", so each line it holds
            // must end with "\n".
            var header = $"ply\nformat binary_{(bigEndian ? "big" : "little")}_endian 1.0\nelement vertex 4\n" +
                $"property {type} x\nproperty {type} y\nproperty {type} z\n{extraProperties}" +
                "element face 2\nproperty list uchar int vertex_indices\nend_header\n";
            var body = new BinaryBody(bigEndian);
            for (int i = 0; i < Square.Length; i++)
            {
                foreach (var value in new[] { Square[i].X, Square[i].Y, Square[i].Z })
                {
                    // Any type other than "double" is written as a 4-byte float, so the type
                    // string changes the header but only "double" changes the body width.
                    if (type == "double") body.Double(value);
                    else body.Float(value);
                }
                // The extra values follow x y z for each vertex, so extra must write them in the
                // order extraProperties declares.
                extra?.Invoke(body, i);
            }
            foreach (var face in SquareFaces)
            {
                // Each face is a uchar count followed by 4-byte ints, matching "list uchar int": 1
                // + 3 × 4 = 13 bytes per triangle. With float coordinates and no extras, the body
                // is 4 × 12 + 2 × 13 = 74 bytes.
                body.Bytes((byte)face.Length);
                foreach (var index in face)
                    body.Int(index);
            }
            return Encoding.ASCII.GetBytes(header).Concat(body.ToArray()).ToArray();
        }

        /// <summary>
        /// Appends values in the order of the calls, each in the byte order chosen at construction.
        /// </summary>
        public sealed class BinaryBody
        {
            private readonly List<byte> bytes = new List<byte>();
            private readonly bool bigEndian;

            public BinaryBody(bool bigEndian) => this.bigEndian = bigEndian;

            public void Bytes(params byte[] values) => bytes.AddRange(values);

            public void Float(float value) => Write(4, span => { if (bigEndian) BinaryPrimitives.WriteSingleBigEndian(span, value); else BinaryPrimitives.WriteSingleLittleEndian(span, value); });

            public void Double(double value) => Write(8, span => { if (bigEndian) BinaryPrimitives.WriteDoubleBigEndian(span, value); else BinaryPrimitives.WriteDoubleLittleEndian(span, value); });

            public void Int(int value) => Write(4, span => { if (bigEndian) BinaryPrimitives.WriteInt32BigEndian(span, value); else BinaryPrimitives.WriteInt32LittleEndian(span, value); });

            /// <summary>
            /// A custom delegate is used because Span&lt;byte&gt; is a ref struct and cannot be a
            /// generic type argument of Action.
            /// </summary>
            private void Write(int size, SpanAction action)
            {
                var buffer = new byte[size];
                action(buffer);
                bytes.AddRange(buffer);
            }

            public byte[] ToArray() => bytes.ToArray();

            private delegate void SpanAction(Span<byte> span);
        }

        /// <summary>
        /// Gathers the items into a Spread in enumeration order.
        /// </summary>
        public static Spread<T> ToSpread<T>(this IEnumerable<T> items)
        {
            var builder = VL.Core.Utils.CollectionBuilders.GetBuilder<T>(null, 16);
            foreach (var item in items)
                builder.Add(item);
            return builder.Commit();
        }

        public static Spread<byte> Bytes(string text) => Encoding.ASCII.GetBytes(text).ToSpread();

        public static int[] Flat(int[][] faces) => faces.SelectMany(f => f).ToArray();

        /// <summary>
        /// Reverses the indices inside each face but keeps the order of the faces: {0,1,2},{0,2,3}
        /// gives 2 1 0 3 2 0.
        /// </summary>
        public static int[] FlatReversed(int[][] faces) => faces.SelectMany(f => f.Reverse()).ToArray();

        public static string TempFile(byte[] content)
        {
            // The GUID gives each call a new file name; the files are not deleted here.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vl-io-ply-" + Guid.NewGuid().ToString("N") + ".ply");
            File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>Runs frames, as vvvv does about 60 times a second, until one says it is done.</summary>
        public static void RunFrames(Func<bool> frame, int timeoutMilliseconds = 5000)
        {
            // The timeout is checked only after a frame returns false, so frame always runs at
            // least once and the limit is exceeded by up to one frame.
            var clock = Stopwatch.StartNew();
            while (!frame())
            {
                if (clock.ElapsedMilliseconds > timeoutMilliseconds)
                    throw new TimeoutException("The node did not get there in time.");
                Thread.Sleep(16);
            }
        }
    }
}
