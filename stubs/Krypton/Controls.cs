// Stands in for the Krypton toolkit: panels, form, labels, input, list and grid controls on their Windows Forms bases.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPanel : Panel, ISupportInitialize
    {
        private PaletteBackStyle _backStyle = PaletteBackStyle.PanelClient;

        public KryptonPanel()
        {
            StateCommon = new PaletteBack(ApplyBack);
            BackColor = Theme.PanelBack;
            Theme.Follow(this, ApplyBack);
        }

        public PaletteBack StateCommon { get; }

        public PaletteBackStyle PanelBackStyle
        {
            get => _backStyle;
            set { _backStyle = value; ApplyBack(); }
        }

        internal virtual void ApplyBack() =>
            BackColor = StateCommon.Color1.IsEmpty ? Theme.BackFor(_backStyle) : StateCommon.Color1;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Client panel of KryptonGroupBox and KryptonHeaderGroup.</summary>
    public sealed class KryptonGroupPanel : KryptonPanel
    {
        private readonly bool _ambient;

        internal KryptonGroupPanel(bool ambientBack)
        {
            _ambient = ambientBack;
            if (ambientBack) BackColor = Color.Empty;
        }

        internal override void ApplyBack()
        {
            if (_ambient && StateCommon.Color1.IsEmpty && PanelBackStyle == PaletteBackStyle.PanelClient) BackColor = Color.Empty;
            else base.ApplyBack();
        }
    }

    public sealed class KryptonSplitterPanel : KryptonPanel
    {
        internal KryptonSplitterPanel() { Dock = DockStyle.Fill; }
    }

    public class KryptonForm : Form
    {
        private PaletteBackStyle _groupBackStyle = PaletteBackStyle.FormMain;

        public KryptonForm()
        {
            BackColor = Theme.PanelBack;
            Theme.Follow(this, () => BackColor = Theme.BackFor(_groupBackStyle));
        }

        public PaletteBackStyle GroupBackStyle
        {
            get => _groupBackStyle;
            set { _groupBackStyle = value; BackColor = Theme.BackFor(value); }
        }
    }

    public class KryptonLabel : Label
    {
        private Color _appliedColor = Color.Empty;

        public KryptonLabel()
        {
            Values = new ContentValues(this, ApplyState);
            StateCommon = new PaletteContent(ApplyState);
            AutoSize = true;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ContentValues Values { get; }
        public PaletteContent StateCommon { get; }
        public LabelStyle LabelStyle { get; set; } = LabelStyle.NormalControl;

        internal virtual void ApplyState()
        {
            var st = StateCommon.ShortText;
            if (st.Font != null) Font = st.Font;
            if (st.Color1 != _appliedColor) { ForeColor = st.Color1; _appliedColor = st.Color1; }
            Image = Values.ShownImage();
            ImageAlign = ContentAlignment.MiddleLeft;
            // With an image the text sits right after it (the label sizes itself to image plus text).
            TextAlign = Theme.Align(st.TextH, st.TextV, Image != null ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft);
            if (AutoSize) Size = GetPreferredSize(Size.Empty);
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            if (Image == null) return size;
            return new Size(size.Width + Image.Width + StateCommon.AdjacentGap, Math.Max(size.Height, Image.Height + 2));
        }
    }

    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel()
        {
            ForeColor = Theme.LinkText;
            Cursor = Cursors.Hand;
        }

        public event EventHandler LinkClicked;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Font = new Font(Font, Font.Style | FontStyle.Underline);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Font = new Font(Font, Font.Style & ~FontStyle.Underline);
        }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            StateCommon = new PaletteWrapLabel(ApplyState);
            AutoSize = true;
        }

        public PaletteWrapLabel StateCommon { get; }

        private void ApplyState()
        {
            if (StateCommon.Font != null) Font = StateCommon.Font;
            if (!StateCommon.TextColor.IsEmpty) ForeColor = StateCommon.TextColor;
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new ContentValues(this, null);
            AutoSize = true;
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; } = LabelStyle.NormalControl;
    }

    public class KryptonRadioButton : RadioButton
    {
        private Color _appliedColor = Color.Empty;

        public KryptonRadioButton()
        {
            Values = new ContentValues(this, null);
            StateCommon = new PaletteContent(ApplyState);
            AutoSize = true;
        }

        public ContentValues Values { get; }
        public PaletteContent StateCommon { get; }

        private void ApplyState()
        {
            var st = StateCommon.ShortText;
            if (st.Font != null) Font = st.Font;
            if (st.Color1 != _appliedColor) { ForeColor = st.Color1; _appliedColor = st.Color1; }
        }
    }

    /// <summary>Applies StateCommon of the text input controls onto the Windows Forms control.</summary>
    internal static class InputState
    {
        internal static void Apply(Control c, PaletteInputControl state)
        {
            c.BackColor = state.Back.Color1.IsEmpty ? SystemColors.Window : state.Back.Color1;
            c.ForeColor = state.Content.Color1.IsEmpty ? SystemColors.WindowText : state.Content.Color1;
            if (state.Content.Font != null) c.Font = state.Content.Font;
        }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox() { StateCommon = new PaletteInputControl(() => InputState.Apply(this, StateCommon)); }
        public PaletteInputControl StateCommon { get; }
    }

    public class KryptonMaskedTextBox : MaskedTextBox
    {
        public KryptonMaskedTextBox() { StateCommon = new PaletteInputControl(() => InputState.Apply(this, StateCommon)); }
        public PaletteInputControl StateCommon { get; }
        public PaletteMode PaletteMode { get; set; } = PaletteMode.Global;
        // Krypton's box takes a null Text as ""; Mono's MaskedTextBox throws on it.
        public override string Text { get => base.Text; set => base.Text = value ?? ""; }
    }

    public class KryptonRichTextBox : RichTextBox
    {
        public KryptonRichTextBox() { StateCommon = new PaletteInputControl(() => InputState.Apply(this, StateCommon)); }
        public PaletteInputControl StateCommon { get; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public KryptonComboBox() { StateCommon = new PaletteInputControl(() => InputState.Apply(this, StateCommon)); }
        public PaletteInputControl StateCommon { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        /// <summary>The date the drop-down calendar marks as today.</summary>
        public DateTime CalendarTodayDate { get; set; } = DateTime.Today;
        public string CalendarTodayFormat { get; set; } = "d";

        /// <summary>The value as object: a DateTime sets Value, null clears the check box when one is shown.</summary>
        public object ValueNullable
        {
            get => ShowCheckBox && !Checked ? null : (object)Value;
            set
            {
                if (value is DateTime d) { Value = d; if (ShowCheckBox) Checked = true; }
                else if (ShowCheckBox) Checked = false;
            }
        }
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            EnableHeadersVisualStyles = false;
            ApplyTheme();
            Theme.Follow(this, ApplyTheme);
        }

        private void ApplyTheme()
        {
            BackgroundColor = Theme.PanelBack;
            ColumnHeadersDefaultCellStyle.BackColor = Theme.PanelAlternate;
            ColumnHeadersDefaultCellStyle.ForeColor = Theme.HeadingText;
            GridColor = Theme.Border;
        }
    }

    /// <summary>Grid column edited with a combo box whose choices come from Items (read each time editing starts).</summary>
    public class KryptonDataGridViewComboBoxColumn : DataGridViewColumn
    {
        public KryptonDataGridViewComboBoxColumn() : base(new ComboCell()) { }

        public StringCollection Items { get; } = new StringCollection();

        public override object Clone()
        {
            var copy = (KryptonDataGridViewComboBoxColumn)base.Clone();
            foreach (string s in Items) copy.Items.Add(s);
            return copy;
        }

        /// <summary>Shows the value as text; edits it in a ComboEditor filled from the column's Items.</summary>
        internal class ComboCell : DataGridViewCell
        {
            public override Type EditType => typeof(ComboEditor);
            public override Type FormattedValueType => typeof(string);

            public override bool KeyEntersEditMode(KeyEventArgs e) =>
                (char.IsLetterOrDigit((char)e.KeyCode) || e.KeyCode == Keys.F2 || e.KeyCode == Keys.Space) && !e.Control && !e.Alt;

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle cellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, cellStyle);
                if (!(DataGridView.EditingControl is ComboEditor box)) return;
                box.Items.Clear();
                if (OwningColumn is KryptonDataGridViewComboBoxColumn column)
                    foreach (string s in column.Items) box.Items.Add(s);
                box.Text = initialFormattedValue as string ?? "";
                box.ApplyCellStyleToEditingControl(cellStyle);
                box.EditingControlValueChanged = false;
            }

            protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle bounds, int rowIndex, DataGridViewElementStates state,
                object value, object formattedValue, string errorText, DataGridViewCellStyle style, DataGridViewAdvancedBorderStyle border,
                DataGridViewPaintParts parts)
            {
                bool selected = (state & DataGridViewElementStates.Selected) != 0;
                if ((parts & DataGridViewPaintParts.Background) != 0)
                    using (var b = new SolidBrush(selected ? style.SelectionBackColor : style.BackColor)) g.FillRectangle(b, bounds);
                if ((parts & DataGridViewPaintParts.Border) != 0)
                    PaintBorder(g, clipBounds, bounds, style, border);
                if ((parts & DataGridViewPaintParts.ContentForeground) != 0 && !IsInEditMode && formattedValue is string text)
                    TextRenderer.DrawText(g, text, style.Font, Rectangle.Inflate(bounds, -3, 0), selected ? style.SelectionForeColor : style.ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }

        internal class ComboEditor : ComboBox, IDataGridViewEditingControl
        {
            public DataGridView EditingControlDataGridView { get; set; }
            public object EditingControlFormattedValue { get => Text; set => Text = value as string ?? ""; }
            public int EditingControlRowIndex { get; set; }
            public bool EditingControlValueChanged { get; set; }
            public Cursor EditingPanelCursor => Cursors.Default;
            public bool RepositionEditingControlOnValueChange => false;

            public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
            {
                Font = style.Font;
                ForeColor = style.ForeColor;
            }

            public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
            {
                switch (key & Keys.KeyCode)
                {
                    case Keys.Up: case Keys.Down: case Keys.PageUp: case Keys.PageDown: case Keys.F4:
                    case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End:
                        return true;
                    default:
                        return !dataGridViewWantsInputKey;
                }
            }

            public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;

            public void PrepareEditingControlForEdit(bool selectAll)
            {
                if (selectAll) SelectAll();
            }

            private void Changed()
            {
                EditingControlValueChanged = true;
                EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            }

            protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); Changed(); }
            protected override void OnTextUpdate(EventArgs e) { base.OnTextUpdate(e); Changed(); }
        }
    }

    public class KryptonSplitContainer : SplitContainer, ISupportInitialize
    {
        public KryptonSplitContainer()
        {
            Panel1 = new KryptonSplitterPanel();
            Panel2 = new KryptonSplitterPanel();
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            BackColor = Theme.PanelAlternate;
            Theme.Follow(this, () => BackColor = Theme.PanelAlternate);
        }

        public new KryptonSplitterPanel Panel1 { get; }
        public new KryptonSplitterPanel Panel2 { get; }

        // The .NET SplitContainer has BeginInit/EndInit (delaying SplitterDistance); Mono's has not.
        void ISupportInitialize.BeginInit() => CallBase("BeginInit");
        void ISupportInitialize.EndInit() => CallBase("EndInit");

        private void CallBase(string name) =>
            typeof(SplitContainer).GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null)?.Invoke(this, null);
    }
}
