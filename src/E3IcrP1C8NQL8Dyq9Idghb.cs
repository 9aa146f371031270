/*
 * Connects the PLY reading library to the VL runtime and supplies the per-type implementations its
 * generic operations need. An assembly initializer registers three other initializers and one path
 * entry, and leaves the rest of startup to its base class. A struct implements a long list of
 * adaptive interfaces in groups. There is one group for each vertex layout: Vector3 and Vector4
 * spreads and the V3P_RGB_R, V4P_RGB_R and V3P_V3N_R records. Further helpers cover Color4, Int32,
 * Boolean, BoundingBox and VertexPositionNormalTexture data. Each method of the struct calls
 * exactly one operation, buffers what it returns in locals and only then assigns its out
 * parameters. Several methods pass the struct itself as a type argument, which hands that
 * operation the whole set of implementations through a single type parameter.
 */
namespace _VL_IO_PLY_
{
    /// <summary>
    /// Serves as this assembly's initializer for the VL runtime. The class names itself as the base
    /// class's type argument, the same form the Default instances of the other initializers take
    /// below.
    /// </summary>
    public sealed class E3IcrP1C8NQL8Dyq9IdghbInitializer : VL.Core.CompilerServices.PatchedAssemblyInitializer<E3IcrP1C8NQL8Dyq9IdghbInitializer>
    {
        /// <summary>
        /// Lists what has to be loaded together with this assembly: three other initializers, each
        /// reached through its shared Default instance, and one path entry. The entries are added
        /// before base.CollectDependencies runs, so the base class receives a collector that
        /// already holds them.
        /// </summary>
        public sealed override void CollectDependencies(VL.Core.CompilerServices.DependencyCollector collector)
        {
            // Each AddDependency call passes an existing Default instance instead of constructing
            // a new initializer. Adding or removing a dependency therefore only means adding or
            // removing one of these lines.
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<global::_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Stride_.DZTiJFhHydJQMleZQmJvQjInitializer>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Stride_TextureFX_.HplBRXFgjfJPVyULDjUKiZInitializer>.Default);
            // Registers a path entry whose second argument is the package name. If the package is
            // renamed, this string has to change with it.
            collector.AddPath("", "VL.IO.PLY");
            base.CollectDependencies(collector);
        }
        
        /// <summary>
        /// Adds no configuration of its own to the app host; everything is delegated to the base
        /// class.
        /// </summary>
        public sealed override void Configure(VL.Core.AppHost appHost)
        {
            base.Configure(appHost);

        }

    }
    
    /// <summary>
    /// Each interface listed here is satisfied by a public method below with the same name and
    /// parameter types. Deleting a method while its interface is still listed stops the build.
    /// Overloads named CreateDefault, AsciiVertices, BinaryVertices, SetGraphicsData and
    /// AsReadOnlyMemory can coexist because their out or data parameters have different types. Each
    /// vertex layout group contains a PLYData_R default, an element default, and an ASCII reader
    /// and a binary reader. The Vector4, Color4, Int32 and VertexPositionNormalTexture spreads also
    /// get a graphics upload and a read-only memory view.
    /// </summary>
    public struct __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb : 
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.PLYHeader_R>,
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>>,
         global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>,
         global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::System.Int32>>,
         global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.BoundingBox>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveAsciiVertices<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveBinaryVertices<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>,
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R>>,
         global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveAsciiVertices<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveBinaryVertices<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R>,
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>>,
         global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveAsciiVertices<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveBinaryVertices<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>,
          global::_VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>,
          global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>, global::Stride.Core.Mathematics.Vector4>,
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R>>,
         global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveAsciiVertices<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveBinaryVertices<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R>,
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4>>,
          global::_VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4>>,
          global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4>, global::Stride.Core.Mathematics.Color4>,
        
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Boolean>,
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Int32>,
          global::_VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Graphics.VertexPositionNormalTexture>>,
          global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<global::VL.Lib.Collections.Spread<global::Stride.Graphics.VertexPositionNormalTexture>, global::Stride.Graphics.VertexPositionNormalTexture>,
          global::_VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<global::VL.Lib.Collections.Spread<global::System.Int32>>,
          global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<global::VL.Lib.Collections.Spread<global::System.Int32>, global::System.Int32>,
        
         global::_CoreLibBasics_.Math.IAdaptiveNE<global::VL.Lib.Collections.Spread<global::System.Int32>>,
         global::_CoreLibBasics_.Math.IAdaptiveOperatorEquals<global::VL.Lib.Collections.Spread<global::System.Int32>>,
        
        global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R>>,
         global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveAsciiVertices<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R>,
          global::_VL_IO_PLY_.IO.PLY.IAdaptiveBinaryVertices<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R>
    {
        // Takes the header default from PLYHeader_R's own static factory. The default(...) value
        // assigned first is always replaced before it is read.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.PLYHeader_R Output_Out)
        {
            // The result is written to a local and copied to the out parameter only after the call
            // returns. If the callee throws, the caller's variable is never written. Every method
            // below uses the same two-step pattern, including those with two outputs.
            global::_VL_IO_PLY_.IO.PLY.PLYHeader_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.PLYHeader_R);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.PLYHeader_R.CreateDefault();
            Output_Out = Output_OutResult;
        }
        // Builds an empty Vector3 PLYData_R with a generic factory that receives this struct as
        // its type argument. Through that argument the factory can reach every interface
        // implemented here, including the Spread<Vector3> default and the Vector3 ASCII and binary
        // readers that follow.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>.CreateDefault<__AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>();
            Output_Out = Output_OutResult;
        }
        // Takes the Vector3 spread default from the Spread operations' CreateDefault rather than
        // leaving the default(...) placeholder in place. The Int32, Vector4 and Color4 spread
        // defaults work the same way.
        public void CreateDefault(  out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Output_Out)
        {
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>);
            
            Output_OutResult = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>();
            Output_Out = Output_OutResult;
        }
        public void CreateDefault(  out global::VL.Lib.Collections.Spread<global::System.Int32> Output_Out)
        {
            global::VL.Lib.Collections.Spread<global::System.Int32> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::System.Int32>);
            
            Output_OutResult = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.Int32>();
            Output_Out = Output_OutResult;
        }
        // Gets the BoundingBox default from CreateDefault_Generic, which writes through an out
        // argument instead of returning a value. The Boolean and Int32 defaults further down use
        // the same call.
        public void CreateDefault(  out global::Stride.Core.Mathematics.BoundingBox Output_Out)
        {
            global::Stride.Core.Mathematics.BoundingBox Output_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.Mathematics.BoundingBox>(out Output_OutResult);
            Output_Out = Output_OutResult;
        }
        // Forwards the spread of float spreads to AsciiVertices_V3P. That one call yields both the
        // Vector3 spread and its BoundingBox, so the returned box always comes from the same call
        // as the returned vertices.
        public void AsciiVertices(global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<System.Single>> Input_In,  out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V3P( Input_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // The interface delivers the arguments as bytes, count, big-endian flag, element type
        // names and vertex byte count. BinaryVertices_V3P expects the count first, then the bytes
        // and the flag, then the byte count before the type names, so the call reorders them.
        // Count_In and Vertex_Byte_Count_In are both Int32, so swapping those two would still
        // compile and would silently pass one value in place of the other. The other
        // BinaryVertices methods reorder in the same way.
        public void BinaryVertices(global::VL.Lib.Collections.Spread<global::System.Byte> Input_In, System.Int32 Count_In, System.Boolean Input_Is_Big_Endian_In, global::VL.Lib.Collections.Spread<global::System.String> Vertex_Element_Types_In, System.Int32 Vertex_Byte_Count_In,  out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V3P( Count_In,  Input_In,  Input_Is_Big_Endian_In,  Vertex_Byte_Count_In,  Vertex_Element_Types_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // Builds the default PLYData_R for V3P_RGB_R records through the same generic factory,
        // again passing this struct. The factory can therefore use the V3P_RGB_R element default
        // and the readers implemented next.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R> Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R> Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R>);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R>.CreateDefault<__AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>();
            Output_Out = Output_OutResult;
        }
        // Takes the element default from V3P_RGB_R's own static CreateDefault.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R.CreateDefault();
            Output_Out = Output_OutResult;
        }
        // Forwards the rows to AsciiVertices_V3P_RGB. Here the vertex output is a single V3P_RGB_R
        // value rather than a spread, and it is returned together with its BoundingBox.
        public void AsciiVertices(global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<System.Single>> Input_In,  out global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V3P_RGB( Input_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // Uses the same argument reordering as the Vector3 binary reader, but calls
        // BinaryVertices_V3P_RGB and returns one V3P_RGB_R value plus its bounding box.
        public void BinaryVertices(global::VL.Lib.Collections.Spread<global::System.Byte> Input_In, System.Int32 Count_In, System.Boolean Input_Is_Big_Endian_In, global::VL.Lib.Collections.Spread<global::System.String> Vertex_Element_Types_In, System.Int32 Vertex_Byte_Count_In,  out global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V3P_RGB_R);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V3P_RGB( Count_In,  Input_In,  Input_Is_Big_Endian_In,  Vertex_Byte_Count_In,  Vertex_Element_Types_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // Builds the default PLYData_R over Vector4 spreads through the generic factory with this
        // struct as the type argument. The Vector4 spread default and the Vector4 readers below
        // are therefore available to it.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>> Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>> Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>.CreateDefault<__AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>();
            Output_Out = Output_OutResult;
        }
        public void CreateDefault(  out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Output_Out)
        {
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>);
            
            Output_OutResult = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector4>();
            Output_Out = Output_OutResult;
        }
        // Forwards the rows to AsciiVertices_V4P, which returns the Vector4 spread and its
        // BoundingBox from one call.
        public void AsciiVertices(global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<System.Single>> Input_In,  out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V4P( Input_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // Forwards to BinaryVertices_V4P, reordering the arguments exactly as the Vector3 binary
        // reader does: count first, then the byte count before the element type names.
        public void BinaryVertices(global::VL.Lib.Collections.Spread<global::System.Byte> Input_In, System.Int32 Count_In, System.Boolean Input_Is_Big_Endian_In, global::VL.Lib.Collections.Spread<global::System.String> Vertex_Element_Types_In, System.Int32 Vertex_Byte_Count_In,  out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V4P( Count_In,  Input_In,  Input_Is_Big_Endian_In,  Vertex_Byte_Count_In,  Vertex_Element_Types_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // Writes a Vector4 spread into a MemoryDataProvider through the generic SetGraphicsData.
        // The call names the collection type, the element type and this struct as type arguments.
        // Among other things the struct supplies the Spread<Vector4> AsReadOnlyMemory overload
        // implemented just below. The five byte measures (offset, size, element size, row size and
        // slice size) are passed through unchanged and in the same order.
        public void SetGraphicsData(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Data_In, System.Int32 Offset_In_Bytes_In, System.Int32 Size_In_Bytes_In, System.Int32 Element_Size_In_Bytes_In, System.Int32 Row_Size_In_Bytes_In, System.Int32 Slice_Size_In_Bytes_In,  out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            global::VL.Stride.Graphics.MemoryDataProvider Output_OutResult = default(global::VL.Stride.Graphics.MemoryDataProvider);
            
            global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>, global::Stride.Core.Mathematics.Vector4, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>( Input_In,  Data_In,  Offset_In_Bytes_In,  Size_In_Bytes_In,  Element_Size_In_Bytes_In,  Row_Size_In_Bytes_In,  Slice_Size_In_Bytes_In,  out Output_OutResult);
            Output_Out = Output_OutResult;
        }
        // Obtains a ReadOnlyMemory<Vector4> from the spread through MemoryUtils.AsReadOnlyMemory.
        // This is the view that the graphics upload path can reach through this struct.
        public void AsReadOnlyMemory(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Input_In,  out System.ReadOnlyMemory<global::Stride.Core.Mathematics.Vector4> Result_Out)
        {
            System.ReadOnlyMemory<global::Stride.Core.Mathematics.Vector4> Result_OutResult = default(System.ReadOnlyMemory<global::Stride.Core.Mathematics.Vector4>);
            
            Result_OutResult = global::VL.Lib.MemoryUtils.AsReadOnlyMemory<global::Stride.Core.Mathematics.Vector4>( Input_In);
            Result_Out = Result_OutResult;
        }
        // Builds the default PLYData_R for V4P_RGB_R records through the generic factory, again
        // passing this struct so the V4P_RGB_R element default and readers are in reach.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R> Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R> Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R>);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R>.CreateDefault<__AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>();
            Output_Out = Output_OutResult;
        }
        // Takes the element default from V4P_RGB_R's own static CreateDefault.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R.CreateDefault();
            Output_Out = Output_OutResult;
        }
        // Forwards the rows to AsciiVertices_V4P_RGB, which returns one V4P_RGB_R value and its
        // BoundingBox.
        public void AsciiVertices(global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<System.Single>> Input_In,  out global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V4P_RGB( Input_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // Forwards to BinaryVertices_V4P_RGB, using the same argument reordering as the other
        // binary readers.
        public void BinaryVertices(global::VL.Lib.Collections.Spread<global::System.Byte> Input_In, System.Int32 Count_In, System.Boolean Input_Is_Big_Endian_In, global::VL.Lib.Collections.Spread<global::System.String> Vertex_Element_Types_In, System.Int32 Vertex_Byte_Count_In,  out global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V4P_RGB_R);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V4P_RGB( Count_In,  Input_In,  Input_Is_Big_Endian_In,  Vertex_Byte_Count_In,  Vertex_Element_Types_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // The Color4 group has no PLYData_R or reader methods, only a spread default, a graphics
        // upload and a memory view. The spread default comes from the Spread operations.
        public void CreateDefault(  out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4> Output_Out)
        {
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4> Output_OutResult = default(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4>);
            
            Output_OutResult = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Color4>();
            Output_Out = Output_OutResult;
        }
        // Uploads a Color4 spread through the generic SetGraphicsData with this struct as the type
        // argument. It passes the five byte measures unchanged, just as the Vector4 overload does.
        public void SetGraphicsData(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4> Data_In, System.Int32 Offset_In_Bytes_In, System.Int32 Size_In_Bytes_In, System.Int32 Element_Size_In_Bytes_In, System.Int32 Row_Size_In_Bytes_In, System.Int32 Slice_Size_In_Bytes_In,  out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            global::VL.Stride.Graphics.MemoryDataProvider Output_OutResult = default(global::VL.Stride.Graphics.MemoryDataProvider);
            
            global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4>, global::Stride.Core.Mathematics.Color4, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>( Input_In,  Data_In,  Offset_In_Bytes_In,  Size_In_Bytes_In,  Element_Size_In_Bytes_In,  Row_Size_In_Bytes_In,  Slice_Size_In_Bytes_In,  out Output_OutResult);
            Output_Out = Output_OutResult;
        }
        // Obtains a ReadOnlyMemory<Color4> from the spread through MemoryUtils.AsReadOnlyMemory.
        public void AsReadOnlyMemory(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4> Input_In,  out System.ReadOnlyMemory<global::Stride.Core.Mathematics.Color4> Result_Out)
        {
            System.ReadOnlyMemory<global::Stride.Core.Mathematics.Color4> Result_OutResult = default(System.ReadOnlyMemory<global::Stride.Core.Mathematics.Color4>);
            
            Result_OutResult = global::VL.Lib.MemoryUtils.AsReadOnlyMemory<global::Stride.Core.Mathematics.Color4>( Input_In);
            Result_Out = Result_OutResult;
        }
        // Gets the Boolean default through CreateDefault_Generic's out argument.
        public void CreateDefault(  out System.Boolean Output_Out)
        {
            System.Boolean Output_OutResult = default(System.Boolean);
            
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.Boolean>(out Output_OutResult);
            Output_Out = Output_OutResult;
        }
        // Gets the Int32 default through CreateDefault_Generic's out argument.
        public void CreateDefault(  out System.Int32 Output_Out)
        {
            System.Int32 Output_OutResult = default(System.Int32);
            
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.Int32>(out Output_OutResult);
            Output_Out = Output_OutResult;
        }
        // Uploads a VertexPositionNormalTexture spread through the generic SetGraphicsData with
        // this struct as the type argument. This struct defines no CreateDefault for that spread
        // type, only this upload and the memory view below.
        public void SetGraphicsData(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::VL.Lib.Collections.Spread<global::Stride.Graphics.VertexPositionNormalTexture> Data_In, System.Int32 Offset_In_Bytes_In, System.Int32 Size_In_Bytes_In, System.Int32 Element_Size_In_Bytes_In, System.Int32 Row_Size_In_Bytes_In, System.Int32 Slice_Size_In_Bytes_In,  out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            global::VL.Stride.Graphics.MemoryDataProvider Output_OutResult = default(global::VL.Stride.Graphics.MemoryDataProvider);
            
            global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Graphics.VertexPositionNormalTexture>, global::Stride.Graphics.VertexPositionNormalTexture, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>( Input_In,  Data_In,  Offset_In_Bytes_In,  Size_In_Bytes_In,  Element_Size_In_Bytes_In,  Row_Size_In_Bytes_In,  Slice_Size_In_Bytes_In,  out Output_OutResult);
            Output_Out = Output_OutResult;
        }
        // Obtains a ReadOnlyMemory<VertexPositionNormalTexture> from the spread through
        // MemoryUtils.AsReadOnlyMemory.
        public void AsReadOnlyMemory(global::VL.Lib.Collections.Spread<global::Stride.Graphics.VertexPositionNormalTexture> Input_In,  out System.ReadOnlyMemory<global::Stride.Graphics.VertexPositionNormalTexture> Result_Out)
        {
            System.ReadOnlyMemory<global::Stride.Graphics.VertexPositionNormalTexture> Result_OutResult = default(System.ReadOnlyMemory<global::Stride.Graphics.VertexPositionNormalTexture>);
            
            Result_OutResult = global::VL.Lib.MemoryUtils.AsReadOnlyMemory<global::Stride.Graphics.VertexPositionNormalTexture>( Input_In);
            Result_Out = Result_OutResult;
        }
        // Uploads an Int32 spread through the generic SetGraphicsData. It uses the same
        // type-argument pattern and the same five byte measures as the other uploads.
        public void SetGraphicsData(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::VL.Lib.Collections.Spread<global::System.Int32> Data_In, System.Int32 Offset_In_Bytes_In, System.Int32 Size_In_Bytes_In, System.Int32 Element_Size_In_Bytes_In, System.Int32 Row_Size_In_Bytes_In, System.Int32 Slice_Size_In_Bytes_In,  out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            global::VL.Stride.Graphics.MemoryDataProvider Output_OutResult = default(global::VL.Stride.Graphics.MemoryDataProvider);
            
            global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<global::VL.Lib.Collections.Spread<global::System.Int32>, global::System.Int32, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>( Input_In,  Data_In,  Offset_In_Bytes_In,  Size_In_Bytes_In,  Element_Size_In_Bytes_In,  Row_Size_In_Bytes_In,  Slice_Size_In_Bytes_In,  out Output_OutResult);
            Output_Out = Output_OutResult;
        }
        // Obtains a ReadOnlyMemory<Int32> from the spread through MemoryUtils.AsReadOnlyMemory.
        public void AsReadOnlyMemory(global::VL.Lib.Collections.Spread<global::System.Int32> Input_In,  out System.ReadOnlyMemory<global::System.Int32> Result_Out)
        {
            System.ReadOnlyMemory<global::System.Int32> Result_OutResult = default(System.ReadOnlyMemory<global::System.Int32>);
            
            Result_OutResult = global::VL.Lib.MemoryUtils.AsReadOnlyMemory<global::System.Int32>( Input_In);
            Result_Out = Result_OutResult;
        }
        // Tests two Int32 spreads for inequality through the generic NE, passing this struct as
        // the type argument. The struct also implements the OperatorEquals interface for
        // Spread<Int32>, so that equality implementation is reachable from the same type argument.
        public void NE(global::VL.Lib.Collections.Spread<global::System.Int32> Input_In, global::VL.Lib.Collections.Spread<global::System.Int32> Input_2_In,  out System.Boolean Result_Out)
        {
            System.Boolean Result_OutResult = default(System.Boolean);
            
            global::_CoreLibBasics_.Math.Generic._Operations_.NE<global::VL.Lib.Collections.Spread<global::System.Int32>, __AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>( Input_In,  Input_2_In,  out Result_OutResult);
            Result_Out = Result_OutResult;
        }
        // Compares two Int32 spreads with the Object-level OperatorEquals. Whether two spreads
        // count as equal is decided there, not in this method.
        public void OperatorEquals(global::VL.Lib.Collections.Spread<global::System.Int32> Input_In, global::VL.Lib.Collections.Spread<global::System.Int32> Input_2_In,  out System.Boolean Result_Out)
        {
            System.Boolean Result_OutResult = default(System.Boolean);
            
            global::_CoreLibBasics_.Primitive.Object._Operations_.OperatorEquals( Input_In,  Input_2_In,  out Result_OutResult);
            Result_Out = Result_OutResult;
        }
        // Builds the default PLYData_R for V3P_V3N_R records through the generic factory, passing
        // this struct so the V3P_V3N_R element default and readers below are in reach.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R> Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R> Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R>);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.PLYData_R<global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R>.CreateDefault<__AdaptiveImplementations__E3IcrP1C8NQL8Dyq9Idghb>();
            Output_Out = Output_OutResult;
        }
        // Takes the element default from V3P_V3N_R's own static CreateDefault.
        public void CreateDefault(  out global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R);
            
            Output_OutResult = global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R.CreateDefault();
            Output_Out = Output_OutResult;
        }
        // Forwards the rows to AsciiVertices_V3P_V3N, which returns one V3P_V3N_R value and its
        // BoundingBox from the same call.
        public void AsciiVertices(global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<System.Single>> Input_In,  out global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.AsciiVertices_V3P_V3N( Input_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
        // Forwards to BinaryVertices_V3P_V3N, reordering the arguments as the other binary readers
        // do. Count_In comes first, and Vertex_Byte_Count_In moves ahead of
        // Vertex_Element_Types_In.
        public void BinaryVertices(global::VL.Lib.Collections.Spread<global::System.Byte> Input_In, System.Int32 Count_In, System.Boolean Input_Is_Big_Endian_In, global::VL.Lib.Collections.Spread<global::System.String> Vertex_Element_Types_In, System.Int32 Vertex_Byte_Count_In,  out global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_Out,  out global::Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R Output_OutResult = default(global::_VL_IO_PLY_.IO.PLY.V3P_V3N_R);
            global::Stride.Core.Mathematics.BoundingBox Bounding_Box_OutResult = default(global::Stride.Core.Mathematics.BoundingBox);
            
            global::_VL_IO_PLY_.IO.PLY._Operations_.BinaryVertices_V3P_V3N( Count_In,  Input_In,  Input_Is_Big_Endian_In,  Vertex_Byte_Count_In,  Vertex_Element_Types_In,  out Output_OutResult,  out Bounding_Box_OutResult);
            Output_Out = Output_OutResult;
            Bounding_Box_Out = Bounding_Box_OutResult;
        }
    }
}
