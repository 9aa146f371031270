// Stands in for VL.Stride and VL.Stride.TextureFX: their initializers, and the nodes that hand data to the GPU
// (ImmutableBuffer, DynamicMesh (Indexed), GenerateNormals, Pos3Norm3Tex2). They build the Stride stand-ins
// of Stride.Graphics.cs, which keep what they are given.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_
{
    public sealed class DZTiJFhHydJQMleZQmJvQjInitializer : VL.Core.CompilerServices.AssemblyInitializer<DZTiJFhHydJQMleZQmJvQjInitializer>
    {
    }
}

namespace _VL_Stride_TextureFX_
{
    public sealed class HplBRXFgjfJPVyULDjUKiZInitializer : VL.Core.CompilerServices.AssemblyInitializer<HplBRXFgjfJPVyULDjUKiZInitializer>
    {
    }
}

namespace VL.Stride.Graphics
{
    /// <summary>Data for a GPU resource, as bytes with their layout.</summary>
    public sealed class MemoryDataProvider
    {
        public byte[] Data { get; internal set; } = Array.Empty<byte>();

        public int OffsetInBytes { get; internal set; }

        public int SizeInBytes { get; internal set; }

        public int ElementSizeInBytes { get; internal set; }

        public int RowSizeInBytes { get; internal set; }

        public int SliceSizeInBytes { get; internal set; }
    }
}

namespace _VL_Stride_Graphics_.Stride.Utils
{
    using global::VL.Stride.Graphics;
    using _System_Memory_.System;

    public interface IAdaptiveSetGraphicsData<T>
    {
        void SetGraphicsData(MemoryDataProvider Input_In, T Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out MemoryDataProvider Output_Out);
    }

    public static class _Operations_
    {
        /// <summary>Fills the provider from the data's memory; sizes of 0 mean the whole data and the element's own size.</summary>
        public static void SetGraphicsData<TList, T, AdM>(MemoryDataProvider Input_In, TList Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out MemoryDataProvider Output_Out)
            where T : struct
            where AdM : struct, IAdaptiveAsReadOnlyMemory<TList, T>
        {
            default(AdM).AsReadOnlyMemory(Data_In, out var memory);
            var bytes = MemoryMarshal.AsBytes(memory.Span);
            var provider = Input_In ?? new MemoryDataProvider();
            provider.OffsetInBytes = Offset_In_Bytes_In;
            provider.SizeInBytes = Size_In_Bytes_In > 0 ? Size_In_Bytes_In : bytes.Length - Offset_In_Bytes_In;
            provider.Data = bytes.Slice(Offset_In_Bytes_In, provider.SizeInBytes).ToArray();
            provider.ElementSizeInBytes = Element_Size_In_Bytes_In > 0 ? Element_Size_In_Bytes_In : Marshal.SizeOf<T>();
            provider.RowSizeInBytes = Row_Size_In_Bytes_In;
            provider.SliceSizeInBytes = Slice_Size_In_Bytes_In;
            Output_Out = provider;
        }
    }
}

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    using _CoreLibBasics_.Primitive;
    using _VL_Stride_Graphics_.Stride.Utils;
    using global::VL.Stride.Graphics;

    /// <summary>Makes a buffer of the data, anew whenever the data changed.</summary>
    public sealed class ImmutableBuffer_UzEm5Ymj4cZN8XONjvbNX9<T>
    {
        private T data;
        private global::Stride.Graphics.Buffer buffer;

        public static ImmutableBuffer_UzEm5Ymj4cZN8XONjvbNX9<T> Create<AdM>(NodeContext Node_Context)
            where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveSetGraphicsData<T>
            => CreateDefault<AdM>();

        public static ImmutableBuffer_UzEm5Ymj4cZN8XONjvbNX9<T> CreateDefault<AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveSetGraphicsData<T>
        {
            var immutableBuffer = new ImmutableBuffer_UzEm5Ymj4cZN8XONjvbNX9<T>();
            default(AdM).CreateDefault(out immutableBuffer.data);
            return immutableBuffer;
        }

        /// <summary>
        /// Only Data_In, Create_In and Force_Recreate_In are read here. Max_Cach_Resources_In,
        /// Immutable_In, Usage_Dynamic_In, Additional_Flag_In and Reset_After_Apply_In are ignored
        /// in this stub, whereas VL.Stride uses such settings when it creates the buffer on the
        /// graphics device.
        /// </summary>
        public ImmutableBuffer_UzEm5Ymj4cZN8XONjvbNX9<T> Update<AdM>(T Data_In, int Max_Cach_Resources_In, bool Create_In, bool Immutable_In, bool Usage_Dynamic_In, bool Additional_Flag_In, bool Reset_After_Apply_In, bool Force_Recreate_In, out global::Stride.Graphics.Buffer Buffer_Out, out bool Buffer_Changed_Out)
            where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveSetGraphicsData<T>
        {
            Buffer_Changed_Out = Create_In && (buffer == null || Force_Recreate_In || !EqualityComparer<T>.Default.Equals(Data_In, data));
            if (Buffer_Changed_Out)
            {
                default(AdM).SetGraphicsData(new MemoryDataProvider(), Data_In, 0, 0, 0, 0, 0, out var provider);
                buffer = new global::Stride.Graphics.Buffer(provider.Data, provider.ElementSizeInBytes);
                data = Data_In;
            }
            Buffer_Out = buffer;
            return this;
        }
    }
}

namespace _VL_Stride_Rendering_.Stride.Utils
{
    /// <summary>One unit normal per position: the normalised sum of the unit normals of the triangles that use it.</summary>
    public sealed class GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2
    {
        private Spread<Vector3> positions;
        private Spread<int> indices;
        private Spread<Vector3> normals = Spread<Vector3>.Empty;

        public static GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2 Create(NodeContext Node_Context) => new GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2();

        public GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2 Update(Spread<Vector3> Positions_In, Spread<int> Indices_In, bool Force_Update_In, out Spread<Vector3> Normals_Out)
        {
            if (Force_Update_In || Positions_In != positions || Indices_In != indices)
            {
                positions = Positions_In;
                indices = Indices_In;
                normals = Generate(Positions_In, Indices_In);
            }
            Normals_Out = normals;
            return this;
        }

        private static Spread<Vector3> Generate(Spread<Vector3> positions, Spread<int> indices)
        {
            var sums = new Vector3[positions.Count];
            for (int i = 0; i + 2 < indices.Count; i += 3)
            {
                int a = indices[i], b = indices[i + 1], c = indices[i + 2];
                var normal = Vector3.Normalize(Vector3.Cross(positions[b] - positions[a], positions[c] - positions[a]));
                sums[a] += normal;
                sums[b] += normal;
                sums[c] += normal;
            }
            var builder = VL.Core.Utils.CollectionBuilders.GetBuilder<Vector3>(null, sums.Length);
            foreach (var sum in sums)
                builder.Add(Vector3.Normalize(sum));
            return builder.Commit();
        }
    }
}

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration
{
    using global::Stride.Graphics;

    /// <summary>The vertex layout of position, normal and texture coordinate: 32 bytes a vertex.</summary>
    public sealed class Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc
    {
        private static readonly global::Stride.Graphics.VertexDeclaration Layout = new global::Stride.Graphics.VertexDeclaration(
            new VertexElement("POSITION", 12),
            new VertexElement("NORMAL", 12),
            new VertexElement("TEXCOORD", 8));

        public static Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc Create(NodeContext Node_Context) => new Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc();

        public static Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc CreateDefault() => new Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc();

        public Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc Update(out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            Output_Out = Layout;
            return this;
        }
    }
}

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    using _CoreLibBasics_.Math;
    using _VL_Stride_Graphics_.Stride.Utils;
    using global::Stride.Graphics;
    using global::Stride.Rendering;
    using global::VL.Stride.Graphics;

    /// <summary>Builds a mesh of vertex data and indices whenever the vertex data changed or the indices differ.</summary>
    public sealed class DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices>
    {
        private TIndices indices;
        private Mesh mesh;

        public static DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> Create<AdM>(NodeContext Node_Context)
            where AdM : struct, IAdaptiveSetGraphicsData<TVertices>, IAdaptiveSetGraphicsData<TIndices>, IAdaptiveNE<TIndices>
            => new DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices>();

        public static DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> CreateDefault<AdM>()
            where AdM : struct, IAdaptiveSetGraphicsData<TVertices>, IAdaptiveSetGraphicsData<TIndices>, IAdaptiveNE<TIndices>
            => new DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices>();

        public DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> Update<AdM>(TVertices Vertex_Data_In, bool Vertex_Data_Changed_In, global::Stride.Graphics.VertexDeclaration Vertex_Declaration_In, PrimitiveType Topology_In, TIndices Indices_In, BoundingBox Bounds_In, bool Force_Update_In)
            where AdM : struct, IAdaptiveSetGraphicsData<TVertices>, IAdaptiveSetGraphicsData<TIndices>, IAdaptiveNE<TIndices>
        {
            var adaptive = default(AdM);
            adaptive.NE(Indices_In, indices, out var indicesDiffer);
            if (mesh == null || Vertex_Data_Changed_In || indicesDiffer || Force_Update_In)
            {
                adaptive.SetGraphicsData(new MemoryDataProvider(), Vertex_Data_In, 0, 0, Vertex_Declaration_In.VertexStride, 0, 0, out var vertexData);
                adaptive.SetGraphicsData(new MemoryDataProvider(), Indices_In, 0, 0, 0, 0, 0, out var indexData);
                var indexBuffer = new global::Stride.Graphics.Buffer(indexData.Data, indexData.ElementSizeInBytes);
                mesh = new Mesh
                {
                    VertexBuffer = new global::Stride.Graphics.Buffer(vertexData.Data, vertexData.ElementSizeInBytes),
                    VertexDeclaration = Vertex_Declaration_In,
                    IndexBuffer = indexBuffer,
                    PrimitiveType = Topology_In,
                    DrawCount = indexBuffer.ElementCount,
                    BoundingBox = Bounds_In,
                };
                indices = Indices_In;
            }
            return this;
        }

        public DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> GetMesh(out Mesh Output_Out)
        {
            Output_Out = mesh;
            return this;
        }
    }
}
