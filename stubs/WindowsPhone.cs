// Stand-in for the Windows Phone runtime types that BetterSlider uses; these machines lack that
// runtime. UIElement.Press takes the place of a finger on the touch screen.
using System.Collections.Generic;
using System.Windows.Input;

namespace System.Windows
{
    public struct Point
    {
        private double x;
        private double y;

        public Point(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// X and Y are read-only in this stub, whereas the WPF and Silverlight Point let both be
        /// set.
        /// </summary>
        public double X
        {
            get
            {
                return x;
            }
        }

        public double Y
        {
            get
            {
                return y;
            }
        }
    }

    public class RoutedEvent
    {
    }

    public class UIElement
    {
        public static readonly RoutedEvent MouseLeftButtonDownEvent = new RoutedEvent();

        private List<RoutedEvent> handlerEvents = new List<RoutedEvent>();
        private List<Delegate> handlers = new List<Delegate>();
        private List<bool> handledEventsToo = new List<bool>();

        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            handlerEvents.Add(routedEvent);
            handlers.Add(handler);
            this.handledEventsToo.Add(handledEventsToo);
        }

        protected virtual void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
        }

        public void Press(Point position)
        {
            MouseButtonEventArgs e = new MouseButtonEventArgs(position);
            OnMouseLeftButtonDown(e);
            for (int i = 0; i < handlers.Count; i++)
            {
                if (handlerEvents[i] == MouseLeftButtonDownEvent && (!e.Handled || handledEventsToo[i]))
                {
                    ((MouseButtonEventHandler)handlers[i])(this, e);
                }
            }
        }
    }

    public class RoutedPropertyChangedEventArgs<T>
    {
        private T oldValue;
        private T newValue;

        public RoutedPropertyChangedEventArgs(T oldValue, T newValue)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public T OldValue
        {
            get
            {
                return oldValue;
            }
        }

        public T NewValue
        {
            get
            {
                return newValue;
            }
        }
    }

    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);
}

namespace System.Windows.Input
{
    public class MouseButtonEventArgs
    {
        private Point position;
        private bool handled;

        public MouseButtonEventArgs(Point position)
        {
            this.position = position;
        }

        public bool Handled
        {
            get
            {
                return handled;
            }
            set
            {
                handled = value;
            }
        }

        // The pressed point is already relative to the pressed element.
        public Point GetPosition(UIElement relativeTo)
        {
            return position;
        }
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public class GestureEventArgs
    {
    }

    public class ManipulationStartedEventArgs
    {
    }
}

namespace System.Windows.Controls
{
    public class Slider : UIElement
    {
        private object defaultStyleKey;
        private double width = double.NaN;
        private double maximum;
        private double currentValue;

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        protected object DefaultStyleKey
        {
            get
            {
                return defaultStyleKey;
            }
            set
            {
                defaultStyleKey = value;
            }
        }

        public double Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        public double Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
            }
        }

        public double Value
        {
            get
            {
                return currentValue;
            }
            // This stub keeps any value and raises ValueChanged on each change without coercing it
            // into the Minimum to Maximum range, unlike the real Slider, which keeps Value within
            // that range.
            set
            {
                double oldValue = currentValue;
                if (value != oldValue)
                {
                    currentValue = value;
                    OnValueChanged(oldValue, value);
                }
            }
        }

        protected virtual void OnValueChanged(double oldValue, double newValue)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(oldValue, newValue));
            }
        }

        // The phone's slider marks a press handled, so only handlers added with handledEventsToo run.
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        protected virtual void OnTap(GestureEventArgs e)
        {
        }

        protected virtual void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
        }

        protected virtual void OnManipulationStarted(ManipulationStartedEventArgs e)
        {
        }
    }
}
