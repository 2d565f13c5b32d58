/*
 * Checks that a module derived from MdModuleBase can clear an object's check results and raise its
 * NeedsCheck and NeedsCalc flags through the base class's helpers. SetupProperty makes the mocked
 * flags keep assigned values so they can be read back. The null test passes only if none of the
 * three helpers throws.
 */
using Moq;
using Xunit;

namespace Renteza.Modes.DomainModel.Tests
{
    public class MdModuleBaseTests
    {
        private class Module : MdModuleBase
        {
            public void MarkForRecheck(IGenObject genObj)
            {
                ClearCheckResults(genObj);
                SetNeedsCheck(genObj, true);
                SetNeedsCalc(genObj, true);
            }
        }

        [Fact]
        public void ModuleClearsResultsAndSetsFlags()
        {
            Mock<IGenObject> obj = new Mock<IGenObject>();
            obj.SetupProperty(o => o.NeedsCheck, false);
            obj.SetupProperty(o => o.NeedsCalc, false);

            new Module().MarkForRecheck(obj.Object);

            obj.Verify(o => o.ClearCheckResults(), Times.Once());
            Assert.True(obj.Object.NeedsCheck);
            Assert.True(obj.Object.NeedsCalc);
        }

        [Fact]
        public void NullObjectIsIgnored()
        {
            // There is no assertion: any exception from the helpers fails this test.
            new Module().MarkForRecheck(null);
        }
    }
}
