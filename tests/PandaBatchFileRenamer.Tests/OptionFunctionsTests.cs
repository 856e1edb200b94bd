using PandaBatchFileRenamer.Classes;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    public class OptionFunctionsTests
    {
        [Fact]
        public void SplitFileNameMovesTheDotOntoTheName()
        {
            string target, name, extension;
            Assert.True(OptionFunctions.SplitFileName(ApplyTo.FileExtensionOnly, "a.txt", out target, out name, out extension));
            Assert.Equal("a.", name);
            Assert.Equal("txt", target);
        }
    }
}
