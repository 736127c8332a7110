// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit: the settings of a SearchLookUpEdit.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : ISupportInitialize
    {
        private readonly SearchLookUpEdit _owner;
        private object _dataSource;
        private string _displayMember = "", _valueMember = "", _nullText = "";
        private int _initCount;

        /// <summary>
        /// Here the item belongs to one owning editor, and only that editor can create it.
        /// DevExpress gives this class a public parameterless constructor.
        /// </summary>
        internal RepositoryItemSearchLookUpEdit(SearchLookUpEdit owner) { _owner = owner; }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public GridView View { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Changed(); }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value ?? ""; Changed(); }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value ?? ""; Changed(); }
        }

        public string NullText
        {
            get { return _nullText; }
            set { _nullText = value ?? ""; Changed(); }
        }

        public void BeginInit() { _initCount++; }

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            Changed();
        }

        private void Changed()
        {
            if (_initCount == 0) _owner.OnPropertiesChanged();
        }
    }
}
