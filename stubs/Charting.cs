// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono assembly is an
// unimplemented shell: a column chart with a title, drawn with GDI+ on screen, on a printed page
// and into an image file by one routine.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None }

    public enum SeriesChartType { Column }

    public enum ChartImageFormat { Png, Jpeg }

    public class Chart : Control
    {
        public Chart()
        {
            Printing = new PrintingManager(this);
            Series.CollectionChanged += (sender, e) => Invalidate();
            BackColor = Color.White;
        }

        /// <summary>
        /// This stub stores Palette but ignores it and draws every column SteelBlue, whereas the
        /// library colours series from the palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        /// <summary>
        /// Titles are plain strings joined with spaces into one line in this stub, unlike the
        /// library's TitleCollection of Title objects.
        /// </summary>
        public List<string> Titles { get; } = new List<string>();

        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();

        public PrintingManager Printing { get; }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Width, Height))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(BackColor);
                    Draw(graphics, new Rectangle(0, 0, Width, Height));
                }
                bitmap.Save(imageFileName, format == ChartImageFormat.Jpeg ? ImageFormat.Jpeg : ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        // The title across the top, then one column per point scaled to the largest value, with
        // the point's label under it.
        internal void Draw(Graphics graphics, Rectangle bounds)
        {
            var format = new StringFormat { Alignment = StringAlignment.Center };
            var title = string.Join(" ", Titles);
            graphics.DrawString(title, Font, Brushes.Black, new RectangleF(bounds.X, bounds.Y + 4, bounds.Width, Font.Height), format);
            var points = Series.SelectMany(s => s.Points).ToList();
            if (points.Count == 0)
            {
                return;
            }
            double top = Math.Max(points.Max(p => p.YValues[0]), 0);
            double bottom = Math.Min(points.Min(p => p.YValues[0]), 0);
            double span = top > bottom ? top - bottom : 1;
            float plotTop = bounds.Y + 2 * Font.Height + 8;
            float plotHeight = bounds.Bottom - Font.Height - 4 - plotTop;
            float zero = plotTop + (float)(top / span) * plotHeight;
            float width = (float)bounds.Width / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                float left = bounds.X + i * width;
                float y = plotTop + (float)((top - points[i].YValues[0]) / span) * plotHeight;
                graphics.FillRectangle(Brushes.SteelBlue, left + width / 5, Math.Min(y, zero), width * 3 / 5, Math.Abs(zero - y));
                graphics.DrawString(points[i].AxisLabel, Font, Brushes.Black, new RectangleF(left, bounds.Bottom - Font.Height - 2, width, Font.Height), format);
            }
        }
    }

    public class PrintingManager
    {
        private readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
        }

        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            chart.Draw(graphics, position);
        }
    }

    public class Series
    {
        public SeriesChartType ChartType { get; set; }

        /// <summary>
        /// IsVisibleInLegend has no effect here, because this stub draws no legend or axes, unlike
        /// the library chart.
        /// </summary>
        public bool IsVisibleInLegend { get; set; }

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(object xValue, object yValue)
        {
            Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = new[] { Convert.ToDouble(yValue) } });
        }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }

        public double[] YValues { get; set; }
    }
}
