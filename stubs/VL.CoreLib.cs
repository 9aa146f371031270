// Stands in for VL.CoreLib, vvvv's standard library: spreads and their builders, paths, text encodings,
// and the primitive, math, collection and adaptive operations that src/ calls. The reactive nodes
// are in VL.CoreLib.Reactive.cs.
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace VL.Lib.Collections
{
    /// <summary>An immutable list.</summary>
    public sealed class Spread<T> : IReadOnlyList<T>
    {
        private readonly T[] items;

        public Spread()
            : this(Array.Empty<T>())
        {
        }

        internal Spread(T[] items) => this.items = items;

        public static Spread<T> Empty { get; } = new Spread<T>();

        public int Count => items.Length;

        public T this[int index] => items[index];

        public ReadOnlySpan<T> AsSpan() => items;

        internal ReadOnlyMemory<T> AsMemory() => items;

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A mutable collector of items, used through the Builder operations.</summary>
    public sealed class SpreadBuilder<T>
    {
        internal readonly List<T> Items = new List<T>();
    }

    internal static class SpreadExtensions
    {
        public static Spread<T> ToSpread<T>(this IEnumerable<T> items) => new Spread<T>(items.ToArray());
    }
}

namespace VL.Lib.IO
{
    /// <summary>A file path.</summary>
    public sealed class Path
    {
        private readonly string path;

        public Path(string path) => this.path = path;

        public override string ToString() => path;
    }
}

namespace VL.Lib.Text
{
    /// <summary>A named text encoding.</summary>
    public sealed class Encodings
    {
        internal Encodings(string name)
            : this(System.Text.Encoding.GetEncoding(name))
        {
        }

        internal Encodings(System.Text.Encoding encoding) => Encoding = encoding;

        internal static Encodings Default { get; } = new Encodings(new UTF8Encoding(false));

        internal System.Text.Encoding Encoding { get; }
    }
}

namespace VL.Lib
{
    public static class MemoryUtils
    {
        public static ReadOnlyMemory<T> AsReadOnlyMemory<T>(IReadOnlyList<T> list)
            => list is VL.Lib.Collections.Spread<T> spread ? spread.AsMemory() : list.ToArray();
    }
}

namespace _System_Memory_.System
{
    public interface IAdaptiveAsReadOnlyMemory<TList, T>
    {
        void AsReadOnlyMemory(TList Input_In, out global::System.ReadOnlyMemory<T> Result_Out);
    }
}

namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : VL.Core.CompilerServices.AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
    }
}

namespace _CoreLibBasics_.Primitive
{
    public interface IAdaptiveCreateDefault<T>
    {
        void CreateDefault(out T Output_Out);
    }

    public static class _Operations_
    {
        public static void CreateDefault_Generic<T>(out T Output_Out) => Output_Out = default;
    }
}

namespace _CoreLibBasics_.Primitive.Object
{
    public static class _Operations_
    {
        public static void OperatorEquals(object Input_In, object Input_2_In, out bool Result_Out) => Result_Out = Equals(Input_In, Input_2_In);
    }
}

namespace _CoreLibBasics_.Primitive.Boolean
{
    public static class _Operations_
    {
        public static void OR(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In || Input_2_In;

        public static void NOT(bool Input_In, out bool Output_Out) => Output_Out = !Input_In;
    }
}

namespace _CoreLibBasics_.Primitive.Byte
{
    public static class _Operations_
    {
        public static void OperatorEquals(byte Input_In, byte Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;
    }
}

namespace _CoreLibBasics_.Primitive.Integer32
{
    public static class _Operations_
    {
        public static void Inc(int Input_In, out int Output_Out) => Output_Out = Input_In + 1;

        public static void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorMultiply(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In * Input_2_In;

        public static void TryParse(string Input_In, out bool Success_Out, out int Result_Out)
            => Success_Out = int.TryParse(Input_In, NumberStyles.Integer, CultureInfo.InvariantCulture, out Result_Out);
    }
}

namespace _CoreLibBasics_.Primitive.Float32
{
    public static class _Operations_
    {
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In / Input_2_In;

        /// <summary>Parses in the invariant culture: PLY writes '.' as the decimal point.</summary>
        public static void TryParse(string Input_In, out bool Success_Out, out float Result_Out)
            => Success_Out = float.TryParse(Input_In, NumberStyles.Float, CultureInfo.InvariantCulture, out Result_Out);
    }
}

namespace _CoreLibBasics_.Primitive.Float64
{
    public static class _Operations_
    {
        public static void ToFloat32(double Input_In, out float Output_Out) => Output_Out = (float)Input_In;
    }
}

namespace _CoreLibBasics_.Primitive.String
{
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::VL.Lib.Collections;
    using Encodings = global::VL.Lib.Text.Encodings;

    public static class _Operations_
    {
        public static void FromBytes(IEnumerable<byte> Input_In, Encodings Encoding_In, out string Result_Out)
            => Result_Out = Encoding_In.Encoding.GetString(Input_In.ToArray());

        public static void ToBytes(string Input_In, Encodings Encoding_In, out byte[] Result_Out)
            => Result_Out = Encoding_In.Encoding.GetBytes(Input_In);

        /// <summary>Splits at "\r\n" and "\n"; empty lines are kept unless asked otherwise.</summary>
        public static void SplitToLines(string Input_In, bool Remove_Empty_Lines_In, out Spread<string> Result_Out)
            => Result_Out = Input_In.Split(new[] { "\r\n", "\n" }, Remove_Empty_Lines_In ? global::System.StringSplitOptions.RemoveEmptyEntries : global::System.StringSplitOptions.None).ToSpread();

        public static void Split_String(string Input_In, string Separator_In, global::System.StringSplitOptions Options_In, out Spread<string> Result_Out)
            => Result_Out = Input_In.Split(Separator_In, Options_In).ToSpread();

        public static void OperatorEquals(string Input_In, string Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;

        public static void OperatorPlus(string Input_In, string Input_2_In, out string Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void StartsWith(string Input_In, string Value_In, global::System.StringComparison Comparison_Type_In, out bool Result_Out)
            => Result_Out = Input_In.StartsWith(Value_In, Comparison_Type_In);

        public static void Replace(string Input_In, string Pattern_In, string Replacement_In, out string Result_Out)
            => Result_Out = Input_In.Replace(Pattern_In, Replacement_In);

        public static void Contains(string Input_In, string Value_In, out bool Result_Out) => Result_Out = Input_In.Contains(Value_In);
    }
}

namespace _CoreLibBasics_.Primitive.Tuple__3_Items
{
    public static class _Operations_
    {
        public static global::System.Tuple<T1, T2, T3> CreateDefault<T1, T2, T3, AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T1>, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T3>
        {
            var adaptive = default(AdM);
            ((IAdaptiveCreateDefault<T1>)adaptive).CreateDefault(out var item1);
            ((IAdaptiveCreateDefault<T2>)adaptive).CreateDefault(out var item2);
            ((IAdaptiveCreateDefault<T3>)adaptive).CreateDefault(out var item3);
            return global::System.Tuple.Create(item1, item2, item3);
        }

        public static void Tuple_Create<T1, T2, T3>(T1 Item_1_In, T2 Item_2_In, T3 Item_3_In, out global::System.Tuple<T1, T2, T3> Output_Out)
            => Output_Out = global::System.Tuple.Create(Item_1_In, Item_2_In, Item_3_In);

        public static void Tuple_Split<T1, T2, T3>(global::System.Tuple<T1, T2, T3> Input_In, out T1 Item_1_Out, out T2 Item_2_Out, out T3 Item_3_Out)
        {
            Item_1_Out = Input_In.Item1;
            Item_2_Out = Input_In.Item2;
            Item_3_Out = Input_In.Item3;
        }
    }
}

namespace _CoreLibBasics_.Primitive.ValueTuple__2_Items
{
    public static class _Operations_
    {
        public static (T1, T2) CreateDefault<T1, T2, AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T1>, IAdaptiveCreateDefault<T2>
        {
            var adaptive = default(AdM);
            ((IAdaptiveCreateDefault<T1>)adaptive).CreateDefault(out var item1);
            ((IAdaptiveCreateDefault<T2>)adaptive).CreateDefault(out var item2);
            return (item1, item2);
        }

        public static void ValueTuple_Create<T1, T2>(T1 Item_1_In, T2 Item_2_In, out (T1, T2) Output_Out) => Output_Out = (Item_1_In, Item_2_In);

        public static void ValueTuple_Split<T1, T2>((T1, T2) Input_In, out T1 Item_1_Out, out T2 Item_2_Out)
            => (Item_1_Out, Item_2_Out) = Input_In;
    }
}

namespace _CoreLibBasics_.Math
{
    public interface IAdaptiveOperatorEquals<T>
    {
        void OperatorEquals(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveNE<T>
    {
        void NE(T Input_In, T Input_2_In, out bool Result_Out);
    }
}

namespace _CoreLibBasics_.Math.Generic
{
    public static class _Operations_
    {
        public static void NE<T, AdM>(T Input_In, T Input_2_In, out bool Result_Out)
            where AdM : struct, IAdaptiveOperatorEquals<T>
        {
            default(AdM).OperatorEquals(Input_In, Input_2_In, out var equal);
            Result_Out = !equal;
        }
    }
}

namespace _CoreLibBasics_.Control
{
    using global::VL.Lib.Collections;
    using _CoreLibBasics_.Primitive;

    public static class _Operations_
    {
        /// <summary>The input at the index, wrapped into the spread; the default when there is none.</summary>
        public static void Switch<T, AdM>(int Index_In, Spread<T> Input_In, out T Output_Out)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            if (Input_In.Count == 0)
                default(AdM).CreateDefault(out Output_Out);
            else
                Output_Out = Input_In[_VL_Collections_.Collections.Spread._Operations_.Wrap(Index_In, Input_In.Count)];
        }
    }
}

namespace _CoreLibBasics_._2D.Vector2
{
    public static class _Operations_
    {
        public static global::Stride.Core.Mathematics.Vector2 CreateDefault() => global::Stride.Core.Mathematics.Vector2.Zero;
    }
}

namespace _CoreLibBasics_._3D.Vector3
{
    using Vector3 = global::Stride.Core.Mathematics.Vector3;
    using Vector4 = global::Stride.Core.Mathematics.Vector4;

    public static class _Operations_
    {
        public static void Vector_Join(float X_In, float Y_In, float Z_In, out Vector3 Output_Out) => Output_Out = new Vector3(X_In, Y_In, Z_In);

        public static void ToVector4(Vector3 Input_In, float W_In, out Vector4 Output_Out) => Output_Out = new Vector4(Input_In, W_In);

        public static Vector3 CreateDefault() => Vector3.Zero;
    }
}

namespace _CoreLibBasics_._3D.AlignedBox
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static void FromPointCloud(Vector3[] Input_In, out BoundingBox Output_Out) => BoundingBox.FromPoints(Input_In, out Output_Out);
    }
}

namespace _CoreLibBasics_.Color.RGBA
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static void RGBA_Join(float Red_In, float Green_In, float Blue_In, float Alpha_In, out Color4 Output_Out)
            => Output_Out = new Color4(Red_In, Green_In, Blue_In, Alpha_In);
    }
}

namespace _CoreLibBasics_.Text.Encodings
{
    public static class _Operations_
    {
        public static global::VL.Lib.Text.Encodings CreateDefault() => global::VL.Lib.Text.Encodings.Default;
    }
}

namespace _VL_Collections_.Collections.Spread
{
    using global::System;
    using global::System.Buffers.Binary;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::VL.Lib.Collections;

    public static class _Operations_
    {
        internal static int Wrap(int index, int count) => ((index % count) + count) % count;

        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;

        /// <summary>The item at the index, or the type's default outside the spread.</summary>
        public static void GetItem<T>(Spread<T> Input_In, int Index_In, out T Output_Out)
            => Output_Out = Index_In >= 0 && Index_In < Input_In.Count ? Input_In[Index_In] : default;

        /// <summary>The item at the index wrapped into the spread (-1 is the last); the default value when it is empty.</summary>
        public static void GetSlice<T>(Spread<T> Input_In, T Default_Value_In, int Index_In, out T Output_Out)
            => Output_Out = Input_In.Count == 0 ? Default_Value_In : Input_In[Wrap(Index_In, Input_In.Count)];

        public static void Skip<T>(Spread<T> Input_In, int Count_In, out Spread<T> Output_Out) => Output_Out = Input_In.Skip(Count_In).ToSpread();

        public static void Take<T>(Spread<T> Input_In, int Count_In, out Spread<T> Output_Out) => Output_Out = Input_In.Take(Count_In).ToSpread();

        public static void SkipLast<T>(Spread<T> Input_In, int Count_In, out Spread<T> Output_Out) => Output_Out = Input_In.SkipLast(Count_In).ToSpread();

        public static void Reverse<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Enumerable.Reverse(Input_In).ToSpread();

        public static void SplitFirst<T>(Spread<T> Input_In, T Default_Value_In, out Spread<T> Remainder_Out, out T First_Out)
        {
            First_Out = Input_In.Count == 0 ? Default_Value_In : Input_In[0];
            Remainder_Out = Input_In.Skip(1).ToSpread();
        }

        /// <summary>The index of the item, or -1 when it is absent.</summary>
        public static void IndexOf<T>(Spread<T> Input_In, T Item_In, out int Index_Out)
            => Index_Out = Array.IndexOf(Input_In.AsSpan().ToArray(), Item_In);

        public static void Flatten<TInput, T>(TInput Input_In, out Spread<T> Output_Out)
            where TInput : IEnumerable<IEnumerable<T>>
            => Output_Out = Input_In.SelectMany(items => items).ToSpread();

        public static void ToFloat32(Spread<byte> Input_In, int Offset_In, bool Big_Endian_In, out float Output_Out)
        {
            var bytes = Input_In.AsSpan().Slice(Offset_In, sizeof(float));
            Output_Out = Big_Endian_In ? BinaryPrimitives.ReadSingleBigEndian(bytes) : BinaryPrimitives.ReadSingleLittleEndian(bytes);
        }

        public static void ToFloat64(Spread<byte> Input_In, int Offset_In, bool Big_Endian_In, out double Output_Out)
        {
            var bytes = Input_In.AsSpan().Slice(Offset_In, sizeof(double));
            Output_Out = Big_Endian_In ? BinaryPrimitives.ReadDoubleBigEndian(bytes) : BinaryPrimitives.ReadDoubleLittleEndian(bytes);
        }

        public static void ToInt32(Spread<byte> Input_In, int Offset_In, bool Big_Endian_In, out int Output_Out)
        {
            var bytes = Input_In.AsSpan().Slice(Offset_In, sizeof(int));
            Output_Out = Big_Endian_In ? BinaryPrimitives.ReadInt32BigEndian(bytes) : BinaryPrimitives.ReadInt32LittleEndian(bytes);
        }
    }
}

namespace _VL_Collections_.Collections.Mutable.MutableArray
{
    using global::System.Collections.Generic;
    using global::System.Linq;

    public static class _Operations_
    {
        public static void FromSequence<T>(IEnumerable<T> Input_In, out T[] Output_Out) => Output_Out = Input_In.ToArray();

        public static void Length<T>(T[] Input_In, out T[] Output_Out, out int Count_Out)
        {
            Output_Out = Input_In;
            Count_Out = Input_In.Length;
        }
    }
}

namespace _VL_Collections_.Collections.Sequence
{
    using global::System.Collections.Generic;
    using global::System.Linq;

    public static class _Operations_
    {
        public static void Skip<T>(IEnumerable<T> Input_In, int Count_In, out IEnumerable<T> Output_Out) => Output_Out = Input_In.Skip(Count_In);

        public static void Take<T>(IEnumerable<T> Input_In, int Count_In, out IEnumerable<T> Output_Out) => Output_Out = Input_In.Take(Count_In);
    }
}

namespace _VL_Collections_.Collections.Builder.SpreadBuilder
{
    using global::VL.Lib.Collections;

    public static class _Operations_
    {
        public static SpreadBuilder<T> CreateDefault<T>() => new SpreadBuilder<T>();

        public static void Add<T>(SpreadBuilder<T> Input_In, T Item_In, out SpreadBuilder<T> Output_Out)
        {
            Input_In.Items.Add(Item_In);
            Output_Out = Input_In;
        }

        public static void ToSpread<T>(SpreadBuilder<T> Input_In, out SpreadBuilder<T> Output_Out, out Spread<T> Spread_Out)
        {
            Output_Out = Input_In;
            Spread_Out = Input_In.Items.ToSpread();
        }
    }
}
