/*
 * Checks that Base32Encoder.Encode adds no padding and returns an empty string for null or empty
 * input; one input byte is 8 bits, hence two 5-bit characters.
 */
using System.Text;
using LorneZo.Core.Utilities;
using Xunit;

namespace LorneZo.Core.Tests
{
    public class Base32EncoderTests
    {
        [Theory]
        [InlineData("f", "MY")]
        [InlineData("fooba", "MZXW6YTB")]
        [InlineData("foobar", "MZXW6YTBOI")]
        public void EncodesRfc4648VectorsWithoutPadding(string input, string expected)
        {
            Assert.Equal(expected, Base32Encoder.Encode(Encoding.ASCII.GetBytes(input)));
        }

        [Fact]
        public void NullAndEmptyGiveEmptyString()
        {
            Assert.Equal(string.Empty, Base32Encoder.Encode(null));
            Assert.Equal(string.Empty, Base32Encoder.Encode(new byte[0]));
        }
    }
}
