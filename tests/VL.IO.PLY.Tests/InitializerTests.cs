/*
 * Checks that the VL.IO.PLY initializer reports exactly the CoreLib, Stride and TextureFX
 * initializers as its dependencies, in that order, plus a single path entry naming VL.IO.PLY.
 */
using System.Linq;
using VL.Core.CompilerServices;
using Xunit;
using _VL_IO_PLY_;

namespace VL.IO.PLY.Tests
{
    public class InitializerTests
    {
        [Fact]
        public void Initializer_CollectsItsThreeDependenciesAndItsPath()
        {
            var collector = new DependencyCollector();
            E3IcrP1C8NQL8Dyq9IdghbInitializer.Default.CollectDependencies(collector);

            Assert.Equal(new AssemblyInitializer[]
            {
                _VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer.Default,
                _VL_Stride_.DZTiJFhHydJQMleZQmJvQjInitializer.Default,
                _VL_Stride_TextureFX_.HplBRXFgjfJPVyULDjUKiZInitializer.Default,
            }, collector.Dependencies);
            Assert.Equal(("", "VL.IO.PLY"), collector.Paths.Single());
        }
    }
}
