/*
 * Exercises the PLY parsing operations directly, without the reader nodes. The header is read off
 * the raw bytes and parsed into counts, element names and types, comments and object infos. The
 * remaining bytes then go to the ASCII or binary body parser through the adaptive implementation
 * struct. Further tests call the vertex readers for colour and normal variants, both through that
 * struct and through the static node lookup, which picks the reader from the requested out type.
 * The files come from the shared PlyFiles helpers.
 */
using System;
using System.Linq;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using Xunit;
using _VL_IO_PLY_;
using _VL_IO_PLY_.IO.PLY;
using static VL.IO.PLY.Tests.PlyFiles;

namespace VL.IO.PLY.Tests
{
    /// <summary>The parsing operations of src/, through the adaptive struct as the reader nodes join them.</summary>
    public class OperationsTests
    {
        /// <summary>
        /// ReadHeader yields the header text and its length in bytes, and ParseHeader turns the
        /// text into a PLYHeader_R and a binary flag. Skipping that many bytes of the file leaves
        /// the body.
        /// </summary>
        private static (PLYHeader_R Header, bool IsBinary, Spread<byte> Body) ReadAndParseHeader(Spread<byte> file)
        {
            _Operations_.ReadHeader(file, out var headerText, out var byteCount);
            _Operations_.ParseHeader(headerText, out var isBinary, out var header);
            _VL_Collections_.Collections.Spread._Operations_.Skip(file, byteCount, out var body);
            return (header, isBinary, body);
        }

        [Fact]
        public void ReadHeaderThenParseHeader_ReadsCountsElementsCommentsAndObjectInfos()
        {
            var (header, isBinary, body) = ReadAndParseHeader(Bytes(AsciiColorSquare()));

            Assert.False(isBinary);
            Assert.True(header.Is_Ascii);
            Assert.False(header.Is_BigEndian);
            Assert.Equal(4, header.Vertex_Count);
            Assert.Equal(2, header.Face_Count);
            // Three float coordinates of 4 bytes and three uchar colours of 1 byte give 15 bytes
            // per vertex.
            Assert.Equal(3 * 4 + 3, header.Vertex_Byte_Count);
            Assert.Equal(new[] { "x", "y", "z", "red", "green", "blue" }, header.Vertex_Element_Names);
            Assert.Equal(new[] { "float", "float", "float", "uchar", "uchar", "uchar" }, header.Vertex_Element_Types);
            Assert.Equal(new[] { "made by a test", "second line" }, header.Comments);
            Assert.Equal(new[] { "generated" }, header.Object_Infos);
            // The body begins right after end_header, with the first vertex line: the origin,
            // coloured red.
            Assert.StartsWith("0 0 0 255 0 0\n", System.Text.Encoding.ASCII.GetString(body.ToArray()));

            // Only the leading keyword is taken off: the text may say "comment " itself.
            var (quoting, _, _) = ReadAndParseHeader(Bytes("ply\nformat ascii 1.0\ncomment a comment on comments\nobj_info see obj_info \nend_header\n"));
            Assert.Equal(new[] { "a comment on comments" }, quoting.Comments);
            // Besides the keyword, only the space after it is removed, and nothing is trimmed from
            // the end, so the trailing space survives.
            Assert.Equal(new[] { "see obj_info " }, quoting.Object_Infos);
        }

        [Fact]
        public void ReadHeaderThenParseHeader_CarriageReturnsFormatAndNonPly()
        {
            var (unix, _, unixBody) = ReadAndParseHeader(Bytes(AsciiColorSquare()));
            var (windows, _, windowsBody) = ReadAndParseHeader(Bytes(AsciiColorSquare("\r\n")));
            // CRLF line ends must give the same counts, names and comments as LF ones, so the
            // header parser has to drop the carriage returns.
            Assert.Equal((unix.Vertex_Count, unix.Face_Count, unix.Vertex_Byte_Count), (windows.Vertex_Count, windows.Face_Count, windows.Vertex_Byte_Count));
            Assert.Equal(unix.Vertex_Element_Names, windows.Vertex_Element_Names);
            Assert.Equal(unix.Comments, windows.Comments);
            // The header byte count includes the carriage returns. After skipping it, the Windows
            // body differs from the Unix body only in its CRLF line ends.
            Assert.Equal(System.Text.Encoding.ASCII.GetString(unixBody.ToArray()), System.Text.Encoding.ASCII.GetString(windowsBody.ToArray()).Replace("\r\n", "\n"));

            var (binary, isBinary, _) = ReadAndParseHeader(BinarySquare("float", bigEndian: true).ToSpread());
            Assert.True(isBinary);
            Assert.False(binary.Is_Ascii);
            Assert.True(binary.Is_BigEndian);
            // Only the three float coordinates are declared, so a vertex is 12 bytes. The
            // big-endian flag comes from the format line.
            Assert.Equal(12, binary.Vertex_Byte_Count);

            var (notPly, notPlyIsBinary, _) = ReadAndParseHeader(Bytes("solid cube\nend_header\n1 2 3\n"));
            Assert.False(notPlyIsBinary);
            // Input that does not open with the ply line still parses without throwing, but yields
            // zero counts and no element names.
            Assert.Equal((0, 0, 0), (notPly.Vertex_Count, notPly.Face_Count, notPly.Vertex_Byte_Count));
            Assert.Empty(notPly.Vertex_Element_Names);
        }

        [Fact]
        public void ParseAsciiBody_ReadsVerticesBoundsAndFaces_AndReversesTheWinding()
        {
            var (header, _, body) = ReadAndParseHeader(Bytes(AsciiColorSquare()));
            // The body is split into text lines first, because ParseAsciiBody takes lines rather
            // than bytes.
            _CoreLibBasics_.Primitive.String._Operations_.SplitToLines(System.Text.Encoding.ASCII.GetString(body.ToArray()), false, out var lines);

            // The result is a tuple: Item1 holds the positions, Item2 their bounding box, and
            // Item3 the face indices flattened to one list, three per triangle.
            _Operations_.ParseAsciiBody<Spread<Vector3>, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>(lines, header, false, out var asRead);
            Assert.Equal(Square, asRead.Item1);
            Assert.Equal(new BoundingBox(Vector3.Zero, new Vector3(1, 1, 0)), asRead.Item2);
            Assert.Equal(Flat(SquareFaces), asRead.Item3);

            _Operations_.ParseAsciiBody<Spread<Vector3>, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>(lines, header, true, out var reversed);
            // With the flag set, the indices come out in the order FlatReversed builds, turning
            // the winding of every face around.
            Assert.Equal(FlatReversed(SquareFaces), reversed.Item3);
        }

        /// <summary>
        /// Covers both byte orders and both widths: little-endian floats and big-endian doubles
        /// must decode to the same square, faces included.
        /// </summary>
        [Theory]
        [InlineData("float", false)]
        [InlineData("double", true)]
        public void ParseBinaryBody_ReadsVerticesAndFaceLists(string type, bool bigEndian)
        {
            var (header, isBinary, body) = ReadAndParseHeader(BinarySquare(type, bigEndian).ToSpread());
            Assert.True(isBinary);

            // The body here is raw bytes, not lines. The header supplies the vertex count, byte
            // layout and endianness.
            _Operations_.ParseBinaryBody<Spread<Vector3>, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>(body, header, false, out var result);

            Assert.Equal(Square, result.Item1);
            Assert.Equal(new BoundingBox(Vector3.Zero, new Vector3(1, 1, 0)), result.Item2);
            Assert.Equal(Flat(SquareFaces), result.Item3);
        }

        [Fact]
        public void ColorAndNormalVariants_ScaleColorsAndReadNormals()
        {
            var expectedColors = SquareColors.Select(c => new Color4(c[0] / 255f, c[1] / 255f, c[2] / 255f, 1f)).ToArray();
            var expectedPoints4 = Square.Select(p => new Vector4(p, 1f)).ToArray();
            var up = Enumerable.Repeat(Vector3.UnitZ, 4).ToArray();
            var adaptive = default(__AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb);

            // Each row is one vertex's six values as floats, with the colour channels still in 0
            // to 255.
            var rows = Square.Select((p, i) => new[] { p.X, p.Y, p.Z, SquareColors[i][0], SquareColors[i][1], SquareColors[i][2] }.ToSpread()).ToSpread();
            // The out type picks the overload. V3P_RGB_R yields Vector3 positions and V4P_RGB_R
            // below yields Vector4 ones with W 1; both scale the colours by 1/255.
            adaptive.AsciiVertices(rows, out V3P_RGB_R asciiRgb, out _);
            Assert.Equal(Square, asciiRgb.Position);
            Assert.Equal(expectedColors, asciiRgb.Color);
            adaptive.AsciiVertices(rows, out V4P_RGB_R asciiRgb4, out _);
            Assert.Equal(expectedPoints4, asciiRgb4.Position);
            Assert.Equal(expectedColors, asciiRgb4.Color);
            // Here the last three values are read as a normal, so each row gives the unit +Z
            // normal.
            var normalRows = Square.Select(p => new[] { p.X, p.Y, p.Z, 0f, 0f, 1f }.ToSpread()).ToSpread();
            adaptive.AsciiVertices(normalRows, out V3P_V3N_R asciiNormals, out _);
            Assert.Equal(up, asciiNormals.Normals);

            // The extra properties follow the three float coordinates. The callback writes three
            // uchar bytes after each position, giving 15 bytes a vertex.
            var colorFile = BinarySquare("float", false, "property uchar red\nproperty uchar green\nproperty uchar blue\n", (body, i) => body.Bytes(SquareColors[i]));
            var (colorHeader, _, colorBody) = ReadAndParseHeader(colorFile.ToSpread());
            // BinaryVertices does not read a header itself: it takes the vertex count, the
            // endianness, the element types and the byte stride as arguments.
            adaptive.BinaryVertices(colorBody, 4, false, colorHeader.Vertex_Element_Types, colorHeader.Vertex_Byte_Count, out V3P_RGB_R binaryRgb, out _);
            Assert.Equal(Square, binaryRgb.Position);
            Assert.Equal(expectedColors, binaryRgb.Color);
            adaptive.BinaryVertices(colorBody, 4, false, colorHeader.Vertex_Element_Types, colorHeader.Vertex_Byte_Count, out V4P_RGB_R binaryRgb4, out _);
            Assert.Equal(expectedPoints4, binaryRgb4.Position);
            Assert.Equal(expectedColors, binaryRgb4.Color);

            // Mixed widths, big-endian: double coordinates with float normals make a vertex 3 × 8
            // + 3 × 4 = 36 bytes, so the reader must follow each property's own type.
            var normalFile = BinarySquare("double", true, "property float nx\nproperty float ny\nproperty float nz\n", (body, i) => { body.Float(0); body.Float(0); body.Float(1); });
            var (normalHeader, _, normalBody) = ReadAndParseHeader(normalFile.ToSpread());
            adaptive.BinaryVertices(normalBody, 4, true, normalHeader.Vertex_Element_Types, normalHeader.Vertex_Byte_Count, out V3P_V3N_R binaryNormals, out _);
            Assert.Equal(Square, binaryNormals.Position);
            Assert.Equal(up, binaryNormals.Normals);
        }

        [Fact]
        public void AdaptiveNodeLookup_ReachesTheMatchingVertexReader()
        {
            var rows = Square.Select((p, i) => new[] { p.X, p.Y, p.Z, SquareColors[i][0], SquareColors[i][1], SquareColors[i][2] }.ToSpread()).ToSpread();

            // The static lookup reaches the reader chosen by the out type. Asking for
            // Spread<Vector4> gives points with W 1 together with their bounds.
            __AdaptiveNodeLookup__E3IcrP1C8NQL8Dyq9Idghb.AsciiVertices(rows, out Spread<Vector4> points4, out var bounds);
            Assert.Equal(Square.Select(p => new Vector4(p, 1f)), points4);
            Assert.Equal(new Vector3(1, 1, 0), bounds.Maximum);

            __AdaptiveNodeLookup__E3IcrP1C8NQL8Dyq9Idghb.AsciiVertices(rows, out V3P_RGB_R rgb, out _);
            // The third vertex carries blue, 255 in the file, so its colour is (0, 0, 1) with
            // alpha 1.
            Assert.Equal(new Color4(0, 0, 1, 1), rgb.Color[2]);

            var file = BinarySquare("float", false);
            var (header, _, body) = ReadAndParseHeader(file.ToSpread());
            // Plain Spread<Vector3> output reads the positions only, here from a file with no
            // extra properties.
            __AdaptiveNodeLookup__E3IcrP1C8NQL8Dyq9Idghb.BinaryVertices(body, 4, false, header.Vertex_Element_Types, header.Vertex_Byte_Count, out Spread<Vector3> points, out _);
            Assert.Equal(Square, points);
        }
    }
}
