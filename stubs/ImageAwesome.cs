// Stand-in for the FontAwesome.WPF library, which NuGet does not serve. There is no icon font here:
// it draws a plain placeholder mark, a ring with one spoke, that turns while Spin is true.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.fontawesome.io/icons/", "FontAwesome.WPF")]

namespace FontAwesome.WPF
{
    /// <summary>
    /// The icons the project asks for.
    /// </summary>
    public enum FontAwesomeIcon
    {
        Spinner
    }

    /// <summary>
    /// A placeholder icon that can spin.
    /// </summary>
    public class ImageAwesome : FrameworkElement
    {
        private bool spin;

        /// <summary>
        /// The icon to show; every icon draws the same placeholder mark.
        /// </summary>
        public FontAwesomeIcon Icon { get; set; }

        /// <summary>
        /// Turns the mark once a second while true.
        /// </summary>
        public bool Spin
        {
            get { return spin; }
            set
            {
                spin = value;
                var rotate = new RotateTransform();
                RenderTransformOrigin = new Point(0.5, 0.5);
                RenderTransform = rotate;
                if (spin)
                {
                    rotate.BeginAnimation(RotateTransform.AngleProperty, new DoubleAnimation(0, 360, TimeSpan.FromSeconds(1)) { RepeatBehavior = RepeatBehavior.Forever });
                }
            }
        }

        /// <summary>
        /// Draws the ring and its spoke.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            var pen = new Pen(Brushes.Gray, 3);
            var center = new Point(ActualWidth / 2, ActualHeight / 2);
            var radius = Math.Max(Math.Min(ActualWidth, ActualHeight) / 2 - 2, 0);
            drawingContext.DrawEllipse(null, pen, center, radius, radius);
            drawingContext.DrawLine(pen, center, new Point(center.X, center.Y - radius));
        }
    }
}
