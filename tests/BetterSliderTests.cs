/*
 * Checks BetterSlider on a 224-wide track with Maximum 255: a press sets Value from its x
 * position, kept within 0 to 255. A value set in code raises ValueChanged, recorded in raised,
 * only while AllowUpdates is on or through IntentionalSetValue.
 */
using System.Collections.Generic;
using System.Windows;
using Xunit;

namespace TouchUp.Tests
{
    public class BetterSliderTests
    {
        private BetterSlider slider = new BetterSlider();
        private List<double> raised = new List<double>();

        public BetterSliderTests()
        {
            slider.Width = 224;
            slider.Maximum = 255;
            slider.ValueChanged += delegate(object sender, RoutedPropertyChangedEventArgs<double> e)
            {
                raised.Add(e.NewValue);
            };
        }

        [Fact]
        public void PressSetsValueAtPointAndRaisesValueChanged()
        {
            slider.Press(new Point(112, 0));
            // Half of the 224 width maps to 127 on the 0 to 255 range.
            Assert.Equal(127, slider.Value);
            Assert.Equal(new double[] { 127 }, raised);
        }

        [Theory]
        [InlineData(0, 0)]
        [InlineData(300, 255)]
        public void PressOutsideTrackIsKeptWithinRange(double x, double expected)
        {
            slider.Value = 100;
            slider.Press(new Point(x, 0));
            Assert.Equal(expected, slider.Value);
        }

        [Fact]
        public void ValueSetInCodeRaisesOnlyWhenIntended()
        {
            // AllowUpdates is still off here, so 42 must not appear in raised, while 50 must,
            // though AllowUpdates is off again.
            slider.Value = 42;
            slider.AllowUpdates = true;
            slider.Value = 43;
            slider.AllowUpdates = false;
            slider.IntentionalSetValue(50);
            Assert.Equal(new double[] { 43, 50 }, raised);
        }
    }
}
