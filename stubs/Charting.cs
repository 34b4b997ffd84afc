// Stand-in for the .NET chart control (System.Windows.Forms.DataVisualization.Charting), whose Mono build throws
// NotImplementedException as soon as a ChartArea or Series is added: a chart that draws each series as a line (and
// markers) over the axes of its chart area, with their minimum, maximum, interval grid, tick labels and titles.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum MarkerStyle { None = 0, Circle = 2 }

    public class Axis
    {
        internal ChartArea Area;
        private double minimum = double.NaN, maximum = double.NaN, interval;
        private string title = "";
        private StringAlignment titleAlignment = StringAlignment.Center;

        public double Minimum { get { return minimum; } set { minimum = value; Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Changed(); } }
        public double Interval { get { return interval; } set { interval = value; Changed(); } }
        public string Title { get { return title; } set { title = value; Changed(); } }
        public StringAlignment TitleAlignment { get { return titleAlignment; } set { titleAlignment = value; Changed(); } }

        private void Changed() { Area?.Chart?.Invalidate(); }

        // The drawn range and grid step: the set values, else taken from the data.
        internal void Scale(List<double> data, out double lo, out double hi, out double step)
        {
            lo = !double.IsNaN(minimum) ? minimum : data.Count > 0 ? Math.Min(0, data.Min()) : 0;
            hi = !double.IsNaN(maximum) ? maximum : data.Count > 0 ? data.Max() : 1;
            if (hi <= lo) hi = lo + 1;
            step = interval;
            if (step <= 0 || double.IsNaN(step) || (hi - lo) / step > 200)
            {
                double raw = (hi - lo) / 5, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
                step = (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
                if (double.IsNaN(minimum)) lo = Math.Floor(lo / step) * step;
                if (double.IsNaN(maximum)) hi = Math.Ceiling(hi / step) * step;
            }
        }
    }

    public class ChartArea
    {
        internal Chart Chart;

        public ChartArea(string name)
        {
            Name = name;
            AxisX = new Axis { Area = this };
            AxisY = new Axis { Area = this };
        }

        public string Name { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }

        internal void Draw(Graphics g, Rectangle box, List<Series> series, Font font)
        {
            var p = Rectangle.FromLTRB(box.Left + 30 + TextRenderer.MeasureText("-0000.00", font).Width, box.Top + 10, box.Right - 20, box.Bottom - 2 * font.Height - 12);
            if (p.Width <= 0 || p.Height <= 0) return;
            AxisX.Scale(series.SelectMany(s => s.Points.Xs).ToList(), out double x0, out double x1, out double dx);
            AxisY.Scale(series.SelectMany(s => s.Points.Ys).ToList(), out double y0, out double y1, out double dy);
            Func<double, float> px = x => p.Left + (float)((x - x0) / (x1 - x0) * p.Width);
            Func<double, float> py = y => p.Bottom - (float)((y - y0) / (y1 - y0) * p.Height);
            var center = new StringFormat { Alignment = StringAlignment.Center };
            var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            for (int i = 0; x0 + i * dx <= x1 + dx / 1e6; i++)
            {
                double v = Math.Round(x0 + i * dx, 9);
                g.DrawLine(Pens.LightGray, px(v), p.Top, px(v), p.Bottom);
                g.DrawString(v.ToString("0.######"), font, Brushes.Black, px(v), p.Bottom + 3, center);
            }
            for (int i = 0; y0 + i * dy <= y1 + dy / 1e6; i++)
            {
                double v = Math.Round(y0 + i * dy, 9);
                g.DrawLine(Pens.LightGray, p.Left, py(v), p.Right, py(v));
                g.DrawString(v.ToString("0.######"), font, Brushes.Black, p.Left - 3, py(v), right);
            }
            g.DrawRectangle(Pens.Black, p);
            g.DrawString(AxisX.Title, font, Brushes.Black, new RectangleF(p.Left, p.Bottom + font.Height + 6, p.Width, font.Height + 2),
                new StringFormat { Alignment = AxisX.TitleAlignment });
            GraphicsState state = g.Save();
            g.TranslateTransform(box.Left + 3, p.Bottom);
            g.RotateTransform(-90);
            g.DrawString(AxisY.Title, font, Brushes.Black, new RectangleF(0, 0, p.Height, font.Height + 2), new StringFormat { Alignment = AxisY.TitleAlignment });
            g.Restore(state);

            state = g.Save();
            g.SetClip(Rectangle.Inflate(p, 4, 4));
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Series s in series)
            {
                PointF[] pts = s.Points.Xs.Zip(s.Points.Ys, (x, y) => new PointF(px(x), py(y))).ToArray();
                using (var pen = new Pen(s.Color, s.BorderWidth))
                using (var brush = new SolidBrush(s.Color))
                {
                    if (pts.Length > 1) g.DrawLines(pen, pts);
                    if (s.MarkerStyle == MarkerStyle.Circle)
                        foreach (PointF q in pts) g.FillEllipse(brush, q.X - 3, q.Y - 3, 6, 6);
                }
            }
            g.Restore(state);
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart owner;
        internal ChartAreaCollection(Chart owner) { this.owner = owner; }

        protected override void InsertItem(int index, ChartArea item)
        {
            base.InsertItem(index, item);
            item.Chart = owner;
            owner.Invalidate();
        }
    }

    public class DataPointCollection
    {
        private readonly Series series;
        internal readonly List<double> Xs = new List<double>(), Ys = new List<double>();
        internal DataPointCollection(Series series) { this.series = series; }

        public void Clear()
        {
            Xs.Clear();
            Ys.Clear();
            series.Chart?.Invalidate();
        }

        public int AddXY(double xValue, double yValue)
        {
            Xs.Add(xValue);
            Ys.Add(yValue);
            series.Chart?.Invalidate();
            return Xs.Count - 1;
        }
    }

    public class Series
    {
        internal Chart Chart;

        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        public Color Color { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart owner;
        internal SeriesCollection(Chart owner) { this.owner = owner; }

        public Series this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name) ?? throw new ArgumentException("The chart has no series named '" + name + "'."); }
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Chart = owner;
            owner.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count > 0) ChartAreas[0].Draw(e.Graphics, ClientRectangle, Series.ToList(), Font);
        }
    }
}
