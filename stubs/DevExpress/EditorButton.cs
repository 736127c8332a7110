// Stands in for DevExpress.XtraEditors.Controls EditorButton, EditorButtonCollection and ButtonPredefines (designer holders).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only Combo is defined here; the DevExpress enum has many more kinds, such as Ellipsis and
    /// Close.
    /// </summary>
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }
    }
}
