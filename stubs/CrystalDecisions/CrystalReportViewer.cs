// Stand-in for Crystal Reports' viewer (CrystalDecisions.Windows.Forms.CrystalReportViewer): a plain WinForms control
// that shows the text objects of the report set as ReportSource, then every table of the report's data that has rows
// (a title and a grid each), and prints the same content.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly Panel page = new Panel();
        private readonly ToolStrip toolStrip = new ToolStrip();
        private object reportSource;
        private int zoomLevel = 1;
        private List<string> printLines;
        private int printIndex;

        public CrystalReportViewer()
        {
            page.Dock = DockStyle.Fill;
            page.AutoScroll = true;
            page.BackColor = Color.White;
            // The toolbar holds only a print button, whereas the real viewer's toolbar also offers
            // export, zoom, search and page navigation.
            toolStrip.Items.Add("Imprimer", null, Print_Click);
            Controls.Add(page);
            Controls.Add(toolStrip);
        }

        /// <summary>
        /// These settings are only stored and change nothing in this stub, while the real viewer
        /// uses them to show or hide its group tree, drill-down and toolbar buttons.
        /// </summary>
        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool EnableDrillDown { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowRefreshButton { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                // Each set redraws at once from the report's text objects and non-empty tables,
                // not from the report's designed page layout as the real viewer draws it.
                ShowReport();
            }
        }

        // 1: page width; any other level: each column keeps its content's width.
        public void Zoom(int zoomLevel)
        {
            // In the real viewer 2 shows the whole page and other values are percentages; here no
            // level scales the content.
            this.zoomLevel = zoomLevel;
            ShowReport();
        }

        private ReportDocument Report
        {
            get { return reportSource as ReportDocument; }
        }

        private List<string> Texts()
        {
            List<string> texts = new List<string>();
            foreach (ReportObject reportObject in Report.ReportDefinition.ReportObjects)
                if (reportObject is TextObject)
                    texts.Add(((TextObject)reportObject).Text);
            return texts;
        }

        private List<DataTable> Tables()
        {
            List<DataTable> tables = new List<DataTable>();
            if (Report.Data != null)
                foreach (DataTable table in Report.Data.Tables)
                    if (table.Rows.Count > 0)
                        tables.Add(table);
            return tables;
        }

        private void ShowReport()
        {
            while (page.Controls.Count > 0)
                page.Controls[0].Dispose();
            if (Report == null)
                return;
            List<Control> blocks = new List<Control>();
            foreach (string text in Texts())
                blocks.Add(NewLabel(text));
            foreach (DataTable table in Tables())
            {
                blocks.Add(NewLabel(table.TableName));
                blocks.Add(NewGrid(table));
            }
            // Controls docked at the top stack upwards, so the last block goes in first.
            for (int i = blocks.Count - 1; i >= 0; i--)
            {
                blocks[i].Dock = DockStyle.Top;
                page.Controls.Add(blocks[i]);
            }
        }

        private Label NewLabel(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.Font = new Font(Font, FontStyle.Bold);
            label.Height = label.PreferredHeight + 6;
            label.TextAlign = ContentAlignment.BottomLeft;
            return label;
        }

        private DataGridView NewGrid(DataTable table)
        {
            DataGridView grid = new DataGridView();
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = Color.White;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.DefaultCellStyle.SelectionBackColor = grid.DefaultCellStyle.BackColor;
            grid.DefaultCellStyle.SelectionForeColor = grid.DefaultCellStyle.ForeColor;
            foreach (DataColumn column in table.Columns)
                grid.Columns.Add(column.ColumnName, column.ColumnName);
            foreach (DataRow row in table.Rows)
                grid.Rows.Add(row.ItemArray);
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // No cell is narrower than its text, so a row is as high as its cell with the most lines.
            foreach (DataGridViewRow row in grid.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    row.Height = Math.Max(row.Height, TextRenderer.MeasureText(Convert.ToString(cell.Value), grid.Font).Height + 8);
            if (zoomLevel == 1)
            {
                // Page width: the columns share the width, none narrower than its content.
                foreach (DataGridViewColumn column in grid.Columns)
                    column.MinimumWidth = column.Width;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            // The page scrolls, not the grid: the grid is as high as its rows.
            int height = grid.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight + 2;
            foreach (DataGridViewRow row in grid.Rows)
                height += row.Height;
            grid.Height = height;
            return grid;
        }

        private void Print_Click(object sender, EventArgs e)
        {
            if (Report == null)
                return;
            // The printout is plain text lines, with columns joined by " | ", not the formatted
            // report pages the real viewer prints.
            printLines = Texts();
            foreach (DataTable table in Tables())
            {
                printLines.Add("");
                printLines.Add(table.TableName);
                List<string> names = new List<string>();
                foreach (DataColumn column in table.Columns)
                    names.Add(column.ColumnName);
                printLines.Add(string.Join(" | ", names));
                foreach (DataRow row in table.Rows)
                    printLines.Add(string.Join(" | ", row.ItemArray));
            }
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                printIndex = 0;
                document.PrintPage += PrintPage;
                document.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle margins = e.MarginBounds;
            float y = margins.Top;
            while (printIndex < printLines.Count)
            {
                SizeF size = e.Graphics.MeasureString(printLines[printIndex], Font, margins.Width);
                if (y + size.Height > margins.Bottom && y > margins.Top)
                    break;
                e.Graphics.DrawString(printLines[printIndex], Font, Brushes.Black, new RectangleF(margins.Left, y, margins.Width, size.Height));
                y += size.Height;
                printIndex++;
            }
            e.HasMorePages = printIndex < printLines.Count;
        }
    }
}
