/*
 * Asserts that SdoUl on a newly created CanOpen, called with 99 as its first argument, throws
 * CanOpenTimeoutException.
 */
using VelbeFen.Communication;
using Xunit;

namespace CANopenCommander.Tests.Stubs
{
    public class SimulatedBusTests
    {
        [Fact]
        public void MissingNodeTimesOut()
        {
            CanOpen canOpen = new CanOpen();
            Assert.Throws<CanOpenTimeoutException>(() => canOpen.SdoUl(99, 0x1000, 0, 100));
        }
    }
}
