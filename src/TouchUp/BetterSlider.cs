/*
 * Slider that jumps straight to the pressed point and ignores value changes not made through
 * IntentionalSetValue. A left-button-down handler maps the pointer position to a value and sets it
 * through that method. The method raises a flag around the assignment so OnValueChanged passes the
 * change to the base class, which raises ValueChanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace TouchUp
{
    public class BetterSlider : Slider
    {

        public BetterSlider()
        {
            // Reuses the stock Slider style and template.
            DefaultStyleKey = typeof(Slider);
            // Passing true makes the handler run even after the base slider marks the event
            // handled.
            AddHandler(Slider.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(MouseLeftButtonDown_Handler), true);
        }

        protected override void OnTap(System.Windows.Input.GestureEventArgs e)
        {
            base.OnTap(e);

        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
        }

        protected void MouseLeftButtonDown_Handler(object obj, System.Windows.Input.MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(this);
            int w = (int)Width;
            // Treats 12 pixels at each end as margin, e.g. Width 224, Maximum 100, click at X=112
            // gives x=100, w=200, y=50.
            w -= 24;
            int x = (int)p.X - 12;
            int y = ((x * (int)Maximum) / w);
            // Clicks in the margins map outside the range and are clamped to 0..Maximum.
            if (y < 0)
            {
                y = 0;
            }
            else if (y > Maximum)
            {
                y = (int)Maximum;
            }
            IntentionalSetValue(y);
        }

        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
        }

        protected override void OnManipulationStarted(System.Windows.Input.ManipulationStartedEventArgs e)
        {
            base.OnManipulationStarted(e);
        }

        private bool allowUpdates;
        public bool AllowUpdates {
            get
            {
                return allowUpdates;
            }
            set
            {
                allowUpdates = value;
            }
        }

        public void IntentionalSetValue(int value)
        {
            // The flag is cleared right after the assignment, so only this call's change is let
            // through.
            allowUpdates = true;
            Value = value;
            allowUpdates = false;
        }

        protected override void OnValueChanged(double oldValue, double newValue) {
            // Without the flag, the base handling, and so ValueChanged, is skipped.
            if (allowUpdates)
            {
                base.OnValueChanged(oldValue, newValue);
            }
        }

    }
}
