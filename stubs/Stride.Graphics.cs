// Stands in for Stride's graphics and rendering types (Stride.Graphics, Stride.Rendering). Stride's renderer is
// not rebuilt: a Buffer here only keeps the bytes it was made from, and a Mesh only keeps what it was built of.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;

namespace Stride.Graphics
{
    public enum PrimitiveType
    {
        TriangleList = 4,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct VertexPositionNormalTexture
    {
        public Vector3 Position;
        public Vector3 Normal;
        public Vector2 TextureCoordinate;

        public VertexPositionNormalTexture(Vector3 position, Vector3 normal, Vector2 textureCoordinate)
        {
            Position = position;
            Normal = normal;
            TextureCoordinate = textureCoordinate;
        }
    }

    public readonly record struct VertexElement(string SemanticName, int SizeInBytes);

    /// <summary>The layout of one vertex.</summary>
    public sealed class VertexDeclaration
    {
        public VertexDeclaration(params VertexElement[] elements)
        {
            Elements = elements;
            VertexStride = elements.Sum(element => element.SizeInBytes);
        }

        public VertexElement[] Elements { get; }

        public int VertexStride { get; }
    }

    /// <summary>A GPU buffer stand-in: the bytes it was made from, its element count and element size.</summary>
    public sealed class Buffer
    {
        private readonly byte[] data;

        public Buffer(byte[] data, int elementSize)
        {
            this.data = data;
            ElementSize = elementSize;
        }

        public int ElementSize { get; }

        public int ElementCount => ElementSize == 0 ? 0 : data.Length / ElementSize;

        public T[] GetData<T>() where T : struct => MemoryMarshal.Cast<byte, T>(data).ToArray();
    }
}

namespace Stride.Rendering
{
    using Stride.Graphics;

    /// <summary>A mesh stand-in: its vertex and index buffers, vertex layout, topology, draw count and bounds.</summary>
    public sealed class Mesh
    {
        public Buffer VertexBuffer { get; init; }

        public VertexDeclaration VertexDeclaration { get; init; }

        public Buffer IndexBuffer { get; init; }

        public PrimitiveType PrimitiveType { get; init; }

        public int DrawCount { get; init; }

        public BoundingBox BoundingBox { get; init; }
    }
}
