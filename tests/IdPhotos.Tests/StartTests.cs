using SingleInstance;
using Xunit;

namespace IdPhotos.Tests
{
    public class StartTests
    {
        [Fact]
        public void SecondStartSignalsTheFirstInstance()
        {
            Assert.False(SingleInstanceGuard.TryAcquire(false));
            Assert.False(SingleInstanceGuard.IsSignaled());
            SingleInstanceGuard.Signal();
            Assert.True(SingleInstanceGuard.IsSignaled());
            SingleInstanceGuard.ResetSignal();
            Assert.False(SingleInstanceGuard.IsSignaled());
        }
    }
}
