/*
 * Checks how INIReader splits a file. Sections headed dataset_ in any case become named data sets
 * that keep their header and every line up to the next header, blank lines included. All other
 * lines, including other headers, go to NoDataLines.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ValteTo.Tests
{
    public class INIReaderTests
    {
        [Fact]
        public void ReadDataSplitsSectionsFromOtherLinesAndKeepsALastOpenSection()
        {
            // The file is deleted before the asserts run, so the reader's lists must still hold
            // after ReadData has returned.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "; head", "[dataset_One]", "a=1", "", "[Other]", "[DATASET_Two]", "b=2" });
            var reader = new INIReader(path);
            try
            {
                Assert.True(reader.ReadData());
            }
            finally
            {
                File.Delete(path);
            }

            Assert.Equal(new[] { "; head", "[Other]" }, reader.NoDataLines);
            // Names drop the prefix whatever its case: dataset_One gives One and DATASET_Two gives
            // Two, and the last section is kept although no header follows it.
            Assert.Equal(new[] { "One", "Two" }, reader.DataSets.Select(d => d.Name));
            Assert.Equal(new[] { "[dataset_One]", "a=1", "" }, reader.DataSets[0].Lines);
            Assert.Equal(new[] { "[DATASET_Two]", "b=2" }, reader.DataSets[1].Lines);
        }

        [Fact]
        public void EmptyPathGivesFalse()
        {
            Assert.False(new INIReader("").ReadData());
        }
    }
}
