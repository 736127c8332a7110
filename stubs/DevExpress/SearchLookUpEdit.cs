// Stands in for DevExpress.XtraEditors.SearchLookUpEdit: lists the rows of Properties.DataSource in a drop-down grid filtered as the user types, and sets EditValue to the ValueMember of the chosen row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : Control
    {
        private const int DropDownHeight = 220, DropDownMinWidth = 320;
        private readonly EditBox _text = new EditBox();
        private readonly Button _button = new Button();
        private readonly DataGridView _grid = new DataGridView();
        private IEnumerable _list;
        private PropertyDescriptorCollection _props = PropertyDescriptorCollection.Empty;
        private PropertyDescriptor[] _columns = new PropertyDescriptor[0];
        private List<object> _shown = new List<object>();
        private object _editValue;
        private bool _settingText, _nullShown;

        public SearchLookUpEdit()
        {
            Properties = new RepositoryItemSearchLookUpEdit(this);
            _text.Dock = DockStyle.Fill;
            _text.InputKey = k => _grid.Visible && (k == Keys.Enter || k == Keys.Escape);
            _text.TextChanged += HandleTextChanged;
            _text.KeyDown += HandleTextKeyDown;
            _text.Enter += (s, e) => { if (_nullShown) UpdateText(true); _text.SelectAll(); };
            _text.Leave += HandleLeave;
            // This drop button is always drawn, and Properties.Buttons is never read. DevExpress
            // builds the editor's buttons from that collection.
            _button.Dock = DockStyle.Right;
            _button.Width = 20;
            _button.Paint += (s, e) =>
            {
                int x = _button.Width / 2, y = _button.Height / 2;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 5, y - 2), new Point(x, y + 3) });
            };
            _button.TabStop = false;
            _button.Click += HandleButtonClick;
            Controls.Add(_text);
            Controls.Add(_button);
            Size = new Size(200, _text.PreferredHeight);

            _grid.Visible = false;
            _grid.VirtualMode = true;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.AllowUserToResizeRows = false;
            _grid.RowHeadersVisible = false;
            _grid.MultiSelect = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            _grid.BackgroundColor = SystemColors.Window;
            _grid.CellValueNeeded += (s, e) =>
            {
                if (e.RowIndex < _shown.Count) e.Value = Format(_columns[e.ColumnIndex].GetValue(_shown[e.RowIndex]));
            };
            _grid.CellClick += (s, e) => { if (e.RowIndex >= 0) Pick(e.RowIndex); };
            _grid.Leave += HandleLeave;
            UpdateText(false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemSearchLookUpEdit Properties { get; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                UpdateText(_text.Focused);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        // Called by Properties when DataSource, DisplayMember, ValueMember or NullText change.
        internal void OnPropertiesChanged()
        {
            object list = ListBindingHelper.GetList(Properties.DataSource);
            _list = list as IEnumerable;
            _props = list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
            // The columns come from the row type's properties of simple types, and Properties.View
            // is never read. DevExpress shows the columns of that GridView instead.
            _columns = _props.Cast<PropertyDescriptor>().Where(p => IsSimple(p.PropertyType)).ToArray();
            _grid.RowCount = 0;
            _grid.Columns.Clear();
            foreach (var p in _columns)
                _grid.Columns.Add(new DataGridViewTextBoxColumn { Name = p.Name, HeaderText = p.DisplayName });
            if (_grid.Visible) ShowDropDown(_text.Text);
            UpdateText(_text.Focused);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _text.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _grid.Dispose();
            base.Dispose(disposing);
        }

        private IEnumerable<object> Rows()
        {
            return _list == null || _list is string ? Enumerable.Empty<object>() : _list.Cast<object>();
        }

        private object ValueOf(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            return _props.Find(member, true)?.GetValue(row);
        }

        private object FindRow(object value)
        {
            return Rows().FirstOrDefault(r => HasValue(r, value));
        }

        // True when the row's ValueMember equals value, also when one is e.g. an int and the other a long or a string.
        private bool HasValue(object row, object value)
        {
            if (value == null || value is DBNull) return false;
            object v = ValueOf(row, Properties.ValueMember);
            return Equals(v, value) || (v != null && Convert.ToString(v, CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        // Shows the display text of the selected row; NullText (grey) when no row is selected and the box is not being edited.
        private void UpdateText(bool editing)
        {
            object row = FindRow(_editValue);
            _nullShown = row == null && !editing;
            _settingText = true;
            _text.Text = row != null ? Format(ValueOf(row, Properties.DisplayMember)) : _nullShown ? Properties.NullText : "";
            _settingText = false;
            _text.ForeColor = _nullShown ? SystemColors.GrayText : SystemColors.WindowText;
        }

        private void HandleTextChanged(object sender, EventArgs e)
        {
            if (!_settingText && _text.Focused) ShowDropDown(_text.Text);
        }

        private void HandleTextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Delete)) { CloseDropDown(); EditValue = null; UpdateText(true); }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (_grid.Visible) SelectRow((_grid.CurrentRow?.Index ?? -1) + (e.KeyCode == Keys.Down ? 1 : -1));
                else ShowDropDown("");
            }
            else if (e.KeyCode == Keys.Enter && _grid.Visible && _grid.CurrentRow != null) Pick(_grid.CurrentRow.Index);
            else if (e.KeyCode == Keys.Escape && _grid.Visible) { CloseDropDown(); UpdateText(true); _text.SelectAll(); }
            else return;
            e.Handled = e.SuppressKeyPress = true;
        }

        private void HandleButtonClick(object sender, EventArgs e)
        {
            if (_grid.Visible) { CloseDropDown(); UpdateText(true); return; }
            _text.Focus();
            ShowDropDown("");
        }

        private void HandleLeave(object sender, EventArgs e)
        {
            if (!IsHandleCreated) return;
            BeginInvoke((Action)(() =>
            {
                if (IsDisposed || _text.Focused || _grid.ContainsFocus) return;
                CloseDropDown();
                UpdateText(false);
            }));
        }

        // Opens the grid under the box (above it when there is more room there), inside the form, with the rows whose text holds every typed word.
        private void ShowDropDown(string filter)
        {
            Form form = FindForm();
            if (form == null) return;
            // The drop-down is a grid added to the form's controls and kept inside its client
            // area. DevExpress opens its popup in a separate window.
            if (_grid.Parent != form) form.Controls.Add(_grid);
            string[] words = filter.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            _shown = Rows().Where(r =>
            {
                string text = string.Join(" ", _columns.Select(c => Format(c.GetValue(r))));
                return words.All(word => text.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) >= 0);
            }).ToList();
            _grid.RowCount = 0;
            if (_grid.ColumnCount > 0) _grid.RowCount = _shown.Count;

            Point p = form.PointToClient(PointToScreen(Point.Empty));
            Size area = form.ClientSize;
            int w = Math.Min(Math.Max(Width, DropDownMinWidth), area.Width);
            int below = area.Height - p.Y - Height, above = p.Y;
            int h = Math.Min(Math.Min(DropDownHeight, _grid.ColumnHeadersHeight + Math.Max(1, _shown.Count) * _grid.RowTemplate.Height + SystemInformation.HorizontalScrollBarHeight), Math.Max(below, above));
            int y = below >= h || below >= above ? p.Y + Height : p.Y - h;
            _grid.SetBounds(Math.Max(0, Math.Min(p.X, area.Width - w)), y, w, h);
            _grid.Visible = true;
            _grid.BringToFront();
            SelectRow(Math.Max(0, _shown.FindIndex(r => HasValue(r, _editValue))));
        }

        private void SelectRow(int index)
        {
            if (_grid.RowCount == 0) return;
            index = Math.Max(0, Math.Min(index, _grid.RowCount - 1));
            _grid.CurrentCell = _grid.Rows[index].Cells[0];
        }

        private void Pick(int index)
        {
            object row = _shown[index];
            CloseDropDown();
            EditValue = ValueOf(row, Properties.ValueMember);
            UpdateText(true);
            _text.Focus();
            _text.SelectAll();
        }

        private void CloseDropDown()
        {
            _grid.Visible = false;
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

        // A text box that keeps Enter and Escape while the drop-down is open, instead of the form's accept/cancel buttons.
        private sealed class EditBox : TextBox
        {
            public Func<Keys, bool> InputKey;

            protected override bool IsInputKey(Keys keyData)
            {
                return InputKey(keyData) || base.IsInputKey(keyData);
            }
        }
    }
}
