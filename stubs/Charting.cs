// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono ships that assembly as a shell whose Chart throws NotImplementedException): a chart control that binds its series to a DataTable and draws each as a line with its values.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only Spline exists here; the real enum has many chart types, and OnPaint below draws every
    /// series as a curve whatever this says.
    /// </summary>
    public enum SeriesChartType
    {
        Spline
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// One bound point: the text of the X member and the number of the Y member.
    /// </summary>
    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double YValue { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        /// <summary>
        /// Starts blue in this stub; the real Series starts at Color.Empty and gets a palette color
        /// when drawn.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public Color MarkerColor { get; set; }
        public Color LabelBorderColor { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public Collection<DataPoint> Points { get; } = new Collection<DataPoint>();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                {
                    if (s.Name == name) return s;
                }
                throw new ArgumentException("no series " + name);
            }
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private object dataSource;

        public Chart()
        {
            DoubleBuffered = true;
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Fills each series that names its members with one point per row of the DataTable;
        /// rows whose Y text is no number are left out.
        /// </summary>
        private void Bind()
        {
            DataTable dt = dataSource as DataTable;
            if (dt == null) return;
            foreach (Series s in Series)
            {
                if (string.IsNullOrEmpty(s.XValueMember) || string.IsNullOrEmpty(s.YValueMembers)) continue;
                s.Points.Clear();
                foreach (DataRow r in dt.Rows)
                {
                    double y;
                    if (double.TryParse(r[s.YValueMembers].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                    {
                        s.Points.Add(new DataPoint { AxisLabel = r[s.XValueMember].ToString(), YValue = y });
                    }
                }
            }
        }

        /// <summary>
        /// ChartAreas, Legends, ChartType and LabelBorderColor go unused: every series is drawn in
        /// one plot box on one shared Y range with its name at the right, whereas the real control
        /// lays out each named chart area and legend.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Bind();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle area = new Rectangle(50, 20, Math.Max(1, Width - 120), Math.Max(1, Height - 60));
            g.FillRectangle(Brushes.White, area);
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            double min = double.MaxValue, max = double.MinValue;
            foreach (Series s in Series)
            {
                foreach (DataPoint p in s.Points)
                {
                    min = Math.Min(min, p.YValue);
                    max = Math.Max(max, p.YValue);
                }
            }
            if (min > max) return;
            if (max - min < 1e-9) { min -= 1; max += 1; }
            double pad = (max - min) * 0.1;
            min -= pad;
            max += pad;
            g.DrawString(max.ToString("0.##"), Font, Brushes.Black, 2, area.Top - 6);
            g.DrawString(min.ToString("0.##"), Font, Brushes.Black, 2, area.Bottom - 6);
            int legendY = area.Top;
            foreach (Series s in Series)
            {
                int n = s.Points.Count;
                if (n == 0) continue;
                PointF[] pts = new PointF[n];
                for (int i = 0; i < n; i++)
                {
                    float x = area.Left + (float)area.Width * (i + 0.5f) / n;
                    float y = area.Bottom - (float)((s.Points[i].YValue - min) / (max - min) * area.Height);
                    pts[i] = new PointF(x, y);
                }
                using (Pen pen = new Pen(s.Color, 2))
                {
                    if (n > 1) g.DrawCurve(pen, pts);
                }
                using (Brush marker = new SolidBrush(s.MarkerColor.IsEmpty ? s.Color : s.MarkerColor))
                {
                    for (int i = 0; i < n; i++)
                    {
                        g.FillEllipse(marker, pts[i].X - 3, pts[i].Y - 3, 6, 6);
                        if (s.IsValueShownAsLabel)
                        {
                            g.DrawString(s.Points[i].YValue.ToString(CultureInfo.InvariantCulture), Font, Brushes.Black, pts[i].X + 3, pts[i].Y - 16);
                        }
                        g.DrawString(s.Points[i].AxisLabel, Font, Brushes.Black, pts[i].X - 20, area.Bottom + 4);
                    }
                }
                using (Brush b = new SolidBrush(s.Color))
                {
                    g.DrawString(s.Name, Font, b, area.Right + 8, legendY);
                }
                legendY += 16;
            }
        }
    }
}
