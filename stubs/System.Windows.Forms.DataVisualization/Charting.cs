// Stand-in for System.Windows.Forms.DataVisualization (Mono ships it only as unimplemented
// stubs that throw): a chart control with the members SalesShop uses. DataBind reads the bound
// table's X and Y columns into each series' points, and the control draws them as plain columns.
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Imitates the charting control with plain properties: DataBind copies each series' X and Y
    /// columns from a DataTable into its points, and OnPaint draws the points of all series as one
    /// row of bars scaled to the largest value.
    /// </summary>
    public class Axis
    {
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
        public float MaximumAutoSize { get; set; }
    }

    /// <summary>
    /// Unlike the library's DataPoint, whose XValue is a double and whose Y values are an array,
    /// this one holds one text X and one double Y.
    /// </summary>
    public class DataPoint
    {
        public string XValue { get; set; }
        public double YValue { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public int BorderWidth { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public List<DataPoint> Points { get; } = new List<DataPoint>();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name] => this.First(s => s.Name == name);
    }

    public class Chart : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public object DataSource { get; set; }

        public void DataBind()
        {
            DataTable table = DataSource as DataTable;
            foreach (Series series in Series)
            {
                series.Points.Clear();
                // YValueMembers is taken as a single column name here, while the library reads it
                // as a comma-separated list of columns.
                if (table == null || !table.Columns.Contains(series.XValueMember) || !table.Columns.Contains(series.YValueMembers))
                    continue;
                foreach (DataRow row in table.Rows)
                    series.Points.Add(new DataPoint
                    {
                        XValue = row[series.XValueMember].ToString(),
                        YValue = row[series.YValueMembers] == DBNull.Value ? 0 : Convert.ToDouble(row[series.YValueMembers])
                    });
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<DataPoint> points = Series.SelectMany(s => s.Points).ToList();
            if (points.Count == 0)
                return;
            double max = Math.Max(points.Max(p => p.YValue), 1);
            float width = (float)Width / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                float height = (float)(points[i].YValue / max * (Height - 30));
                e.Graphics.FillRectangle(Brushes.SteelBlue, i * width + 4, Height - 15 - height, width - 8, height);
                e.Graphics.DrawString(points[i].XValue, Font, Brushes.Black, i * width + 4, Height - 15);
                if (Series.Any(s => s.IsValueShownAsLabel))
                    e.Graphics.DrawString(points[i].YValue.ToString("0.##"), Font, Brushes.Black, i * width + 4, Height - 30 - height);
            }
        }
    }
}
