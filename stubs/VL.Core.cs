// Stands in for VL.Core, vvvv gamma's runtime: node contexts, the app host, the base class of
// patched objects, the compiler attributes, assembly initializers and spread builders.
using System;
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.Core
{
    public enum SymbolSmell
    {
        Internal = 8,
    }

    /// <summary>What a patched object's __With__ returns.</summary>
    public interface IVLObject
    {
    }

    /// <summary>Where a node lives: its definition, its parent, and whether it is immutable.</summary>
    public sealed class NodeContext
    {
        private readonly NodeContext parent;
        private readonly string documentId;
        private readonly string persistentId;

        private NodeContext(NodeContext parent, string documentId, string persistentId, bool isImmutable)
        {
            this.parent = parent;
            this.documentId = documentId;
            this.persistentId = persistentId;
            IsImmutable = isImmutable;
        }

        public static NodeContext CurrentRoot { get; } = new NodeContext(null, "", "", false);

        public bool IsImmutable { get; }

        public NodeContext WithDefinitionId(string documentId, string persistentId)
            => new NodeContext(parent, documentId, persistentId, IsImmutable);

        public NodeContext WithIsImmutable(bool isImmutable)
            => new NodeContext(parent, documentId, persistentId, isImmutable);

        public NodeContext CreateSubContext(string documentId, string persistentId)
            => new NodeContext(this, documentId, persistentId, false);
    }

    /// <summary>The application that runs the nodes; current per thread.</summary>
    public class AppHost
    {
        [ThreadStatic]
        private static AppHost current;

        public static AppHost Current => current;

        /// <summary>Makes this host current on this thread unless one already is; disposing undoes it.</summary>
        public IDisposable MakeCurrentIfNone()
        {
            if (current != null)
                return new Frame(null);
            current = this;
            return new Frame(this);
        }

        private sealed class Frame : IDisposable
        {
            private AppHost host;

            public Frame(AppHost host) => this.host = host;

            public void Dispose()
            {
                if (host != null && current == host)
                    current = null;
                host = null;
            }
        }
    }

    public abstract class PatchedObject : IVLObject
    {
        private static int lastIdentity;

        private readonly NodeContext context;
        private readonly AppHost appHost;
        private readonly uint identity;

        protected PatchedObject()
            : this(NodeContext.CurrentRoot, NewIdentity())
        {
        }

        protected PatchedObject(NodeContext context, uint identity)
        {
            this.context = context;
            this.identity = identity;
            appHost = AppHost.Current;
        }

        protected PatchedObject(PatchedObject other)
        {
            context = other.context;
            identity = other.identity;
            appHost = other.appHost;
        }

        public static uint NewIdentity() => unchecked((uint)System.Threading.Interlocked.Increment(ref lastIdentity));

        public NodeContext __GetContext__() => context;

        public AppHost __GetAppHost__() => appHost;

        protected abstract IVLObject __With__(IReadOnlyDictionary<string, object> values);

        protected abstract object __ReadProperty__(string key);
    }

    public abstract class PatchedObject<T> : PatchedObject
        where T : PatchedObject<T>
    {
        protected PatchedObject()
        {
        }

        protected PatchedObject(NodeContext context, uint identity)
            : base(context, identity)
        {
        }

        protected PatchedObject(PatchedObject other)
            : base(other)
        {
        }
    }
}

namespace VL.Core.CompilerServices
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name) => Name = name;
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string category) => Category = category;
        public string Category { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SmellAttribute : Attribute
    {
        public SmellAttribute(SymbolSmell smell) => Smell = smell;
        public SymbolSmell Smell { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ShowCategoryAttribute : Attribute
    {
        public ShowCategoryAttribute(bool show) => Show = show;
        public bool Show { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CreateNewAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CreateDefaultAttribute : Attribute
    {
    }

    /// <summary>What a library runs when a host loads it.</summary>
    public abstract class AssemblyInitializer
    {
        public virtual void CollectDependencies(DependencyCollector collector)
        {
        }

        public virtual void Configure(AppHost appHost)
        {
        }
    }

    public abstract class AssemblyInitializer<T> : AssemblyInitializer
        where T : AssemblyInitializer<T>, new()
    {
        public static readonly T Default = new T();
    }

    public abstract class PatchedAssemblyInitializer<T> : AssemblyInitializer<T>
        where T : PatchedAssemblyInitializer<T>, new()
    {
    }

    /// <summary>Keeps the dependencies and paths that an initializer names.</summary>
    public sealed class DependencyCollector
    {
        private readonly List<AssemblyInitializer> dependencies = new List<AssemblyInitializer>();
        private readonly List<(string Kind, string Path)> paths = new List<(string, string)>();

        public IReadOnlyList<AssemblyInitializer> Dependencies => dependencies;

        public IReadOnlyList<(string Kind, string Path)> Paths => paths;

        public void AddDependency(AssemblyInitializer initializer) => dependencies.Add(initializer);

        public void AddPath(string kind, string path) => paths.Add((kind, path));
    }
}

namespace VL.Core.Utils
{
    public static class CollectionBuilders
    {
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int capacity) => new SpreadBuilder<T>(previous, capacity);

        /// <summary>Collects items; Commit hands back the previous spread when the items are the same.</summary>
        public sealed class SpreadBuilder<T>
        {
            private readonly Spread<T> previous;
            private readonly List<T> items;

            internal SpreadBuilder(Spread<T> previous, int capacity)
            {
                this.previous = previous;
                items = new List<T>(capacity);
            }

            public void Add(T item) => items.Add(item);

            public Spread<T> Commit()
            {
                if (previous != null && previous.Count == items.Count && SameItems())
                    return previous;
                return new Spread<T>(items.ToArray());
            }

            private bool SameItems()
            {
                var comparer = EqualityComparer<T>.Default;
                for (int i = 0; i < items.Count; i++)
                    if (!comparer.Equals(items[i], previous[i]))
                        return false;
                return true;
            }
        }
    }
}
