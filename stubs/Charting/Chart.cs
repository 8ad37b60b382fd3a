// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships the assembly, but its
// collections throw NotImplementedException. A Chart keeps its areas, legends and series and
// draws each area as a band of columns (side by side, or stacked for StackedColumn) with GDI+.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only Column and StackedColumn exist here; the library's enum has many more chart types, such
    /// as Line, Bar and Pie.
    /// </summary>
    public enum SeriesChartType { Column = 10, StackedColumn = 11 }

    public class DataPoint
    {
        public string AxisLabel { get; set; } = "";
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint { AxisLabel = xValue.ToString(), YValues = yValue.Select(v => Convert.ToDouble(v)).ToArray() });
            return Count - 1;
        }
    }

    public class Series
    {
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCollection Points { get; } = new DataPointCollection();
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
    /// Unlike the library's named collections, these have no indexer by name, so a lookup goes
    /// through IndexOf, which gives -1 for an unknown name.
    /// </summary>
    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> name;
        private readonly Control owner;
        internal NamedCollection(Control owner, Func<T, string> name) { this.owner = owner; this.name = name; }
        public int IndexOf(string key) { return this.ToList().FindIndex(t => name(t) == key); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        internal SeriesCollection(Control owner) : base(owner, s => s.Name) { }
        public Series Add(string name) { Series s = new Series(name); Add(s); return s; }
    }

    public class ChartAreaCollection : NamedCollection<ChartArea>
    {
        internal ChartAreaCollection(Control owner) : base(owner, a => a.Name) { }
        public ChartArea Add(string name) { ChartArea a = new ChartArea { Name = name }; Add(a); return a; }
    }

    public class Chart : Control
    {
        private static readonly Color[] palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146) };

        public Chart()
        {
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            Legends = new NamedCollection<Legend>(this, l => l.Name);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; }
        public NamedCollection<Legend> Legends { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int band = Height / Math.Max(ChartAreas.Count, 1);
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                Series[] list = Series.Where(s => s.ChartArea == ChartAreas[a].Name || s.ChartArea == "" && a == 0).ToArray();
                int n = list.Length == 0 ? 0 : list.Max(s => s.Points.Count);
                if (n == 0) continue;
                Rectangle r = new Rectangle(70, a * band + 25, Width - 80, band - 55);
                // A series with fewer points than the longest counts as 0 at the missing
                // positions, and only the first Y value of each point is drawn.
                Func<Series, int, double> y = (s, i) => i < s.Points.Count ? s.Points[i].YValues[0] : 0;
                double max = Enumerable.Range(0, n).Max(i => list.Max(s => s.ChartType == SeriesChartType.StackedColumn
                    ? list.Where(t => t.ChartType == SeriesChartType.StackedColumn).Sum(t => y(t, i)) : y(s, i)));
                if (max <= 0) max = 1;
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
                g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
                g.DrawString(max.ToString("#,0"), Font, Brushes.Black, 0, r.Top);
                float w = (float)r.Width / n;
                for (int i = 0; i < n; i++)
                {
                    double below = 0;
                    for (int k = 0; k < list.Length; k++)
                    {
                        bool stacked = list[k].ChartType == SeriesChartType.StackedColumn;
                        float bw = stacked ? w * 0.8f : w * 0.8f / list.Length;
                        float x = r.Left + i * w + w * 0.1f + (stacked ? 0 : k * bw);
                        float top = r.Bottom - (float)((below + y(list[k], i)) / max * r.Height);
                        using (Brush b = new SolidBrush(palette[Series.IndexOf(list[k]) % palette.Length]))
                            g.FillRectangle(b, x, top, bw, (float)(y(list[k], i) / max * r.Height));
                        if (stacked) below += y(list[k], i);
                    }
                    g.DrawString(list.First(s => i < s.Points.Count).Points[i].AxisLabel, Font, Brushes.Black, r.Left + i * w, r.Bottom + 3);
                }
                // Any legend at all makes every series name appear in its own colour above the
                // area; the legends themselves, names included, are never read.
                for (int k = 0; k < list.Length && Legends.Count > 0; k++)
                    using (Brush b = new SolidBrush(palette[Series.IndexOf(list[k]) % palette.Length]))
                        g.DrawString(list[k].Name, Font, b, r.Right - 80 * (k + 1), a * band + 5);
            }
        }
    }
}
