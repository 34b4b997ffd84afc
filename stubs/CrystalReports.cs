// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine, CrystalDecisions.Windows.Forms), a report
// engine and viewer for Windows only: a report holds its text objects by name and a data source; the viewer shows
// the text objects as "Name: Text" lines, then the rows of each table of the data source.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObject
    {
        public string Name { get; set; }
    }

    public class TextObject : ReportObject
    {
        public TextObject(string name) { Name = name; }
        public string Text { get; set; } = "";
    }

    public class ReportObjects : Collection<ReportObject>
    {
        public ReportObject this[string name]
        {
            get
            {
                return this.FirstOrDefault(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase))
                    ?? throw new ArgumentException("The report has no object named '" + name + "'.");
            }
        }
    }

    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ReportDocument
    {
        internal object DataSource;
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public void SetDataSource(object dataSet) { DataSource = dataSet; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                List<string> lines = Lines();
                AutoScrollMinSize = new Size(lines.Select(l => TextRenderer.MeasureText(l, Font).Width + 20).DefaultIfEmpty(0).Max(),
                    lines.Count * Font.Height + 20);
                Invalidate();
            }
        }

        private List<string> Lines()
        {
            var lines = new List<string>();
            if (!(reportSource is ReportDocument report)) return lines;
            foreach (ReportObject o in report.ReportDefinition.ReportObjects)
                lines.Add(o.Name + ": " + (o as TextObject)?.Text);
            IEnumerable<DataTable> tables = report.DataSource is DataSet ds ? ds.Tables.Cast<DataTable>()
                : report.DataSource is DataTable dt ? new[] { dt } : new DataTable[0];
            foreach (DataTable table in tables)
            {
                lines.Add("");
                lines.Add(table.TableName + ": " + string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                    lines.Add(string.Join(" | ", row.ItemArray.Select(v => Convert.ToString(v))));
            }
            return lines;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<string> lines = Lines();
            for (int i = 0; i < lines.Count; i++)
                e.Graphics.DrawString(lines[i], Font, Brushes.Black, AutoScrollPosition.X + 10, AutoScrollPosition.Y + 10 + i * Font.Height);
        }
    }
}
