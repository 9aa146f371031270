using System;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.Core;
using Xunit;
using _VL_IO_PLY_.IO.PLY;
using static VL.IO.PLY.Tests.PlyFiles;

namespace VL.IO.PLY.Tests
{
    /// <summary>The reader nodes that hand what they read to the GPU stand-ins: buffers and a mesh.</summary>
    public class GpuNodeTests
    {
        [Fact]
        public void XYZ_Buffer_HoldsThePointsWithWOne()
        {
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn.Create(NodeContext.CurrentRoot);
            global::Stride.Graphics.Buffer buffer = null;

            // Each frame calls Update and returns the node's completed output to RunFrames. The
            // buffer assigned in the last frame is the one checked below.
            RunFrames(() =>
            {
                node = node.Update(ColorSquareFile, false, true, out buffer, out _, out _, out _, out _, out _, out _, out _, out var completed);
                return completed;
            });
            ((IDisposable)node).Dispose();

            Assert.Equal(4, buffer.ElementCount);
            // Each point comes back widened to a Vector4 with W set to 1.
            Assert.Equal(Square.Select(p => new Vector4(p, 1f)), buffer.GetData<Vector4>());
        }

        [Fact]
        public void XYZ_RGB_Buffer_HoldsThePointsAndTheColors()
        {
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_XYZ_RGB_Buffer_ARQB5Ks4yzKJMKn1NRw9Rt.Create(NodeContext.CurrentRoot);
            global::Stride.Graphics.Buffer points = null, colors = null;

            RunFrames(() =>
            {
                node = node.Update(ColorSquareFile, false, true, out points, out colors, out _, out _, out _, out _, out _, out _, out _, out var completed);
                return completed;
            });
            ((IDisposable)node).Dispose();

            Assert.Equal(Square.Select(p => new Vector4(p, 1f)), points.GetData<Vector4>());
            // Colours are bytes in the file and come back divided by 255 with alpha 1, so a
            // channel of 255 reads as 1f.
            Assert.Equal(SquareColors.Select(c => new Color4(c[0] / 255f, c[1] / 255f, c[2] / 255f, 1f)), colors.GetData<Color4>());
        }

        [Fact]
        public void Mesh_HoldsVerticesWithGeneratedNormalsFacesTopologyAndBounds()
        {
            using var host = new AppHost().MakeCurrentIfNone();
            var node = PLYReader_Mesh_G5AGeBLQAOuKtI50Dd0du5.Create(NodeContext.CurrentRoot);
            Mesh mesh = null;

            RunFrames(() =>
            {
                node = node.Update(ColorSquareFile, false, true, PrimitiveType.TriangleList, out mesh, out _, out _, out _, out _, out _, out _, out var completed);
                return completed;
            });
            ((IDisposable)node).Dispose();

            var vertices = mesh.VertexBuffer.GetData<VertexPositionNormalTexture>();
            Assert.Equal(Square, vertices.Select(v => v.Position));
            // Every normal is +Z. The square lies in the z = 0 plane, and with the winding the
            // node passes on, both faces' cross products point up, so each vertex's normalised sum
            // stays UnitZ.
            Assert.All(vertices, v => Assert.Equal(Vector3.UnitZ, v.Normal));
            // 32 is the Pos3Norm3Tex2 layout: 12 bytes of position, 12 of normal and 8 of texture
            // coordinate.
            Assert.Equal(32, mesh.VertexDeclaration.VertexStride);
            Assert.Equal(Flat(SquareFaces), mesh.IndexBuffer.GetData<int>());
            // DrawCount is the index buffer's element count: two triangles of three indices each
            // give 6.
            Assert.Equal(6, mesh.DrawCount);
            Assert.Equal(PrimitiveType.TriangleList, mesh.PrimitiveType);
            Assert.Equal(new BoundingBox(Vector3.Zero, new Vector3(1, 1, 0)), mesh.BoundingBox);
        }
    }
}
