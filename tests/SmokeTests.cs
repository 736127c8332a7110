using Xunit;
namespace VellaRio.eMed.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs() { Assert.Equal(2, 1 + 1); }
    }
}
