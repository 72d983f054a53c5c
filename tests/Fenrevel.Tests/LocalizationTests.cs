/*
 * Checks that the Resources texts callers use read as expected in the neutral culture, and that
 * de-DE, lacking its own text, falls back to it.
 */
using System.Globalization;
using Fenrevel.Localization;
using Xunit;

namespace Fenrevel.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void MembersThatCallersUseReturnTheirTexts()
        {
            Assert.Equal("OK", Resources.Ok);
            Assert.Equal("{0} Installer", Resources.Placeholder0_Installer);
            Assert.Equal("Server returned an empty result", Resources.Server_returned_an_empty_result);
        }

        [Fact]
        public void AnotherCultureFallsBackToTheNeutralText()
        {
            CultureInfo previous = Resources.Culture;
            try
            {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal("Cancel", Resources.Cancel);
            }
            finally
            {
                // Culture is static, so it is restored to keep other tests on their own culture.
                Resources.Culture = previous;
            }
        }
    }
}
