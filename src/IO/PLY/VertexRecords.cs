/*
 * Three immutable vertex records each pair two parallel spreads: positions with colors, or
 * positions with normals. A record is built either by Create, which stores the given spreads on a
 * fresh identity, or by CreateDefault, which builds one instance with empty spreads, caches it,
 * and hands back that same instance afterwards. Changes never touch an existing record: __With__
 * reads replacement values by key and __WITH__ returns a copy, or the original when nothing
 * differs. Split hands the stored spreads back out, and __ReadProperty__ exposes them by name.
 */
using Stride.Core;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;


namespace _VL_IO_PLY_.IO.PLY
{
	#region Custom Data Types

	/// <summary>
	/// Vector3 positions + Color4 colors
	/// </summary>
	[Serializable]
	[Name("V3P_RGB")]
	public sealed class V3P_RGB_R : PatchedObject<V3P_RGB_R>, IDisposable
	{
		/// <summary>
		/// Holds the cached default instance; it stays null until CreateDefault first runs, then
		/// every later call returns this object.
		/// </summary>
		public static V3P_RGB_R __DEFAULT__;

		/// <summary>
		/// Marks the default being built on the current thread, so that a nested CreateDefault call
		/// can be detected instead of recursing.
		/// </summary>
		[ThreadStatic]
		public static V3P_RGB_R __instanceBeingConstructed__;

		/// <summary>
		/// Nothing in the record ties this count to the color count: 3 positions with 2 colors are
		/// stored exactly as given.
		/// </summary>
		public Spread<Vector3> Position;

		public Spread<Color4> Color;

		[CreateNew]
		[ShowCategory(true)]
		public static V3P_RGB_R Create(NodeContext Node_Context, Spread<Vector3> Position_In, Spread<Color4> Color_In)
		{
			// Tags the context with this record's fixed definition ids and marks it immutable
			// before the instance is made, so the new identity carries that context.
			Node_Context = Node_Context.WithDefinitionId("E3IcrP1C8NQL8Dyq9Idghb", "En2yqN78FLXESVWxGQ0QgX").WithIsImmutable(true);
			var instance = new V3P_RGB_R(Node_Context, PatchedObject.NewIdentity());
			return instance.__Create__(Node_Context, Position_In, Color_In);
		}

		[CreateDefault]
		[ShowCategory(true)]
		public static V3P_RGB_R CreateDefault()
		{
			// Builds the default instance while publishing it in the thread-static guard for the
			// length of the build.
			V3P_RGB_R __COMPUTE__()
			{
				try
				{
					return (__instanceBeingConstructed__ = new V3P_RGB_R(NodeContext.CurrentRoot.WithDefinitionId("E3IcrP1C8NQL8Dyq9Idghb", "En2yqN78FLXESVWxGQ0QgX").WithIsImmutable(true), PatchedObject.NewIdentity())).__CreateDefault__();
				}
				finally
				{
					// Clears the guard even when construction throws, so a failed attempt does not
					// make later calls look recursive.
					__instanceBeingConstructed__ = null;
				}
			}
			// A non-null guard here means this call came from inside the default's own
			// construction on this thread.
			if (__instanceBeingConstructed__ != null)
				return CompilationHelper.ReportRecursive<V3P_RGB_R>(__instanceBeingConstructed__);
			// Only the first successful call constructs; later calls return the cached object.
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
		}

		/// <summary>
		/// Returns the same instance unchanged alongside its two spreads, so the record can keep
		/// flowing after being taken apart.
		/// </summary>
		[ShowCategory(true)]
		public V3P_RGB_R Split(out Spread<Vector3> Position_Out, out Spread<Color4> Color_Out)
		{
			Position_Out = Position;
			Color_Out = Color;
			return this;
		}

		public V3P_RGB_R __Create__(NodeContext Node_Context, Spread<Vector3> Position_In, Spread<Color4> Color_In)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted,
			// before any field is written.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			Position = Position_In;
			Color = Color_In;
			return this;
		}

		public V3P_RGB_R __CreateDefault__()
		{
			// Defaults are empty spreads rather than null, so a default record reports zero
			// vertices.
			Position = Spread<Vector3>.Empty;
			Color = Spread<Color4>.Empty;
			return this;
		}

		/// <summary>
		/// Holds no resources, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}

		void IDisposable.Dispose()
		{
			// Makes the record's app host current only if no host is current already, then runs
			// the public Dispose inside that scope.
			using (base.__GetAppHost__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}

		public V3P_RGB_R()
		{
		}

		public V3P_RGB_R(NodeContext context, uint identity) : base(context, identity)
		{
		}

		/// <summary>
		/// Copies both spread references, so the copy shares the same spreads as the source until
		/// __WITH__ replaces them.
		/// </summary>
		public V3P_RGB_R(V3P_RGB_R other) : base(other)
		{
			Position = other.Position;
			Color = other.Color;
		}

		/// <summary>
		/// For each key missing from the dictionary, the existing field value is used, so a partial
		/// dictionary changes only the named members.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(
				CompilationHelper.GetValueOrExisting<Spread<Vector3>>(values, "Position", ref Position),
				CompilationHelper.GetValueOrExisting<Spread<Color4>>(values, "Color", ref Color));
		}

		internal V3P_RGB_R __WITH__(Spread<Vector3> Position, Spread<Color4> Color)
		{
			// If both values equal the current ones, the same instance comes back and no copy is
			// made. For example, passing only a new Color yields a new record with the old
			// Position and the new Color, while the original keeps both.
			if (EqualityComparer<Spread<Vector3>>.Default.Equals(Position, this.Position) && EqualityComparer<Spread<Color4>>.Default.Equals(Color, this.Color))
				return this;
			var copy = new V3P_RGB_R(this);
			copy.Position = Position;
			copy.Color = Color;
			return copy;
		}

		protected override object __ReadProperty__(string key)
		{
			if (key == "Position")
				return Position;
			if (key == "Color")
				return Color;
			// Keys are matched by exact, case-sensitive comparison; any other key yields null.
			return null;
		}
	}

	/// <summary>
	/// Vector4 positions + Color4 colors
	/// </summary>
	[Serializable]
	[Name("V4P_RGB")]
	public sealed class V4P_RGB_R : PatchedObject<V4P_RGB_R>, IDisposable
	{
		/// <summary>
		/// Same caching and construction scheme as the three-component record, but positions are
		/// four-component vectors.
		/// </summary>
		public static V4P_RGB_R __DEFAULT__;

		[ThreadStatic]
		public static V4P_RGB_R __instanceBeingConstructed__;

		public Spread<Vector4> Position;

		public Spread<Color4> Color;

		[CreateNew]
		[ShowCategory(true)]
		public static V4P_RGB_R Create(NodeContext Node_Context, Spread<Vector4> Position_In, Spread<Color4> Color_In)
		{
			// Uses a different second definition id from the other records, which keeps the three
			// record types distinct.
			Node_Context = Node_Context.WithDefinitionId("E3IcrP1C8NQL8Dyq9Idghb", "TOLdvZHh50UIEUEWrfPuwB").WithIsImmutable(true);
			var instance = new V4P_RGB_R(Node_Context, PatchedObject.NewIdentity());
			return instance.__Create__(Node_Context, Position_In, Color_In);
		}

		[CreateDefault]
		[ShowCategory(true)]
		public static V4P_RGB_R CreateDefault()
		{
			V4P_RGB_R __COMPUTE__()
			{
				try
				{
					return (__instanceBeingConstructed__ = new V4P_RGB_R(NodeContext.CurrentRoot.WithDefinitionId("E3IcrP1C8NQL8Dyq9Idghb", "TOLdvZHh50UIEUEWrfPuwB").WithIsImmutable(true), PatchedObject.NewIdentity())).__CreateDefault__();
				}
				finally
				{
					__instanceBeingConstructed__ = null;
				}
			}
			if (__instanceBeingConstructed__ != null)
				return CompilationHelper.ReportRecursive<V4P_RGB_R>(__instanceBeingConstructed__);
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
		}

		[ShowCategory(true)]
		public V4P_RGB_R Split(out Spread<Vector4> Position_Out, out Spread<Color4> Color_Out)
		{
			Position_Out = Position;
			Color_Out = Color;
			return this;
		}

		public V4P_RGB_R __Create__(NodeContext Node_Context, Spread<Vector4> Position_In, Spread<Color4> Color_In)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			Position = Position_In;
			Color = Color_In;
			return this;
		}

		public V4P_RGB_R __CreateDefault__()
		{
			// An empty default here likewise means zero positions and zero colors.
			Position = Spread<Vector4>.Empty;
			Color = Spread<Color4>.Empty;
			return this;
		}

		public void Dispose()
		{
		}

		void IDisposable.Dispose()
		{
			using (base.__GetAppHost__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}

		public V4P_RGB_R()
		{
		}

		public V4P_RGB_R(NodeContext context, uint identity) : base(context, identity)
		{
		}

		public V4P_RGB_R(V4P_RGB_R other) : base(other)
		{
			Position = other.Position;
			Color = other.Color;
		}

		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(
				CompilationHelper.GetValueOrExisting<Spread<Vector4>>(values, "Position", ref Position),
				CompilationHelper.GetValueOrExisting<Spread<Color4>>(values, "Color", ref Color));
		}

		internal V4P_RGB_R __WITH__(Spread<Vector4> Position, Spread<Color4> Color)
		{
			// Both comparisons must succeed to reuse this instance; a change to either spread
			// produces a copy.
			if (EqualityComparer<Spread<Vector4>>.Default.Equals(Position, this.Position) && EqualityComparer<Spread<Color4>>.Default.Equals(Color, this.Color))
				return this;
			var copy = new V4P_RGB_R(this);
			copy.Position = Position;
			copy.Color = Color;
			return copy;
		}

		protected override object __ReadProperty__(string key)
		{
			if (key == "Position")
				return Position;
			if (key == "Color")
				return Color;
			// Unknown keys, including differently cased names, return null.
			return null;
		}
	}

	/// <summary>
	/// Vector3 positions + Vector3 normals
	/// </summary>
	[Serializable]
	[Name("V3P_V3N")]
	public sealed class V3P_V3N_R : PatchedObject<V3P_V3N_R>, IDisposable
	{
		/// <summary>
		/// Cached default for the position-and-normal record, filled on the first CreateDefault
		/// call.
		/// </summary>
		public static V3P_V3N_R __DEFAULT__;

		[ThreadStatic]
		public static V3P_V3N_R __instanceBeingConstructed__;

		public Spread<Vector3> Position;

		/// <summary>
		/// Normals are stored exactly as given, with no normalization and no check against the
		/// position count.
		/// </summary>
		public Spread<Vector3> Normals;

		[CreateNew]
		[ShowCategory(true)]
		public static V3P_V3N_R Create(NodeContext Node_Context, Spread<Vector3> Position_In, Spread<Vector3> Normals_In)
		{
			Node_Context = Node_Context.WithDefinitionId("E3IcrP1C8NQL8Dyq9Idghb", "NUVsOGcq7UeGeNMqns1miq").WithIsImmutable(true);
			var instance = new V3P_V3N_R(Node_Context, PatchedObject.NewIdentity());
			return instance.__Create__(Node_Context, Position_In, Normals_In);
		}

		[CreateDefault]
		[ShowCategory(true)]
		public static V3P_V3N_R CreateDefault()
		{
			V3P_V3N_R __COMPUTE__()
			{
				try
				{
					return (__instanceBeingConstructed__ = new V3P_V3N_R(NodeContext.CurrentRoot.WithDefinitionId("E3IcrP1C8NQL8Dyq9Idghb", "NUVsOGcq7UeGeNMqns1miq").WithIsImmutable(true), PatchedObject.NewIdentity())).__CreateDefault__();
				}
				finally
				{
					__instanceBeingConstructed__ = null;
				}
			}
			if (__instanceBeingConstructed__ != null)
				return CompilationHelper.ReportRecursive<V3P_V3N_R>(__instanceBeingConstructed__);
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
		}

		[ShowCategory(true)]
		public V3P_V3N_R Split(out Spread<Vector3> Position_Out, out Spread<Vector3> Normals_Out)
		{
			Position_Out = Position;
			Normals_Out = Normals;
			return this;
		}

		/// <summary>
		/// Assigns both spreads as passed, after the stack check.
		/// </summary>
		public V3P_V3N_R __Create__(NodeContext Node_Context, Spread<Vector3> Position_In, Spread<Vector3> Normals_In)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			Position = Position_In;
			Normals = Normals_In;
			return this;
		}

		public V3P_V3N_R __CreateDefault__()
		{
			Position = Spread<Vector3>.Empty;
			Normals = Spread<Vector3>.Empty;
			return this;
		}

		public void Dispose()
		{
		}

		void IDisposable.Dispose()
		{
			using (base.__GetAppHost__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}

		public V3P_V3N_R()
		{
		}

		public V3P_V3N_R(NodeContext context, uint identity) : base(context, identity)
		{
		}

		public V3P_V3N_R(V3P_V3N_R other) : base(other)
		{
			Position = other.Position;
			Normals = other.Normals;
		}

		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(
				CompilationHelper.GetValueOrExisting<Spread<Vector3>>(values, "Position", ref Position),
				CompilationHelper.GetValueOrExisting<Spread<Vector3>>(values, "Normals", ref Normals));
		}

		internal V3P_V3N_R __WITH__(Spread<Vector3> Position, Spread<Vector3> Normals)
		{
			// Normals are compared with the same default comparer as Position, and a match on both
			// returns this instance.
			if (EqualityComparer<Spread<Vector3>>.Default.Equals(Position, this.Position) && EqualityComparer<Spread<Vector3>>.Default.Equals(Normals, this.Normals))
				return this;
			var copy = new V3P_V3N_R(this);
			copy.Position = Position;
			copy.Normals = Normals;
			return copy;
		}

		protected override object __ReadProperty__(string key)
		{
			if (key == "Position")
				return Position;
			if (key == "Normals")
				return Normals;
			// Only "Position" and "Normals" are recognized; this record has no "Color" key, so
			// that name also returns null.
			return null;
		}
	}

	#endregion
}
