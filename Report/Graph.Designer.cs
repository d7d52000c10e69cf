namespace SalesShop.Report
{
    partial class Graph
    {
        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2HtmlLabel Title_lbl;
        private System.Windows.Forms.DataVisualization.Charting.Chart Graph_chart;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.Title_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Graph_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SuspendLayout();
            // 
            // Title_lbl
            // 
            this.Title_lbl.AutoSize = true;
            this.Title_lbl.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.Title_lbl.Location = new System.Drawing.Point(20, 15);
            this.Title_lbl.Name = "Title_lbl";
            // 
            // Graph_chart
            // 
            this.Graph_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.Title = "Date";
            chartArea1.AxisY.Title = "Amount";
            chartArea1.Name = "ChartArea1";
            this.Graph_chart.ChartAreas.Add(chartArea1);
            this.Graph_chart.Location = new System.Drawing.Point(20, 50);
            this.Graph_chart.Name = "Graph_chart";
            series1.ChartArea = "ChartArea1";
            series1.Name = "Amount";
            this.Graph_chart.Series.Add(series1);
            this.Graph_chart.Size = new System.Drawing.Size(840, 480);
            // 
            // Graph
            // 
            this.ClientSize = new System.Drawing.Size(880, 550);
            this.Controls.Add(this.Graph_chart);
            this.Controls.Add(this.Title_lbl);
            this.Name = "Graph";
            this.Text = "Graph";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
