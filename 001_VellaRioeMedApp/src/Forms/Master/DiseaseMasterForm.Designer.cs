using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedAppData;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Forms.Master
{
    public class DiseaseMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DiseaseMasterForm()
        {
            InitializeComponent();
        }

        public long DiseaseTypeId { get; set; }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            this.FillDDDisease("");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(m_diseaseNameTB.Text.Trim()) )
                    throw new Exception("Please enter disease name!!!");

                using (eMedDBContext context = new eMedDBContext())
                {
                    eMedEntities DB = context.DB;

                    Option opt = m_diseaseCB.SelectedItem as Option;
                    long id = long.Parse(opt.Id);
                    Disease disease = DB.Diseases.Where(i => i.Id == id).FirstOrDefault();
                    if ( disease == null )
                    {
                        disease = new Disease();
                        disease.DiseaseTypeId = this.DiseaseTypeId;                        
                        DB.Diseases.Add(disease);
                    }
                    disease.Name = m_diseaseNameTB.Text.Trim();
                    context.Commit();
                    

                }
                this.FillDDDisease("");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
        }

        private void FillDDDisease(string code)
        {
            Option selOption = null;
            using (eMedDBContext context = new eMedDBContext())
            {              
                eMedEntities DB = context.DB;

                List<Disease> diseases = DB.Diseases.Where(i => i.DiseaseTypeId == this.DiseaseTypeId).ToList();
                m_diseaseCB.Items.Clear();

                Option op = new Option();
                op.Name = "--select disease--";
                op.Id = "0";
                m_diseaseCB.Items.Add(op);
                selOption = op;
                foreach (Disease dis in diseases)
                {
                    Option opt = new Option();
                    opt.Id = dis.Id.ToString();
                    opt.Name = dis.Name;

                    if ( code == dis.Id.ToString() )
                    {
                        selOption = opt;
                    }

                    m_diseaseCB.Items.Add(opt);
                }
            }
            m_diseaseCB.SelectedItem = selOption;
        }
        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            Option opt = m_diseaseCB.SelectedItem as Option;
            int id = int.Parse(opt.Id);
            if ( id > 0)
            {
                this.m_diseaseNameTB.Text = opt.Name;
            }
            else
            {
                this.m_diseaseNameTB.Text = "";
            }
        }
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                Option opt = m_diseaseCB.SelectedItem as Option;
                int id = int.Parse(opt.Id);
                if (id <= 0)
                {
                    throw new System.Exception("Please select a disease");
                }
                string sql = "delete from Disease where Id=" + id;
                DBContext.RunQuery(sql);
                this.FillDDDisease("");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_diseaseNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_codeLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_diseaseCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_diseaseCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(537, 250);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(7, 74);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_diseaseNameTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_codeLB);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(461, 118);
            this.kryptonGroupBox2.TabIndex = 52;
            this.kryptonGroupBox2.Text = "Disease Info";
            this.kryptonGroupBox2.Values.Heading = "Disease Info";
            // 
            // m_diseaseNameTB
            // 
            this.m_diseaseNameTB.Location = new System.Drawing.Point(68, 29);
            this.m_diseaseNameTB.MaxLength = 50;
            this.m_diseaseNameTB.Name = "m_diseaseNameTB";
            this.m_diseaseNameTB.Size = new System.Drawing.Size(279, 20);
            this.m_diseaseNameTB.TabIndex = 1;
            // 
            // m_codeLB
            // 
            this.m_codeLB.Location = new System.Drawing.Point(13, 30);
            this.m_codeLB.Name = "m_codeLB";
            this.m_codeLB.Size = new System.Drawing.Size(49, 20);
            this.m_codeLB.TabIndex = 0;
            this.m_codeLB.Values.Text = "Name : ";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonButton1);
            this.kryptonPanel4.Controls.Add(this.m_diseaseCB);
            this.kryptonPanel4.Controls.Add(this.m_searchLBL);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(537, 68);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel4.TabIndex = 51;
            // 
            // m_diseaseCB
            // 
            this.m_diseaseCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_diseaseCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_diseaseCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_diseaseCB.DropDownWidth = 220;
            this.m_diseaseCB.Location = new System.Drawing.Point(151, 26);
            this.m_diseaseCB.Name = "m_diseaseCB";
            this.m_diseaseCB.Size = new System.Drawing.Size(256, 21);
            this.m_diseaseCB.TabIndex = 37;
            this.m_diseaseCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            this.m_diseaseCB.Click += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(66, 27);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(58, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Disease :";
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 202);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(537, 48);
            this.m_mainSaveBT.TabIndex = 50;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(425, 21);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // DiseaseMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 250);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "DiseaseMasterForm";
            this.Text = "DiseaseMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_diseaseCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_diseaseNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_codeLB;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_diseaseCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
    }
}
