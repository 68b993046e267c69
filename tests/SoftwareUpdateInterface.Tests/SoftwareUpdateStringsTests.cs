/*
 * Reads every public static string property of SoftwareUpdateStrings by reflection. It checks that
 * there are 21, that none is null, and that two of them hold the expected English text.
 */
using System.Linq;
using Xunit;

namespace SoftwareUpdateInterface.Tests
{
    public class SoftwareUpdateStringsTests
    {
        [Fact]
        public void EveryTextIsFoundAndFormatTextsTakeTheirArguments()
        {
            var texts = typeof(SoftwareUpdateStrings).GetProperties()
                .Where(p => p.PropertyType == typeof(string))
                .ToDictionary(p => p.Name, p => (string)p.GetValue(null));

            // Adding or removing a text property breaks this count.
            Assert.Equal(21, texts.Count);
            Assert.All(texts.Values, Assert.NotNull);
            Assert.Equal("Verify software", SoftwareUpdateStrings.VerifySoftware);
            Assert.Equal("3 pages of 10 are written to the device",
                string.Format(SoftwareUpdateStrings.NrOfPagesWritten, 3, 10));
        }
    }
}
