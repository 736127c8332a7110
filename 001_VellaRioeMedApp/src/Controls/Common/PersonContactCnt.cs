/*
 * Edits one person's contact details (residence and office phones, mobiles, emails, website) in
 * Krypton text boxes and writes them to a PersonContact row. Setting PersonContactId loads that
 * record through LoadPerson. Save either opens its own context and commits, or joins a caller's
 * context so several controls can save in one commit. HasSaveError tells the caller whether the
 * last save failed.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class PersonContactCnt : UserControl
    {
        /// <summary>
        /// Key of the record being edited; 0 or less means a new row is inserted on save.
        /// </summary>
        private long _personContactId;
        public PersonContactCnt()
        {
            InitializeComponent();
        }

        public void Init()
        {
        }

        public long PersonContactId
        {
            get { return _personContactId; }
            // The guard skips reloading when the same id is set again, which would otherwise
            // overwrite unsaved edits in the text boxes.
            set
            {
                if (_personContactId != value)
                {
                    _personContactId = value;
                    LoadPerson();
                }
            }
        }

        /// <summary>
        /// Entity last loaded or saved; Save replaces it, so callers get the tracked instance back.
        /// </summary>
        private PersonContact _personContact = new PersonContact();

        public bool HasSaveError { get; set; }

        /// <summary>
        /// Standalone save: Commit runs only if Save(db) did not throw. A failure is caught here
        /// rather than passed on, so the caller must check HasSaveError before using the returned
        /// entity.
        /// </summary>
        public PersonContact Save()
        {
            try
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    Save(db);
                    db.Commit();
                }
            }
            catch (Exception)
            {
                HasSaveError = true;
            }
            return _personContact;
        }

        public PersonContact Save(eMedDBContext db)
        {
            try
            {
                // Cleared first so a save that succeeds after an earlier failure reports no error.
                HasSaveError = false;

                if (_personContactId > 0)
                {
                    _personContact = db.DB.PersonContacts.Where(i => i.Id == _personContactId).FirstOrDefault();
                    // An id with no matching row, for example one deleted elsewhere, falls back to
                    // inserting a new record instead of failing.
                    if (_personContact == null)
                    {
                        _personContact = new PersonContact();
                        db.DB.PersonContacts.Add(_personContact);
                    }
                }
                else
                {
                    _personContact = new PersonContact();
                    db.DB.PersonContacts.Add(_personContact);
                }

                // Every field is trimmed, so blank or space-only boxes are stored as empty strings
                // rather than null.
                _personContact.ResSTDCode = m_resSTDTB.Text.Trim();
                _personContact.ResTelephone1 = m_resPhone1TB.Text.Trim();
                _personContact.ResTelephone2 = m_resPhone2TB.Text.Trim();
                _personContact.ResTel1Ext = m_resExt1.Text.Trim();
                _personContact.ResTel2Ext = m_resExt2TB.Text.Trim();

                _personContact.OffStdCode = m_offSTDTB.Text.Trim();
                _personContact.OffTelephone1 = m_offPhone1.Text.Trim();
                _personContact.OffTel1Ext = m_offExt1.Text.Trim();
                _personContact.OffTelephone2 = m_offPhone2.Text.Trim();
                _personContact.OffTel2Ext = m_officeExt2.Text.Trim();

                _personContact.Mobile1 = m_mobile1TB.Text.Trim();
                _personContact.Mobile2 = m_mobile2TB.Text.Trim();

                _personContact.Email1 = m_email1TB.Text.Trim();
                _personContact.Email2 = m_email2TB.Text.Trim();

                _personContact.WebSite = m_webSiteTB.Text.Trim();

                db.DB.SaveChanges();

                // Read after SaveChanges so a key assigned on insert is kept; writing the field
                // directly bypasses the property setter and avoids a reload.
                _personContactId = _personContact.Id;
            }
            catch (Exception)
            {
                HasSaveError = true;
                // Rethrown so a caller sharing the context can skip its commit; Save() depends on
                // this.
                throw;
            }
            return _personContact;
        }

        /// <summary>
        /// Shows validation state by text colour: black when valid, red when not.
        /// </summary>
        private void SetControl(ComponentFactory.Krypton.Toolkit.KryptonTextBox tb,  bool valid)
        {
            tb.StateCommon.Content.Color1 = (valid ? Color.Black : Color.Red);
        }

        private KryptonPanel kryptonPanel1;
        private KryptonTextBox m_resSTDTB;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox m_resPhone1TB;
        private KryptonTextBox m_resExt1;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox m_offSTDTB;
        private KryptonLabel kryptonLabel10;
        private KryptonLabel kryptonLabel8;
        private KryptonTextBox m_officeExt2;
        private KryptonTextBox m_offPhone2;
        private KryptonLabel kryptonLabel9;
        private KryptonLabel kryptonLabel6;
        private KryptonTextBox m_offExt1;
        private KryptonTextBox m_offPhone1;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel4;
        private KryptonTextBox m_resExt2TB;
        private KryptonTextBox m_resPhone2TB;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel11;
        private KryptonTextBox m_mobile1TB;
        private KryptonLabel kryptonLabel12;
        private KryptonTextBox m_mobile2TB;
        private KryptonTextBox m_email2TB;
        private KryptonLabel kryptonLabel13;
        private KryptonTextBox m_email1TB;
        private KryptonLabel kryptonLabel14;
        private KryptonTextBox m_webSiteTB;
        private KryptonLabel kryptonLabel16;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout on one docked panel: residence fields on the top row, office fields on
        /// the second, then mobiles, emails and website.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.m_webSiteTB = new KryptonTextBox();
            this.kryptonLabel16 = new KryptonLabel();
            this.m_email2TB = new KryptonTextBox();
            this.kryptonLabel13 = new KryptonLabel();
            this.m_email1TB = new KryptonTextBox();
            this.kryptonLabel14 = new KryptonLabel();
            this.m_mobile2TB = new KryptonTextBox();
            this.kryptonLabel12 = new KryptonLabel();
            this.m_mobile1TB = new KryptonTextBox();
            this.kryptonLabel11 = new KryptonLabel();
            this.m_offSTDTB = new KryptonTextBox();
            this.kryptonLabel10 = new KryptonLabel();
            this.kryptonLabel8 = new KryptonLabel();
            this.m_officeExt2 = new KryptonTextBox();
            this.m_offPhone2 = new KryptonTextBox();
            this.kryptonLabel9 = new KryptonLabel();
            this.kryptonLabel6 = new KryptonLabel();
            this.m_offExt1 = new KryptonTextBox();
            this.m_offPhone1 = new KryptonTextBox();
            this.kryptonLabel7 = new KryptonLabel();
            this.kryptonLabel4 = new KryptonLabel();
            this.m_resExt2TB = new KryptonTextBox();
            this.m_resPhone2TB = new KryptonTextBox();
            this.kryptonLabel5 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.m_resExt1 = new KryptonTextBox();
            this.m_resPhone1TB = new KryptonTextBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.m_resSTDTB = new KryptonTextBox();
            this.kryptonLabel1 = new KryptonLabel();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_webSiteTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel16);
            this.kryptonPanel1.Controls.Add(this.m_email2TB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel1.Controls.Add(this.m_email1TB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel1.Controls.Add(this.m_mobile2TB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel1.Controls.Add(this.m_mobile1TB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel1.Controls.Add(this.m_offSTDTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel1.Controls.Add(this.m_officeExt2);
            this.kryptonPanel1.Controls.Add(this.m_offPhone2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.m_offExt1);
            this.kryptonPanel1.Controls.Add(this.m_offPhone1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_resExt2TB);
            this.kryptonPanel1.Controls.Add(this.m_resPhone2TB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_resExt1);
            this.kryptonPanel1.Controls.Add(this.m_resPhone1TB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_resSTDTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(710, 313);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_webSiteTB
            // 
            this.m_webSiteTB.Location = new Point(115, 207);
            this.m_webSiteTB.Name = "m_webSiteTB";
            this.m_webSiteTB.Size = new Size(147, 20);
            this.m_webSiteTB.TabIndex = 50;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new Point(25, 210);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new Size(61, 20);
            this.kryptonLabel16.TabIndex = 29;
            this.kryptonLabel16.Values.Text = "Website :";
            // 
            // m_email2TB
            // 
            this.m_email2TB.Location = new Point(361, 166);
            this.m_email2TB.Name = "m_email2TB";
            this.m_email2TB.Size = new Size(147, 20);
            this.m_email2TB.TabIndex = 41;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new Point(286, 169);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new Size(56, 20);
            this.kryptonLabel13.TabIndex = 27;
            this.kryptonLabel13.Values.Text = "Email 2 :";
            // 
            // m_email1TB
            // 
            this.m_email1TB.Location = new Point(115, 164);
            this.m_email1TB.Name = "m_email1TB";
            this.m_email1TB.Size = new Size(147, 20);
            this.m_email1TB.TabIndex = 40;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new Point(23, 167);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new Size(56, 20);
            this.kryptonLabel14.TabIndex = 25;
            this.kryptonLabel14.Values.Text = "Email 1 :";
            // 
            // m_mobile2TB
            // 
            this.m_mobile2TB.Location = new Point(362, 120);
            this.m_mobile2TB.Name = "m_mobile2TB";
            this.m_mobile2TB.Size = new Size(147, 20);
            this.m_mobile2TB.TabIndex = 31;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new Point(287, 123);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new Size(65, 20);
            this.kryptonLabel12.TabIndex = 23;
            this.kryptonLabel12.Values.Text = "Mobile 2 :";
            // 
            // m_mobile1TB
            // 
            this.m_mobile1TB.Location = new Point(116, 118);
            this.m_mobile1TB.Name = "m_mobile1TB";
            this.m_mobile1TB.Size = new Size(147, 20);
            this.m_mobile1TB.TabIndex = 30;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new Point(24, 121);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new Size(65, 20);
            this.kryptonLabel11.TabIndex = 21;
            this.kryptonLabel11.Values.Text = "Mobile 1 :";
            // 
            // m_offSTDTB
            // 
            this.m_offSTDTB.Location = new Point(116, 69);
            this.m_offSTDTB.Name = "m_offSTDTB";
            this.m_offSTDTB.Size = new Size(74, 20);
            this.m_offSTDTB.TabIndex = 20;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new Point(22, 72);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new Size(87, 20);
            this.kryptonLabel10.TabIndex = 19;
            this.kryptonLabel10.Values.Text = "Off. STD Code";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new Point(635, 72);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new Size(18, 20);
            this.kryptonLabel8.TabIndex = 18;
            this.kryptonLabel8.Values.Text = "X";
            // 
            // m_officeExt2
            // 
            this.m_officeExt2.Location = new Point(655, 72);
            this.m_officeExt2.Name = "m_officeExt2";
            this.m_officeExt2.Size = new Size(53, 20);
            this.m_officeExt2.TabIndex = 24;
            // 
            // m_offPhone2
            // 
            this.m_offPhone2.Location = new Point(518, 72);
            this.m_offPhone2.Name = "m_offPhone2";
            this.m_offPhone2.Size = new Size(114, 20);
            this.m_offPhone2.TabIndex = 23;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new Point(457, 72);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new Size(61, 20);
            this.kryptonLabel9.TabIndex = 15;
            this.kryptonLabel9.Values.Text = "Phone 2 :";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new Point(383, 71);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(18, 20);
            this.kryptonLabel6.TabIndex = 14;
            this.kryptonLabel6.Values.Text = "X";
            // 
            // m_offExt1
            // 
            this.m_offExt1.Location = new Point(403, 71);
            this.m_offExt1.Name = "m_offExt1";
            this.m_offExt1.Size = new Size(53, 20);
            this.m_offExt1.TabIndex = 22;
            // 
            // m_offPhone1
            // 
            this.m_offPhone1.Location = new Point(266, 71);
            this.m_offPhone1.Name = "m_offPhone1";
            this.m_offPhone1.Size = new Size(114, 20);
            this.m_offPhone1.TabIndex = 21;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new Point(205, 71);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new Size(61, 20);
            this.kryptonLabel7.TabIndex = 11;
            this.kryptonLabel7.Values.Text = "Phone 1 :";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(636, 20);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(18, 20);
            this.kryptonLabel4.TabIndex = 10;
            this.kryptonLabel4.Values.Text = "X";
            // 
            // m_resExt2TB
            // 
            this.m_resExt2TB.Location = new Point(656, 20);
            this.m_resExt2TB.Name = "m_resExt2TB";
            this.m_resExt2TB.Size = new Size(53, 20);
            this.m_resExt2TB.TabIndex = 5;
            // 
            // m_resPhone2TB
            // 
            this.m_resPhone2TB.Location = new Point(519, 20);
            this.m_resPhone2TB.Name = "m_resPhone2TB";
            this.m_resPhone2TB.Size = new Size(114, 20);
            this.m_resPhone2TB.TabIndex = 4;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new Point(458, 20);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new Size(61, 20);
            this.kryptonLabel5.TabIndex = 7;
            this.kryptonLabel5.Values.Text = "Phone 2 :";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new Point(384, 20);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(18, 20);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "X";
            // 
            // m_resExt1
            // 
            this.m_resExt1.Location = new Point(404, 20);
            this.m_resExt1.Name = "m_resExt1";
            this.m_resExt1.Size = new Size(53, 20);
            this.m_resExt1.TabIndex = 3;
            // 
            // m_resPhone1TB
            // 
            this.m_resPhone1TB.Location = new Point(267, 20);
            this.m_resPhone1TB.Name = "m_resPhone1TB";
            this.m_resPhone1TB.Size = new Size(114, 20);
            this.m_resPhone1TB.TabIndex = 2;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(206, 20);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(61, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Phone 1 :";
            // 
            // m_resSTDTB
            // 
            this.m_resSTDTB.Location = new Point(117, 17);
            this.m_resSTDTB.Name = "m_resSTDTB";
            this.m_resSTDTB.Size = new Size(74, 20);
            this.m_resSTDTB.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(23, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(89, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Res. STD Code";
            // 
            // PersonContactCnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PersonContactCnt";
            this.Size = new Size(710, 313);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
