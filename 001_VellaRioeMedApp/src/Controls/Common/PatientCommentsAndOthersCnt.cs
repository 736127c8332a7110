/*
 * A WinForms user control that shows and edits a patient's comment selections, insurance and TPA
 * details, and referring and family doctors. Master lists sit in static fields shared by every
 * instance and are filled by LoadMasterData, which does nothing once it has run successfully or
 * when the comment list already has entries. Init binds those lists to the check lists, combo
 * boxes and lookups. Setting PatientId loads that patient's row and shows its stored values in the
 * controls, with comment selections kept as comma-separated id strings. Save reads the controls
 * back into a freshly fetched copy of the row, so Init must run before PatientId is set and before
 * Save.
 */
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Model;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Entity;

namespace VellaRio.eMedApp.Controls.Common
{
    public class PatientCommentsAndOthersCnt : UserControl
    {
        /// <summary>
        /// Row read by LoadPatientMaster; it stays null until a patient is loaded, and Save uses
        /// that null as its signal to do nothing.
        /// </summary>
        PatientMaster _patientMaster;
        /// <summary>
        /// These static lists start as the references held by CacheHelper and are shared by all
        /// instances; LoadMasterData reassigns only this class's fields, not CacheHelper's.
        /// </summary>
        static List<Comment> _comments = CacheHelper._comments;
        static List<InsuranceCompanyMaster> _insComp = CacheHelper._insComp;
        static List<TPAMaster> _tpaMaster = CacheHelper._tpaMaster;
        static List<Speciality> _speciality = CacheHelper._speciality;
        long _patId;
        /// <summary>
        /// Cleared after the first completed LoadMasterData so later calls skip the database.
        /// </summary>
        static bool _loadMaster = true;
        static List<PractitionerView> _practioner = CacheHelper._practioner;

        static List<GenericMaster> _drugComments = CacheHelper._drugComments;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel26;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_tpaDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_insCompanyDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_tpaNoTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_insuPNoTB;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckedListBox m_adminCB;
        private System.Windows.Forms.CheckedListBox m_drugCB;
        private System.Windows.Forms.CheckedListBox m_medicalCB;
        private DevExpress.XtraEditors.SearchLookUpEdit m_familyDD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SearchLookUpEdit m_referDD;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.ComponentModel.IContainer components = null;

        public PatientCommentsAndOthersCnt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the static master lists in one database context. It returns early if comments are
        /// already present or a load has already finished, and the flag is set only after the
        /// context closes, so an exception inside leaves the next call free to retry.
        /// </summary>
        public static void LoadMasterData()
        {
            if (_comments != null && _comments.Count > 0) return;
            if (!_loadMaster) return;
            using (var ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                _comments = db.Comments.ToList();
                _insComp = db.InsuranceCompanyMasters.OrderBy(i => i.Name).ToList();
                _tpaMaster = db.TPAMasters.OrderBy(i => i.NAME).ToList();
                _speciality = db.Specialities.ToList();
                _drugComments = db.GenericMasters.ToList();
                // Practitioners are projected into PractitionerView and sorted by first name, so
                // both doctor lookups share one ordered list.
                _practioner = db.MedicalPractioners.Select(x => new PractitionerView() { FirstName = x.FirstName, MiddleName = x.Middlename, LastName = x.Lastname, Establishment = x.ESTABLISHMENT, Id = x.Id, Speciality = x.Speciality }).OrderBy(i => i.FirstName).ToList();
                // Speciality arrives as text that may hold a speciality id; a parsable id with a
                // match is replaced by its name, e.g. "3" becomes the Name of speciality 3, while
                // a non-numeric value such as "Cardio" makes Parse throw, the empty catch skips it
                // and the text stays as it was.
                foreach (var practitionerView in _practioner)
                {
                    if (!String.IsNullOrWhiteSpace(practitionerView.Speciality))
                    {
                        try
                        {
                            long sid = long.Parse(practitionerView.Speciality);
                            var spec = _speciality.Where(i => i.Id == sid).FirstOrDefault();
                            if (spec != null)
                            {
                                practitionerView.Speciality = spec.Name;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            _loadMaster = false;
        }

        /// <summary>
        /// Binds every control from the static lists; LoadPatientMaster relies on this having run,
        /// since it selects and checks items that must already be in the controls.
        /// </summary>
        public void Init()
        {
            LoadMasterData();
            LoadInsCompany();
            LoadTPA();
            LoadPractitioner();
            LoadComment(m_adminCB, CommentType.Administrative);
            LoadDrugComments();
            LoadComment(m_medicalCB, CommentType.Disease);
        }

        private void LoadDrugComments()
        {
            m_drugCB.DataSource = _drugComments;
            m_drugCB.ValueMember = "Id";
            m_drugCB.DisplayMember = "Name";
        }

        /// <summary>
        /// Both lookups use the same list and store the practitioner Id as their EditValue, which
        /// Save parses back into a long.
        /// </summary>
        void LoadPractitioner()
        {
            m_familyDD.Properties.DataSource = _practioner;
            m_familyDD.Properties.DisplayMember = "Doctor";
            m_familyDD.Properties.ValueMember = "Id";
            m_referDD.Properties.DataSource = _practioner;
            m_referDD.Properties.DisplayMember = "Doctor";
            m_referDD.Properties.ValueMember = "Id";
        }
        

        /// <summary>
        /// Index 0 is a placeholder with Id -1 and is selected by default, so Save stores
        /// TPAMasterId = -1 when the user picks no TPA.
        /// </summary>
        void LoadTPA()
        {
            TPAMaster tc = new TPAMaster();
            tc.Id = -1;
            tc.NAME = "--select tpa--";
            m_tpaDD.Items.Clear();
            m_tpaDD.Items.Add(tc);
            foreach (var c in _tpaMaster)
            {
                m_tpaDD.Items.Add(c);
            }
            m_tpaDD.SelectedIndex = 0;
        }

        /// <summary>
        /// Same placeholder pattern as LoadTPA: Id -1 at index 0, selected, and saved as
        /// InsuranceMasterId when no company is chosen.
        /// </summary>
        void LoadInsCompany()
        {
            InsuranceCompanyMaster tc = new InsuranceCompanyMaster();
            tc.Id = -1;
            tc.Name = "--select insurance company--";
            m_insCompanyDD.Items.Clear();
            m_insCompanyDD.Items.Add(tc);
            foreach (var c in _insComp)
            {
                m_insCompanyDD.Items.Add(c);
            }
            m_insCompanyDD.SelectedIndex = 0;
        }

        /// <summary>
        /// Filters comments whose comment_type equals the enum name as text, e.g.
        /// CommentType.Disease matches "Disease", sorted by comment1 before binding.
        /// </summary>
        void LoadComment(CheckedListBox cmb, CommentType cm)
        {
            Comment tc = new Comment();
            tc.Id = -1;
            tc.comment1 = "--select--";
            var dst = _comments.Where(c => c.comment_type == cm.ToString()).OrderBy(c => c.comment1).ToList();
            cmb.DataSource = dst;
        }

        /// <summary>
        /// The setter reloads only when the id changes, so assigning the current id again leaves
        /// any unsaved edits in the controls untouched.
        /// </summary>
        public long PatientId
        {
            get
            {
                return _patId;
            }
            set
            {
                if (value != _patId)
                {
                    _patId = value;
                    LoadPatientMaster();
                }
            }
        }

        /// <summary>
        /// Unchecks every item, then checks those whose Id appears in the comma-separated key; null
        /// is treated as empty, which leaves everything unchecked. Matching compares whole strings,
        /// so "3,7" checks ids 3 and 7 but "3, 7" checks only 3.
        /// </summary>
        void SetCheckList(CheckedListBox cmb, string key)
        {
            if (key == null) key = "";
            var selected = key.Split(',');
            for (int r = 0; r < cmb.Items.Count; r++)
            {
                var c = cmb.Items[r] as Comment;
                cmb.SetItemChecked(r, false);
                if (selected.Contains(c.Id.ToString()))
                {
                    cmb.SetItemChecked(r, true);
                    continue;
                }
            }
        }

        /// <summary>
        /// Same matching as SetCheckList, but the drug list holds GenericMaster items instead of
        /// Comment items.
        /// </summary>
        void SetDrugCheckList(string key)
        {
            if (key == null) key = "";
            var selected = key.Split(',');
            for (int r = 0; r < m_drugCB.Items.Count; r++)
            {
                var c = m_drugCB.Items[r] as GenericMaster;
                m_drugCB.SetItemChecked(r, false);
                var cid = c.Id.ToString();
                if (selected.Contains(cid))
                {
                    m_drugCB.SetItemChecked(r, true);
                    continue;
                }
            }
        }

        /// <summary>
        /// The context is disposed right after the read, so the row is used only to fill the
        /// controls; Save fetches it again in its own context to make the changes.
        /// </summary>
        void LoadPatientMaster()
        {
            using (var ctx = new eMedDBContext())
            {
                _patientMaster = ctx.DB.PatientMasters.Where(i => i.Id == _patId).FirstOrDefault(); ;
            }
            SetCheckList(m_adminCB, _patientMaster.p_administrativecomment);
            SetCheckList(m_medicalCB, _patientMaster.p_diseaserelatedcomment);
            SetDrugCheckList(_patientMaster.p_drugrelatedcomment);
            // Selects the TPA item whose Id equals the stored TPAMasterId; with no match the
            // current selection is kept, which right after Init is the placeholder.
            foreach (TPAMaster c in m_tpaDD.Items)
            {
                if (c.Id == _patientMaster.TPAMasterId)
                {
                    m_tpaDD.SelectedItem = c;
                    break;
                }
            }
            foreach (InsuranceCompanyMaster c in m_insCompanyDD.Items)
            {
                if (c.Id == _patientMaster.InsuranceMasterId)
                {
                    m_insCompanyDD.SelectedItem = c;
                    break;
                }
            }
            // The lookups receive the stored practitioner ids directly, matching the Id value
            // member set in LoadPractitioner.
            m_familyDD.EditValue = _patientMaster.p_familyDoctor;
            m_referDD.EditValue = _patientMaster.p_referDocto;
            m_insuPNoTB.Text = _patientMaster.P_INSURPOLICYNO;
            m_tpaNoTB.Text = _patientMaster.P_TPANO;
        }

        /// <summary>
        /// Inverse of SetCheckList: checked ids are joined with commas and the trailing comma is
        /// trimmed, e.g. checked 3 and 7 give "3,7", and nothing checked gives "".
        /// </summary>
        string GetCheckedIds(CheckedListBox chedIds)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < chedIds.Items.Count; i++)
            {
                if (chedIds.GetItemChecked(i))
                {
                    var c = chedIds.Items[i] as Comment;
                    sb.Append(c.Id.ToString() + ",");
                }
            }
            return sb.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Drug counterpart of GetCheckedIds, reading GenericMaster ids from the drug list.
        /// </summary>
        string GetCheckedDrugs()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < m_drugCB.Items.Count; i++)
            {
                if (m_drugCB.GetItemChecked(i))
                {
                    var c = m_drugCB.Items[i] as GenericMaster;
                    sb.Append(c.Id.ToString() + ",");
                }
            }
            return sb.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Returns without writing when no patient has been loaded. Otherwise it refetches the row
        /// inside a new context so that context tracks the edits, copies every control value onto
        /// it and commits once at the end.
        /// </summary>
        public void Save()
        {
            if (_patientMaster == null) return;
            using (var ctx = new eMedDBContext())
            {
                _patientMaster = ctx.DB.PatientMasters.Where(i => i.Id == _patId).FirstOrDefault();
                _patientMaster.p_administrativecomment = GetCheckedIds(m_adminCB);
                _patientMaster.p_diseaserelatedcomment = GetCheckedIds(m_medicalCB);
                _patientMaster.p_drugrelatedcomment = GetCheckedDrugs();
                // The selected combo items carry their master Id; the placeholder writes -1.
                var tpa = m_tpaDD.SelectedItem as TPAMaster;
                _patientMaster.P_TPANO = m_tpaNoTB.Text.Trim();
                _patientMaster.TPAMasterId = tpa.Id;
                var ins = m_insCompanyDD.SelectedItem as InsuranceCompanyMaster;
                _patientMaster.InsuranceMasterId = ins.Id;
                _patientMaster.P_INSURPOLICYNO = m_insuPNoTB.Text.Trim();
                // An empty lookup stores 0; any other EditValue is converted to text and parsed as
                // a long practitioner id.
                if (m_referDD.EditValue != null)
                {
                    _patientMaster.p_referDocto = long.Parse(m_referDD.EditValue.ToString());
                }
                else
                {
                    _patientMaster.p_referDocto = 0;
                }
                
                if (m_familyDD.EditValue != null)
                {
                    _patientMaster.p_familyDoctor = long.Parse(m_familyDD.EditValue.ToString());
                }
                else
                {
                    _patientMaster.p_familyDoctor = 0;
                }
                ctx.Commit();
            }
        }

        private void HandleFamilyChanged(object sender, EventArgs e)
        {
        }

        private void HandleRefferingChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: one docked panel holding three group boxes stacked from top to bottom
        /// (comment tabs, insurance details, then the referring and family doctor lookups), and
        /// wires each lookup's EditValueChanged to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_familyDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_referDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_tpaNoTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_insuPNoTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_tpaDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_insCompanyDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.m_adminCB = new System.Windows.Forms.CheckedListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.m_drugCB = new System.Windows.Forms.CheckedListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.m_medicalCB = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_familyDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_referDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tpaDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_insCompanyDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox3);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(551, 423);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(21, 284);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            this.kryptonGroupBox3.Panel.Controls.Add(this.m_familyDD);
            this.kryptonGroupBox3.Panel.Controls.Add(this.m_referDD);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel26);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel27);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(498, 94);
            this.kryptonGroupBox3.TabIndex = 20;
            this.kryptonGroupBox3.Text = "Referring Doctor";
            this.kryptonGroupBox3.Values.Heading = "Referring Doctor";
            // 
            // m_familyDD
            // 
            this.m_familyDD.EditValue = "";
            this.m_familyDD.Location = new System.Drawing.Point(121, 33);
            this.m_familyDD.Name = "m_familyDD";
            this.m_familyDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_familyDD.Properties.NullText = "[please select family physician]";
            this.m_familyDD.Properties.View = this.gridView1;
            this.m_familyDD.Size = new System.Drawing.Size(357, 20);
            this.m_familyDD.TabIndex = 14;
            this.m_familyDD.EditValueChanged += new System.EventHandler(this.HandleFamilyChanged);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // m_referDD
            // 
            this.m_referDD.EditValue = "";
            this.m_referDD.Location = new System.Drawing.Point(121, 3);
            this.m_referDD.Name = "m_referDD";
            this.m_referDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_referDD.Properties.NullText = "[please select referring doctor]";
            this.m_referDD.Properties.View = this.searchLookUpEdit1View;
            this.m_referDD.Size = new System.Drawing.Size(357, 20);
            this.m_referDD.TabIndex = 13;
            this.m_referDD.EditValueChanged += new System.EventHandler(this.HandleRefferingChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // kryptonLabel26
            // 
            this.kryptonLabel26.Location = new System.Drawing.Point(17, 36);
            this.kryptonLabel26.Name = "kryptonLabel26";
            this.kryptonLabel26.Size = new System.Drawing.Size(99, 20);
            this.kryptonLabel26.TabIndex = 2;
            this.kryptonLabel26.Values.Text = "Family Physician";
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(17, 2);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(101, 20);
            this.kryptonLabel27.TabIndex = 0;
            this.kryptonLabel27.Values.Text = "Referring Doctor";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(22, 151);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_tpaNoTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_insuPNoTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel23);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel20);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_tpaDD);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel21);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_insCompanyDD);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel22);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(498, 133);
            this.kryptonGroupBox2.TabIndex = 10;
            this.kryptonGroupBox2.Text = "Insurance Details";
            this.kryptonGroupBox2.Values.Heading = "Insurance Details";
            // 
            // m_tpaNoTB
            // 
            this.m_tpaNoTB.Location = new System.Drawing.Point(120, 87);
            this.m_tpaNoTB.Name = "m_tpaNoTB";
            this.m_tpaNoTB.Size = new System.Drawing.Size(226, 20);
            this.m_tpaNoTB.TabIndex = 14;
            // 
            // m_insuPNoTB
            // 
            this.m_insuPNoTB.Location = new System.Drawing.Point(121, 31);
            this.m_insuPNoTB.Name = "m_insuPNoTB";
            this.m_insuPNoTB.Size = new System.Drawing.Size(226, 20);
            this.m_insuPNoTB.TabIndex = 12;
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(17, 87);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(27, 20);
            this.kryptonLabel23.TabIndex = 6;
            this.kryptonLabel23.Values.Text = "No";
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(17, 36);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(31, 20);
            this.kryptonLabel20.TabIndex = 4;
            this.kryptonLabel20.Values.Text = "p. #";
            // 
            // m_tpaDD
            // 
            this.m_tpaDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_tpaDD.DropDownWidth = 356;
            this.m_tpaDD.Location = new System.Drawing.Point(121, 56);
            this.m_tpaDD.Name = "m_tpaDD";
            this.m_tpaDD.Size = new System.Drawing.Size(356, 21);
            this.m_tpaDD.TabIndex = 13;
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(17, 59);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(32, 20);
            this.kryptonLabel21.TabIndex = 2;
            this.kryptonLabel21.Values.Text = "TPA";
            // 
            // m_insCompanyDD
            // 
            this.m_insCompanyDD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_insCompanyDD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_insCompanyDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_insCompanyDD.DropDownWidth = 356;
            this.m_insCompanyDD.Location = new System.Drawing.Point(121, 4);
            this.m_insCompanyDD.Name = "m_insCompanyDD";
            this.m_insCompanyDD.Size = new System.Drawing.Size(356, 21);
            this.m_insCompanyDD.TabIndex = 11;
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(17, 7);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(63, 20);
            this.kryptonLabel22.TabIndex = 0;
            this.kryptonLabel22.Values.Text = "Company";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(21, -2);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.tabControl1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(498, 147);
            this.kryptonGroupBox1.TabIndex = 4;
            this.kryptonGroupBox1.Text = "Comments";
            this.kryptonGroupBox1.Values.Heading = "Comments";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(494, 123);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.m_adminCB);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(486, 97);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Administrative";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // m_adminCB
            // 
            this.m_adminCB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_adminCB.FormattingEnabled = true;
            this.m_adminCB.Location = new System.Drawing.Point(3, 3);
            this.m_adminCB.Name = "m_adminCB";
            this.m_adminCB.Size = new System.Drawing.Size(480, 91);
            this.m_adminCB.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.m_drugCB);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(486, 97);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Drug Intolerance";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // m_drugCB
            // 
            this.m_drugCB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_drugCB.FormattingEnabled = true;
            this.m_drugCB.Location = new System.Drawing.Point(0, 0);
            this.m_drugCB.Name = "m_drugCB";
            this.m_drugCB.Size = new System.Drawing.Size(486, 97);
            this.m_drugCB.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.m_medicalCB);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(486, 97);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Medical Illness";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // m_medicalCB
            // 
            this.m_medicalCB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_medicalCB.FormattingEnabled = true;
            this.m_medicalCB.Location = new System.Drawing.Point(0, 0);
            this.m_medicalCB.Name = "m_medicalCB";
            this.m_medicalCB.Size = new System.Drawing.Size(486, 97);
            this.m_medicalCB.TabIndex = 1;
            // 
            // PatientCommentsAndOthersCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PatientCommentsAndOthersCnt";
            this.Size = new System.Drawing.Size(551, 423);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_familyDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_referDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tpaDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_insCompanyDD)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
