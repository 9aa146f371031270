/*
 * Declares generic contracts that turn PLY vertex data, either ASCII rows of floats or raw bytes,
 * into a T result and a bounding box.
 */
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace _VL_IO_PLY_.IO.PLY
{
    public interface IAdaptiveAsciiVertices<T>
    {
        void AsciiVertices(Spread<Spread<float>> Input_In, out T Output_Out, out BoundingBox Bounding_Box_Out);
    }

    public interface IAdaptiveBinaryVertices<T>
    {
        /// <summary>
        /// Raw bytes need the endianness, per-vertex type names and vertex byte width passed
        /// alongside them.
        /// </summary>
        void BinaryVertices(Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, Spread<string> Vertex_Element_Types_In, int Vertex_Byte_Count_In, out T Output_Out, out BoundingBox Bounding_Box_Out);        
    }
}
