using Xamarin.Forms;

namespace FirstBritishWords
{
    /// <summary>
    /// Constructing this sets label.FontSize as a side effect, so the label keeps the last size
    /// measured.
    /// </summary>
    internal struct FontCalc
    {
        public FontCalc(Label label, double fontSize, double containerWidth, double containerHeight) : this()
        {
            FontSize = fontSize;

            // Measure once and reuse the values
            label.FontSize = fontSize;

            SizeRequest sizeRequest = label.Measure(containerWidth, containerHeight);

            // Store results for later use
            TextHeight = sizeRequest.Request.Height;
            TextWidth = sizeRequest.Request.Width;
        }

        public double FontSize { get; private set; }
        public double TextHeight { get; private set; }
        public double TextWidth { get; private set; }
    }

    public static class LabelFontResizer
    {
        /// <summary>
        /// Binary search between 10 and 200. Returns 10 even if nothing fits. Afterwards the
        /// label's FontSize is the last midpoint tried, not the result.
        /// </summary>
        public static double ResizeLabelFont(View container, Label label, double maxWidth, double fallbackHeight)
        {
            /* find the largest font size at which the label fits inside the container */

            // fall back to the given dimensions when the container has not been laid out yet
            double containerWidth = container.Width;
            double containerHeight = container.Height;

            // Covers both zero and the unlaid-out -1 width.
            if (container.Width <= 0)
            {
                containerWidth = maxWidth;
            }

            if (container.Height <= 0)
            {
                containerHeight = fallbackHeight;
            }

            var min = new FontCalc(label, 10, containerWidth, containerHeight);
            var max = new FontCalc(label, 200, containerWidth, containerHeight);

            // The gap halves from 190, so this takes 8 measurements.
            while ((max.FontSize - min.FontSize) > 1)
            {
                var midSize = (min.FontSize + max.FontSize) / 2;
                var mid = new FontCalc(label, midSize, containerWidth, containerHeight);

                // Strict comparison, so an exact fit counts as too large.
                if (mid.TextHeight < containerHeight
                    && mid.TextWidth < containerWidth)
                {
                    min = mid;
                }
                else
                {
                    max = mid;
                }
            }

            return min.FontSize;
        }
    }
}
