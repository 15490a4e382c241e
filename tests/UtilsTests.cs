/*
 * Unit tests feed fixed reply and version strings into the Utils parsing and version helpers and
 * the CommunicationErrors lookups, and pin each result.
 */
using M200_DRALAVO.Errors;
using M200_DRALAVO.Util;
using Xunit;

namespace M200_DRALAVO.Tests
{
    public class UtilsTests
    {
        [Theory]
        [InlineData("G0A00=1.5K", 1500.0)]
        [InlineData("G0A00=2.5m", 0.0025)]
        [InlineData("G0A00=7.25 ", 7.25)]
        [InlineData("G0A00=", 0.0)]
        public void ReplyValueIsScaledByItsUnitLetter(string reply, double expected)
        {
            // Compared to nine decimal places, so scaled values such as 2.5m to 0.0025 match
            // despite floating-point rounding; an empty value after "=" must give 0.
            Assert.Equal(expected, Utils.ConvertCommunicationStringToDouble(reply), 9);
        }

        [Theory]
        [InlineData("V_2.0.00", true, false)]
        [InlineData("V_1.9.00", false, false)]
        [InlineData("V_2.0.00.2", true, true)]
        [InlineData("V_2.0.00.1", true, false)]
        [InlineData("V_2.1.05", true, true)]
        public void VersionDecidesM200AndNewM200(string version, bool m200, bool newM200)
        {
            Assert.Equal(m200, Utils.isM200(version));
            Assert.Equal(newM200, Utils.isNewM200(version));
        }

        [Fact]
        public void ErrorReplyGetsItsTextAndOtherRepliesNone()
        {
            var errors = new CommunicationErrors();
            Assert.StartsWith(" Operation failed.  Error : Parameter Error", errors.CheckSendParameterError("ERROR #02"));
            // The reply must match exactly: a trailing space gives no error text.
            Assert.Equal("", errors.CheckSendParameterError("ERROR #02 "));
            Assert.Equal("Measurement b Unit or Range:", errors.GetErrorLocation("S0401=3"));
        }
    }
}
