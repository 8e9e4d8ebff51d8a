/*
 * Converts one HSV colour to RGB and back through ExposureHelpers and prints both, then drives a
 * BetterSlider as a finger would, printing each ValueChanged it raises.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using TouchUp;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            // The outputs start at zero because ref arguments must be assigned before the call.
            int r = 0, g = 0, b = 0, h = 0, s = 0, v = 0;
            ExposureHelpers.HSVToRGB(200, 180, 220, ref r, ref g, ref b);
            Console.WriteLine("HSV 200,180,220 -> RGB " + r + "," + g + "," + b);
            ExposureHelpers.RGBToHSV(r, g, b, ref h, ref s, ref v);
            Console.WriteLine("RGB " + r + "," + g + "," + b + " -> HSV " + h + "," + s + "," + v);

            BetterSlider slider = new BetterSlider();
            slider.Width = 224;
            slider.Maximum = 255;
            slider.ValueChanged += Slider_ValueChanged;
            slider.Value = 42;
            // x = 112 is half of the 224 width, where the tests expect 127; the value 42 set in
            // code above raises nothing.
            slider.Press(new Point(112, 0));
        }

        private static void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Console.WriteLine("ValueChanged: " + e.NewValue);
        }
    }
}
