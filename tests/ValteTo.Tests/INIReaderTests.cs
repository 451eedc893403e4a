using System.IO;
using System.Linq;
using Xunit;

namespace ValteTo.Tests
{
    public class INIReaderTests
    {
        [Fact]
        public void EmptyPathGivesFalse()
        {
            Assert.False(new INIReader("").ReadData());
        }
    }
}
