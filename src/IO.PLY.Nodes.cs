/*
 * Exposes PLY vertex decoding and default construction as static overloads that each forward one
 * call to IO.PLY._Operations_ or to a type's static CreateDefault. The AsciiVertices overloads
 * share one parameter list, as do the BinaryVertices overloads, and within each group they differ
 * only in the type of Output_Out. The C# compiler therefore picks the decoder from the variable
 * the caller passes as out: a Spread of Vector3 or Vector4, or a V3P_RGB_R, V4P_RGB_R or V3P_V3N_R
 * record. No method keeps state; each writes into locals that start at default, makes its single
 * call, then copies the locals to its out parameters.
 */
using System.Runtime.CompilerServices;

#pragma warning disable 1591, 436

namespace _VL_IO_PLY_
{
    /// <summary>
    /// Has no fields. Several regions repeat the same node path because one path maps to several
    /// overloads, told apart only by their out types.
    /// </summary>
    public static class __AdaptiveNodeLookup__E3IcrP1C8NQL8Dyq9Idghb
    {
        #region IO.PLY.AsciiVertices
        /// <summary>
        /// ASCII overload for plain three-component positions; Input_In, a spread of float rows,
        /// goes unchanged to AsciiVertices_V3P, which also fills the bounding box.
        /// </summary>
        public static void AsciiVertices
        (
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<float>> Input_In
            , out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            // The locals start at default and are copied to the out parameters only after the
            // operation returns, so the out parameters get exactly what the operation wrote.
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            _VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V3P(Input_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.AsciiVertices
        /// <summary>
        /// Same input as the Vector3 overload; declaring the out variable as V3P_RGB_R routes the
        /// rows to the V3P_RGB decoder instead.
        /// </summary>
        public static void AsciiVertices
        (
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<float>> Input_In
            , out _VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            _VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V3P_RGB(Input_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.AsciiVertices
        /// <summary>
        /// Picked when the caller's out variable is a Spread of Vector4; the rows go to
        /// AsciiVertices_V4P.
        /// </summary>
        public static void AsciiVertices
        (
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<float>> Input_In
            , out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            _VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V4P(Input_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.AsciiVertices
        /// <summary>
        /// Picked by a V4P_RGB_R out variable; the rows go to AsciiVertices_V4P_RGB.
        /// </summary>
        public static void AsciiVertices
        (
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<float>> Input_In
            , out _VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            _VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V4P_RGB(Input_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.AsciiVertices
        /// <summary>
        /// Picked by a V3P_V3N_R out variable; the rows go to AsciiVertices_V3P_V3N.
        /// </summary>
        public static void AsciiVertices
        (
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<float>> Input_In
            , out _VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            _VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V3P_V3N(Input_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.BinaryVertices
        /// <summary>
        /// Binary overload for Vector3 output. Input_In holds raw bytes, and the count, endianness
        /// flag, element type names and byte count are all passed to BinaryVertices_V3P without any
        /// check here.
        /// </summary>
        public static void BinaryVertices
        (
            VL.Lib.Collections.Spread<byte> Input_In
            , int Count_In
            , bool Input_Is_Big_Endian_In
            , VL.Lib.Collections.Spread<string> Vertex_Element_Types_In
            , int Vertex_Byte_Count_In
            , out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            // The operation takes its arguments in a different order from this signature: Count_In
            // first, then the bytes and the endianness flag, then Vertex_Byte_Count_In ahead of
            // Vertex_Element_Types_In. Count_In and Vertex_Byte_Count_In are both int, so swapping
            // them would still compile; keep this order when editing.
            _VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V3P(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.BinaryVertices
        /// <summary>
        /// Binary counterpart picked by a V3P_RGB_R out variable, with the same inputs as the
        /// Vector3 overload.
        /// </summary>
        public static void BinaryVertices
        (
            VL.Lib.Collections.Spread<byte> Input_In
            , int Count_In
            , bool Input_Is_Big_Endian_In
            , VL.Lib.Collections.Spread<string> Vertex_Element_Types_In
            , int Vertex_Byte_Count_In
            , out _VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            // Same reordered argument list as the Vector3 call, so the two int arguments must stay
            // in these positions.
            _VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V3P_RGB(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.BinaryVertices
        /// <summary>
        /// Binary overload picked by a Spread of Vector4 out variable.
        /// </summary>
        public static void BinaryVertices
        (
            VL.Lib.Collections.Spread<byte> Input_In
            , int Count_In
            , bool Input_Is_Big_Endian_In
            , VL.Lib.Collections.Spread<string> Vertex_Element_Types_In
            , int Vertex_Byte_Count_In
            , out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            // Argument order again differs from the node signature, with Count_In first.
            _VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V4P(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.BinaryVertices
        /// <summary>
        /// Binary overload picked by a V4P_RGB_R out variable.
        /// </summary>
        public static void BinaryVertices
        (
            VL.Lib.Collections.Spread<byte> Input_In
            , int Count_In
            , bool Input_Is_Big_Endian_In
            , VL.Lib.Collections.Spread<string> Vertex_Element_Types_In
            , int Vertex_Byte_Count_In
            , out _VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            // Same reordered argument list as the other binary calls.
            _VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V4P_RGB(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.BinaryVertices
        /// <summary>
        /// Binary overload picked by a V3P_V3N_R out variable; it forwards to
        /// BinaryVertices_V3P_V3N.
        /// </summary>
        public static void BinaryVertices
        (
            VL.Lib.Collections.Spread<byte> Input_In
            , int Count_In
            , bool Input_Is_Big_Endian_In
            , VL.Lib.Collections.Spread<string> Vertex_Element_Types_In
            , int Vertex_Byte_Count_In
            , out _VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out
            , out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out_ = default;
            Stride.Core.Mathematics.BoundingBox Bounding_Box_Out_ = default;
            
            // Count_In and Vertex_Byte_Count_In are both int here too, so their positions are what
            // keep them apart.
            _VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V3P_V3N(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out Output_Out_, out Bounding_Box_Out_);
            
            Output_Out = Output_Out_;
            Bounding_Box_Out = Bounding_Box_Out_;
        }
        #endregion
        #region IO.PLY.CreateDefault1
        /// <summary>
        /// Generic default for PLYData_R&lt;T&gt;. AdM must be a struct that implements
        /// IAdaptiveCreateDefault&lt;T&gt;, and it is passed through unchanged as the type
        /// argument, so the caller fixes it at compile time.
        /// </summary>
        public static void CreateDefault
        <
            T
            , AdM
        >
        (
            out _VL_IO_PLY_.IO.PLY.PLYData_R<T> Output_Out
        )
        where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            _VL_IO_PLY_.IO.PLY.PLYData_R<T> Output_Out_ = default;
            
            // Delegates all construction to PLYData_R<T>.CreateDefault with AdM as its type
            // argument; this method supplies no value of T itself.
            Output_Out_ = _VL_IO_PLY_.IO.PLY.PLYData_R<T>.CreateDefault<AdM>();
            
            Output_Out = Output_Out_;
        }
        #endregion
        #region IO.PLY.CreateDefault
        /// <summary>
        /// Non-generic overload that returns PLYHeader_R.CreateDefault(); it has no parameters, so
        /// the out type alone selects it among the CreateDefault overloads.
        /// </summary>
        public static void CreateDefault
        (
            out _VL_IO_PLY_.IO.PLY.PLYHeader_R Output_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.PLYHeader_R Output_Out_ = default;
            
            Output_Out_ = _VL_IO_PLY_.IO.PLY.PLYHeader_R.CreateDefault();
            
            Output_Out = Output_Out_;
        }
        #endregion
        #region IO.PLY.CreateDefault
        /// <summary>
        /// Returns V3P_RGB_R.CreateDefault(), which gives callers a V3P_RGB_R value without
        /// decoding any input.
        /// </summary>
        public static void CreateDefault
        (
            out _VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out_ = default;
            
            Output_Out_ = _VL_IO_PLY_.IO.PLY.V3P_RGB_R.CreateDefault();
            
            Output_Out = Output_Out_;
        }
        #endregion
        #region IO.PLY.CreateDefault
        /// <summary>
        /// Returns V4P_RGB_R.CreateDefault(); the out type V4P_RGB_R selects this overload.
        /// </summary>
        public static void CreateDefault
        (
            out _VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out_ = default;
            
            Output_Out_ = _VL_IO_PLY_.IO.PLY.V4P_RGB_R.CreateDefault();
            
            Output_Out = Output_Out_;
        }
        #endregion
        #region IO.PLY.CreateDefault
        /// <summary>
        /// Returns V3P_V3N_R.CreateDefault(); like the other CreateDefault overloads it takes no
        /// input and routes through a local before the out assignment.
        /// </summary>
        public static void CreateDefault
        (
            out _VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out
        )
        {
            _VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out_ = default;
            
            Output_Out_ = _VL_IO_PLY_.IO.PLY.V3P_V3N_R.CreateDefault();
            
            Output_Out = Output_Out_;
        }
        #endregion
    }
}
#pragma warning restore 1591, 436
