/*
 * Maintains insurance company records on three tabs: code and name, address, and contact. The top
 * combo box lists every company after a placeholder with Id 0. Picking a company fills the text
 * boxes and passes its address and contact ids to the two embedded controls, while picking the
 * placeholder clears them. Save acts on the visible tab, and the Address and Contact tabs open
 * only once those controls hold an id, so a company must be saved or selected first. Delete
 * removes the address, contact and company rows with SQL, then reloads the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData.Helpers;
namespace VellaRio.eMedApp.Forms.Master
{
    public class InsuranceMaster : KryptonForm
    {
          private KryptonManager kryptonManager;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private KryptonPanel kryptonPanel2;
        private KryptonTextBox m_nameTB;
        private KryptonTextBox m_genInfoCodeTB;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private TabPage tabPage2;
        /// <summary>
        /// Holds the address id as a string, so both empty and "0" mean no address.
        /// </summary>
        private AddressCnt addressCnt1;
        private TabPage tabPage3;
        private PersonContactCnt personContactCnt1;
        private KryptonPanel kryptonPanel4;
        /// <summary>
        /// Items are entity objects rather than strings, and index 0 is the Id 0 placeholder added
        /// by FillDDInsuranceCompany.
        /// </summary>
        private KryptonComboBox m_searchCB;
        private KryptonLabel m_searchLBL;
        private KryptonButton m_mainSaveBT;
        private KryptonButton kryptonButton1;
        private KryptonButton kryptonButton2;
        private System.ComponentModel.IContainer components = null;
        public InsuranceMaster()
        {
            InitializeComponent();
        }
        private void SaveCompany()
        {
           // cm is null only when nothing is selected; the placeholder is itself an entity with Id
           // 0, so it also takes the insert path below.
           InsuranceCompanyMaster cm= m_searchCB.SelectedItem as InsuranceCompanyMaster;
            if (cm == null)
            {
                cm = new InsuranceCompanyMaster();
            }
            cm.Code = m_genInfoCodeTB.Text.Trim();
            cm.Name = m_nameTB.Text.Trim();
            // Thrown outside the try, so it reaches HandleSaveClick, which shows it and skips the
            // switch to the Address tab.
            if (string.IsNullOrEmpty(cm.Name)) throw new Exception("Please enter a name");
            bool bNew = false;
            try
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    // An address or contact is created only when the company has no positive id
                    // for it; existing ones are edited on their own tabs.
                    if (!cm.AddressId.HasValue || cm.AddressId.Value <= 0)
                    {
                        Address a = addressCnt1.Save(db);
                        cm.AddressId = a.Id;
                    }
                    if (!cm.ContactId.HasValue || cm.ContactId.Value <= 0)
                    {
                        PersonContact p = personContactCnt1.Save(db);
                        cm.ContactId = p.Id;
                    }
                    if (cm.Id <= 0)
                    {
                        db.DB.InsuranceCompanyMasters.Add(cm);
                        bNew = true;
                    }
                    else
                    {
                        // The listed entity came from a context that has since closed, so the row
                        // is reloaded here by id and the four fields are copied onto it.
                        InsuranceCompanyMaster i = db.DB.InsuranceCompanyMasters.Where(x => x.Id == cm.Id).FirstOrDefault();
                        i.Name = cm.Name;
                        i.Code = cm.Code;
                        i.ContactId = cm.ContactId;
                        i.AddressId = cm.AddressId;
                        db.DB.SaveChanges();
                        cm.Id = i.Id;
                    }
                    db.Commit();
                }
                  // Selecting the new id raises the combo handler, which loads the new ids into
                  // the controls; that lets the caller's switch to the Address tab pass the guard.
                  if (bNew) FillDDInsuranceCompany(cm.Id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SaveAddress()
        {
            addressCnt1.Save();
        }
        private void SaveContact()
        {
            personContactCnt1.Save();
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // The switch also runs when SaveCompany caught and showed an error of its own.
                if (tabControl1.SelectedIndex == 0){ SaveCompany(); tabControl1.SelectedIndex=1;}
                else if (tabControl1.SelectedIndex == 1) { SaveAddress(); }
                else if (tabControl1.SelectedIndex == 2) { SaveContact(); }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        private void HandleSelctedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change lands here, including ones made in code, so tab 0 is the fallback
            // whenever no company is loaded.
            if (tabControl1.SelectedIndex == 1)
            {
                if (string.IsNullOrEmpty(addressCnt1.AddressID) || addressCnt1.AddressID == "0")
                {
                    MessageBox.Show("create a insurance first");
                    tabControl1.SelectedIndex = 0;
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                if (personContactCnt1.PersonContactId == 0)
                {
                    MessageBox.Show("create a insurance first");
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        private void HandleOnLoad(object sender, EventArgs e)
        {
             addressCnt1.Init();
            personContactCnt1.Init();
            // A blank entity gives empty ids: a null AddressId turns into "" and ContactId into 0,
            // which locks the Address and Contact tabs at start.
            InsuranceCompanyMaster i = new InsuranceCompanyMaster();
            addressCnt1.AddressID =i.AddressId.ToString();
            personContactCnt1.PersonContactId = i.ContactId.HasValue ? i.ContactId.Value : 0;
            FillDDInsuranceCompany(0);
        }
        /// <summary>
        /// code is matched against Id; e.g. 7 selects the company with Id 7, while 0 or less
        /// selects the placeholder, which clears the fields.
        /// </summary>
        private void FillDDInsuranceCompany(long code)
        {
            DropDownHelper d = new DropDownHelper();
            InsuranceCompanyMaster i = new InsuranceCompanyMaster();
            i.Id = 0;
            i.Name = "--Select Insurance Company --";
            m_searchCB.Items.Clear();
            m_searchCB.Items.Add(i);
            // The helper lists eMedAppData.Classes items, which the handlers cannot use as EF entities.
            m_searchCB.DisplayMember = "Name";
            // The context lives only for this query, so the listed entities are no longer attached
            // to any context.
            using (eMedDBContext db = new eMedDBContext())
                foreach (InsuranceCompanyMaster c in db.DB.InsuranceCompanyMasters.OrderBy(x => x.Name).ToList()) { m_searchCB.Items.Add(c); if (c.Id == code) m_searchCB.SelectedItem = c; }
            if(code<=0)
            {
                m_searchCB.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// A company without an AddressId makes .Value throw, and the message is shown. The finally
        /// returns to tab 0 on every selection, including those made by FillDDInsuranceCompany.
        /// </summary>
        private void HandleOnCompanySelectedIndexChange(object sender, EventArgs e)
        {
            try
            {
                InsuranceCompanyMaster i = m_searchCB.SelectedItem as InsuranceCompanyMaster;
                if (i.Id > 0)
                {
                    m_genInfoCodeTB.Text = i.Code;
                    m_nameTB.Text = i.Name;
                    addressCnt1.AddressID = i.AddressId.Value.ToString();
                    personContactCnt1.PersonContactId = i.ContactId.HasValue ? i.ContactId.Value : 0;
                }
                else
                {
                    m_genInfoCodeTB.Text = "";
                    m_nameTB.Text = "";
                    addressCnt1.AddressID = null;
                    personContactCnt1.PersonContactId =  0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                tabControl1.SelectedIndex = 0;
            }
        }
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            InsuranceCompanyMaster i = m_searchCB.SelectedItem as InsuranceCompanyMaster;
            // Index 0 is the placeholder, so it cannot be deleted.
            if(m_searchCB.SelectedIndex==0 || i==null)
            {
                MessageBox.Show("No insurance selected to be deleted");
                return;
            }
            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + i.Name, "confirm delete", MessageBoxButtons.YesNo))
            {
                return;
            }
            // Uses a different context type that runs raw SQL and commits or rolls back
            // explicitly. The address and contact rows are deleted before the company row.
            eMedDB.DBContext db =null;
            try
            {
                db = new eMedDB.DBContext();
                string sql = "delete from Address where Id=" + i.AddressId.ToString();
                db.ExecuteQuery(sql);
                sql = "delete from PersonContact where Id=" + i.ContactId.ToString();
                db.ExecuteQuery(sql);
                sql = "delete from InsuranceCompanyMaster where Id=" + i.Id.ToString();
                db.ExecuteQuery(sql);
                db.Commit();
            }
            catch (Exception ex)
            {
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
            // Runs after success and failure alike; selecting the placeholder clears the fields.
            FillDDInsuranceCompany(0);
        }
       /// <summary>
       /// New selects the placeholder, whose change handler clears the text boxes and both ids.
       /// </summary>
       private void kryptonButton2_Click(object sender, EventArgs e)
        {
            m_searchCB.SelectedIndex = 0;
      
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this wires the Load, tab change, combo selection, Save, Delete and New
        /// handlers. The combo box is a DropDownList, so only listed items can be selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_nameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_genInfoCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.addressCnt1 = new VellaRio.eMedApp.Controls.Common.AddressCnt();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.personContactCnt1 = new VellaRio.eMedApp.Controls.Common.PersonContactCnt();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_searchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 68);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(750, 393);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.HandleSelctedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.kryptonPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(742, 367);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Info";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_nameTB);
            this.kryptonPanel2.Controls.Add(this.m_genInfoCodeTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(736, 361);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // m_nameTB
            // 
            this.m_nameTB.Location = new System.Drawing.Point(248, 106);
            this.m_nameTB.Name = "m_nameTB";
            this.m_nameTB.Size = new System.Drawing.Size(233, 20);
            this.m_nameTB.TabIndex = 4;
            // 
            // m_genInfoCodeTB
            // 
            this.m_genInfoCodeTB.Location = new System.Drawing.Point(248, 45);
            this.m_genInfoCodeTB.Name = "m_genInfoCodeTB";
            this.m_genInfoCodeTB.Size = new System.Drawing.Size(233, 20);
            this.m_genInfoCodeTB.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(87, 106);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Name :";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(87, 45);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Code :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.addressCnt1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(742, 367);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Address";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // addressCnt1
            // 
            this.addressCnt1.AddressID = null;
            this.addressCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressCnt1.Location = new System.Drawing.Point(3, 3);
            this.addressCnt1.Name = "addressCnt1";
            this.addressCnt1.SelectDefault = true;
            this.addressCnt1.Size = new System.Drawing.Size(736, 361);
            this.addressCnt1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.personContactCnt1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(742, 367);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Contact";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // personContactCnt1
            // 
            this.personContactCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personContactCnt1.HasSaveError = false;
            this.personContactCnt1.Location = new System.Drawing.Point(0, 0);
            this.personContactCnt1.Name = "personContactCnt1";
            this.personContactCnt1.PersonContactId = ((long)(0));
            this.personContactCnt1.Size = new System.Drawing.Size(742, 367);
            this.personContactCnt1.TabIndex = 0;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonButton2);
            this.kryptonPanel4.Controls.Add(this.kryptonButton1);
            this.kryptonPanel4.Controls.Add(this.m_searchCB);
            this.kryptonPanel4.Controls.Add(this.m_searchLBL);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(750, 68);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel4.TabIndex = 6;
            // 
            // m_searchCB
            // 
            this.m_searchCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_searchCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_searchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new System.Drawing.Point(193, 26);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new System.Drawing.Size(311, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnCompanySelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(27, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(160, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Insurance Company Name :";
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 461);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(750, 48);
            this.m_mainSaveBT.TabIndex = 5;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(510, 21);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(85, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(601, 21);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(77, 25);
            this.kryptonButton2.TabIndex = 39;
            this.kryptonButton2.Values.Text = "New";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // InsuranceMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 509);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.kryptonPanel4);
            this.Controls.Add(this.m_mainSaveBT);
            this.Name = "InsuranceMaster";
            this.Text = "InsuranceMaster";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
