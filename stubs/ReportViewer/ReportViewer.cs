// Stands in for Microsoft.Reporting.WinForms.ReportViewer: no RDLC rendering; RefreshReport lists the rows of each report data source (and the parameters) in grids that can be printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly ToolStripLabel _title = new ToolStripLabel();
        private readonly Panel _body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private List<Section> _sections = new List<Section>();
        private PageSettings _pageSettings;

        public ReportViewer()
        {
            // The toolbar holds only a Print button and the title, where the library's toolbar
            // also pages, zooms, searches and exports.
            var tools = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add(new ToolStripButton("Print...", null, (s, e) => Print()));
            tools.Items.Add(_title);
            Controls.Add(_body);
            Controls.Add(tools);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LocalReport LocalReport { get; } = new LocalReport();

        private string Title
        {
            get { return LocalReport.DisplayName ?? LocalReport.ReportEmbeddedResource ?? LocalReport.ReportPath ?? ""; }
        }

        /// <summary>
        /// Grids are built at once on the calling thread, and this stub has no RenderingComplete
        /// event, whereas the library processes the report in the background and raises
        /// RenderingComplete when it is done.
        /// </summary>
        public void RefreshReport()
        {
            _sections = LocalReport.DataSources.Select(d => Section.From(d.Name, d.Value)).ToList();
            if (LocalReport.Parameters.Count > 0)
                _sections.Insert(0, new Section("Parameters", new[] { "Name", "Value" }, LocalReport.Parameters.Select(p => new[] { p.Name, p.Value }).ToList()));
            _title.Text = Title;

            _body.SuspendLayout();
            foreach (var c in _body.Controls.Cast<Control>().ToList()) c.Dispose();
            // Docked to the top in reverse order, so the first section ends up at the top.
            foreach (var s in Enumerable.Reverse(_sections))
            {
                var grid = new DataGridView
                {
                    Dock = DockStyle.Top, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                    BackgroundColor = SystemColors.Window
                };
                foreach (var h in s.Headers) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = h, SortMode = DataGridViewColumnSortMode.NotSortable });
                if (grid.ColumnCount > 0) foreach (var r in s.Rows) grid.Rows.Add(r);
                grid.Height = Math.Min(grid.ColumnHeadersHeight + s.Rows.Count * grid.RowTemplate.Height, 400) + SystemInformation.HorizontalScrollBarHeight + 4;
                _body.Controls.Add(grid);
                _body.Controls.Add(new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.BottomLeft, Font = new Font(Font, FontStyle.Bold), Text = s.Title + " (" + s.Rows.Count + ")" });
            }
            _body.ResumeLayout();
        }

        /// <summary>
        /// Until SetPageSettings is called, this returns a fresh PageSettings for the default
        /// printer, where the library takes the page size and margins from the report definition.
        /// </summary>
        public PageSettings GetPageSettings()
        {
            return (PageSettings)(_pageSettings ?? new PageSettings()).Clone();
        }

        public void SetPageSettings(PageSettings pageSettings)
        {
            if (pageSettings == null) throw new ArgumentNullException(nameof(pageSettings));
            _pageSettings = (PageSettings)pageSettings.Clone();
        }

        // Prints the sections as text tables in the page settings, through a print preview.
        private void Print()
        {
            var lines = new List<Tuple<string[], bool>>();
            foreach (var s in _sections)
            {
                lines.Add(Tuple.Create(new[] { s.Title }, true));
                lines.Add(Tuple.Create(s.Headers, true));
                lines.AddRange(s.Rows.Select(r => Tuple.Create(r, false)));
                lines.Add(Tuple.Create(new string[0], false));
            }
            int next = 0;
            var doc = new PrintDocument { DocumentName = Title, DefaultPageSettings = GetPageSettings() };
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                using (var font = new Font(Font.FontFamily, 9f))
                using (var bold = new Font(font, FontStyle.Bold))
                using (var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                {
                    Rectangle m = e.MarginBounds;
                    float lineHeight = bold.GetHeight(e.Graphics) + 2, y = m.Top;
                    for (; next < lines.Count && y + lineHeight <= m.Bottom; next++, y += lineHeight)
                    {
                        string[] cells = lines[next].Item1;
                        float w = (float)m.Width / Math.Max(1, cells.Length);
                        for (int i = 0; i < cells.Length; i++)
                            e.Graphics.DrawString(cells[i], lines[next].Item2 ? bold : font, Brushes.Black, new RectangleF(m.Left + i * w, y, w - 4, lineHeight), format);
                    }
                    e.HasMorePages = next < lines.Count;
                }
            };
            try
            {
                using (var preview = new PrintPreviewDialog { Document = doc })
                    preview.ShowDialog(FindForm());
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(this, ex.Message, Title);
            }
        }

        // One report data source as text: its name, column headers and rows. A source of one row is shown as name/value pairs.
        private sealed class Section
        {
            public Section(string title, string[] headers, List<string[]> rows)
            {
                Title = title;
                Headers = headers;
                Rows = rows;
            }

            public string Title { get; }
            public string[] Headers { get; }
            public List<string[]> Rows { get; }

            public static Section From(string name, object value)
            {
                object list = ListBindingHelper.GetList(value);
                var items = list is IEnumerable e && !(list is string) ? e.Cast<object>().ToList() : list == null ? new List<object>() : new List<object> { list };
                var props = (list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list))
                    .Cast<PropertyDescriptor>().Where(p => IsSimple(p.PropertyType)).ToList();
                if (items.Count == 1)
                    return new Section(name, new[] { "Field", "Value" }, props.Select(p => new[] { p.DisplayName, Format(p.GetValue(items[0])) }).ToList());
                return new Section(name, props.Select(p => p.DisplayName).ToArray(), items.Select(i => props.Select(p => Format(p.GetValue(i))).ToArray()).ToList());
            }

            private static string Format(object value)
            {
                return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            }

            private static bool IsSimple(Type t)
            {
                t = Nullable.GetUnderlyingType(t) ?? t;
                return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(TimeSpan);
            }
        }
    }
}
