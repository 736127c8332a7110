using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
namespace VellaRio.eMedApp.Forms.Master
{
    public class Profile_ImagingMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_inPairNRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_inPairYRB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_rateTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_imagingNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_imgGroupDesCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_searchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_displayOrderTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Profile_ImagingMasterForm()
        {
            InitializeComponent();
            
        }

        
        private void HandleOnLoad(object sender, EventArgs e)
        {      
            FillDDImagingGroup("");
            FillDDImaging("");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                Imaging imaging = m_searchCB.SelectedItem as Imaging;
                if (imaging == null || Convert.ToInt32(imaging.Id) <= 0)
                {
                    imaging = new Imaging();
                }
                imaging.I_O = "I";
                imaging.Name = m_imagingNameTB.Text.Trim();
                imaging.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                imaging.Rate = Convert.ToSingle(m_rateTB.Text.Trim());
                if (m_inPairYRB.Checked)
                {
                    imaging.IsPair = true;
                }
                else
                {
                    imaging.IsPair = false;
                }
                ImagingGroup imgGroup = m_imgGroupDesCB.SelectedItem as ImagingGroup;
                if (imgGroup == null || imgGroup.Id == "-1")
                    throw new Exception("Please select Imaging group!!!");
                imaging.ImagingGroupId = imgGroup.Id;
                if (String.IsNullOrEmpty(imaging.Name))
                    throw new Exception("Please enter Imaging name!!!");

                if (Convert.ToInt32(imaging.Id) <= 0)
                {
                    DBContext.RunInsert(imaging.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(imaging.GetUpdateString()); 
                }
                PostSave();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FillDDImagingGroup(string code)
        {
            var ddHelper = new DropDownHelper();
            ImagingGroup imagingGroup = new ImagingGroup();
            imagingGroup.Id = "-1";
            imagingGroup.Name = "--Select Imaging Group--";
            m_imgGroupDesCB.Items.Clear();
            m_imgGroupDesCB.Items.Add(imagingGroup);
            ddHelper.FillImagingGroup(m_imgGroupDesCB, code);

            if (code == "")
            {
                m_imgGroupDesCB.SelectedIndex = 0;
            }
            else
            {
                foreach (ImagingGroup ig in m_imgGroupDesCB.Items)
                {
                    if (ig.Id == code)
                    {
                        m_imgGroupDesCB.SelectedItem = ig;
                    }
                }
            }
        }

        private void FillDDImaging(string code)
        {
            var ddHelper = new DropDownHelper();
            Imaging imaging = new Imaging();
            imaging.Id = "-1";
            imaging.Name = "--Select Imaging Name--";
            m_searchCB.Items.Clear();
            m_searchCB.Items.Add(imaging);
            ddHelper.FillProfileImaging(m_searchCB, code);

            if (code == "")
            {
                m_searchCB.SelectedIndex = 0;
            }
            else
            {
                foreach (Imaging img in m_searchCB.Items)
                {
                    if (img.Id == code)
                    {
                        m_searchCB.SelectedItem = img;
                    }
                }
            }
        }

        private void PostSave()
        {            
            m_imagingNameTB.Text = "";            
            m_displayOrderTB.Text = "";
            FillDDImagingGroup("");
            CacheHelper.imaging = null;
            FillDDImaging("");
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            try
            {
                Imaging imaging = m_searchCB.SelectedItem as Imaging;
                if (Convert.ToInt32(imaging.Id) > 0)
                {
                    m_imagingNameTB.Text = imaging.Name;                    
                    m_displayOrderTB.Text = Convert.ToString(imaging.DisplayOrder);
                    m_rateTB.Text = Convert.ToString(imaging.Rate);
                    if (imaging.IsPair)
                    {
                        m_inPairYRB.Checked = true;
                    }
                    else
                    {
                        m_inPairNRB.Checked = true;
                    }
                    FillDDImagingGroup(imaging.ImagingGroupId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: "+ex.Message);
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
            this.m_inPairNRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_inPairYRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_rateTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_imagingNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_imgGroupDesCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_searchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_displayOrderTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.m_imgGroupDesCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_inPairNRB
            // 
            this.m_inPairNRB.Checked = true;
            this.m_inPairNRB.Location = new System.Drawing.Point(208, 123);
            this.m_inPairNRB.Name = "m_inPairNRB";
            this.m_inPairNRB.Size = new System.Drawing.Size(39, 20);
            this.m_inPairNRB.TabIndex = 49;
            this.m_inPairNRB.Values.Text = "No";
            // 
            // m_inPairYRB
            // 
            this.m_inPairYRB.Location = new System.Drawing.Point(151, 123);
            this.m_inPairYRB.Name = "m_inPairYRB";
            this.m_inPairYRB.Size = new System.Drawing.Size(41, 20);
            this.m_inPairYRB.TabIndex = 48;
            this.m_inPairYRB.Values.Text = "Yes";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(84, 123);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel6.TabIndex = 47;
            this.kryptonLabel6.Values.Text = "In Pair : ";
            // 
            // m_rateTB
            // 
            this.m_rateTB.Location = new System.Drawing.Point(344, 86);
            this.m_rateTB.Name = "m_rateTB";
            this.m_rateTB.Size = new System.Drawing.Size(80, 20);
            this.m_rateTB.TabIndex = 46;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(285, 86);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(41, 20);
            this.kryptonLabel5.TabIndex = 45;
            this.kryptonLabel5.Values.Text = "Rate : ";
            // 
            // m_imagingNameTB
            // 
            this.m_imagingNameTB.Location = new System.Drawing.Point(153, 13);
            this.m_imagingNameTB.Name = "m_imagingNameTB";
            this.m_imagingNameTB.Size = new System.Drawing.Size(377, 20);
            this.m_imagingNameTB.TabIndex = 44;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(29, 48);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(116, 20);
            this.kryptonLabel2.TabIndex = 42;
            this.kryptonLabel2.Values.Text = "Group Description : ";
            // 
            // m_imgGroupDesCB
            // 
            this.m_imgGroupDesCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_imgGroupDesCB.DropDownWidth = 216;
            this.m_imgGroupDesCB.Location = new System.Drawing.Point(151, 47);
            this.m_imgGroupDesCB.Name = "m_imgGroupDesCB";
            this.m_imgGroupDesCB.Size = new System.Drawing.Size(377, 21);
            this.m_imgGroupDesCB.TabIndex = 41;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(136, 20);
            this.kryptonLabel1.TabIndex = 43;
            this.kryptonLabel1.Values.Text = "Profile Imaging Name : ";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(592, 321);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 273);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(592, 48);
            this.m_mainSaveBT.TabIndex = 59;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.m_searchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(592, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 58;
            // 
            // m_searchCB
            // 
            this.m_searchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new System.Drawing.Point(153, 26);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new System.Drawing.Size(377, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(25, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(136, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Profile Imaging Name : ";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 74);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_inPairNRB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_inPairYRB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_rateTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_imagingNameTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_imgGroupDesCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_displayOrderTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(562, 192);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Text = "Imaging Master";
            this.kryptonGroupBox1.Values.Heading = "Imaging Master";
            // 
            // m_displayOrderTB
            // 
            this.m_displayOrderTB.Location = new System.Drawing.Point(151, 86);
            this.m_displayOrderTB.Name = "m_displayOrderTB";
            this.m_displayOrderTB.Size = new System.Drawing.Size(96, 20);
            this.m_displayOrderTB.TabIndex = 40;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(54, 86);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel4.TabIndex = 38;
            this.kryptonLabel4.Values.Text = "Display Order : ";
            // 
            // Profile_ImagingMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 321);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "Profile_ImagingMasterForm";
            this.Text = "Profile_ImagingMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.m_imgGroupDesCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion        
    }
}
