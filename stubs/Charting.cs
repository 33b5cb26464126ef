// Stands in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control): Mono's
// assembly of that name throws NotImplementedException from ChartAreas.Add, Series.Add and DataBind.
// Only what WorkPanel uses: a chart bound to a data source, one series per area, drawn as columns or a line.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Line }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        /// <summary>Points read by the last DataBind: X value and Y value.</summary>
        public List<KeyValuePair<object, double>> Points { get; } = new List<KeyValuePair<object, double>>();
    }

    public class Chart : Control
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public object DataSource { get; set; }

        public Chart() { BackColor = Color.White; DoubleBuffered = true; }

        /// <summary>Reads the points of every series from DataSource.</summary>
        public void DataBind()
        {
            foreach (Series s in Series)
            {
                s.Points.Clear();
                if (!(DataSource is IEnumerable list)) continue;
                foreach (object item in list)
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                    object x = props[s.XValueMember]?.GetValue(item);
                    object y = props[s.YValueMembers]?.GetValue(item);
                    s.Points.Add(new KeyValuePair<object, double>(x, y == null || y is DBNull ? 0 : Convert.ToDouble(y)));
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(40, 20, Width - 60, Height - 60);
            g.DrawRectangle(Pens.Gray, area);
            foreach (Series s in Series)
            {
                g.DrawString(s.Name, Font, Brushes.Black, 40, 2);
                int n = s.Points.Count;
                if (n == 0 || area.Width <= 0 || area.Height <= 0) continue;
                double max = 0;
                foreach (var p in s.Points) max = Math.Max(max, p.Value);
                // A tenth of room above the highest value, so that a line at the top is not hidden by the frame.
                max = max <= 0 ? 1 : max * 1.1;
                float step = (float)area.Width / n;
                PointF? last = null;
                for (int i = 0; i < n; i++)
                {
                    float h = (float)(s.Points[i].Value / max * area.Height);
                    float x = area.Left + i * step;
                    if (s.ChartType == SeriesChartType.Column)
                        g.FillRectangle(Brushes.SteelBlue, x + step * 0.15f, area.Bottom - h, step * 0.7f, h);
                    else
                    {
                        PointF pt = new PointF(x + step / 2, area.Bottom - h);
                        if (last.HasValue) g.DrawLine(Pens.SteelBlue, last.Value, pt);
                        last = pt;
                    }
                    object xv = s.Points[i].Key;
                    string label = xv is DateTime d ? d.ToString("dd.MM") : Convert.ToString(xv);
                    g.DrawString(label, Font, Brushes.Black, new RectangleF(x, area.Bottom + 2, step, 30));
                }
            }
        }
    }
}
