/*
 * Checks ExposureHelpers conversions, with hue in degrees and saturation and value on a 0 to 255
 * scale. HSVToRGB gets one case per hue sector and a hue of 360, which gives black; RGBToHSV gets
 * one case per largest channel, plus grey and black.
 */
using System.Windows.Media.Imaging;
using Xunit;

namespace TouchUp.Tests
{
    public class ExposureHelpersTests
    {
        [Theory]
        [InlineData(30, 240, 145, 51)]
        [InlineData(90, 146, 240, 51)]
        [InlineData(150, 51, 240, 145)]
        [InlineData(210, 51, 146, 240)]
        [InlineData(270, 145, 51, 240)]
        [InlineData(330, 240, 51, 146)]
        [InlineData(360, 0, 0, 0)]
        public void HSVToRGBGivesEachSector(int h, int r, int g, int b)
        {
            // The outputs start at 7 so that an output left unwritten fails the test.
            int outR = 7, outG = 7, outB = 7;
            ExposureHelpers.HSVToRGB(h, 200, 240, ref outR, ref outG, ref outB);
            Assert.Equal(new int[] { r, g, b }, new int[] { outR, outG, outB });
        }

        [Theory]
        [InlineData(200, 50, 125, 330, 191, 200)]
        [InlineData(150, 50, 250, 270, 204, 250)]
        [InlineData(40, 200, 120, 150, 204, 200)]
        [InlineData(50, 150, 250, 210, 204, 250)]
        [InlineData(100, 100, 100, 0, 0, 100)]
        [InlineData(0, 0, 0, 0, 0, 0)]
        public void RGBToHSVGivesEachMaximum(int r, int g, int b, int h, int s, int v)
        {
            int outH = 77, outS = 77, outV = 77;
            // For 200, 50, 125 the largest channel 200 is V, and S is (200 − 50) × 255 / 200 =
            // 191.25, expected as 191.
            ExposureHelpers.RGBToHSV(r, g, b, ref outH, ref outS, ref outV);
            Assert.Equal(new int[] { h, s, v }, new int[] { outH, outS, outV });
        }
    }
}
