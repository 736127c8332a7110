using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Forms.Master
{
    partial class DiagnosisMasterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            components = new Container();
            kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(components);
            kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            m_LoadBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            m_documentNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            m_displayOrderTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            m_diagnosisCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            m_groupDescCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            m_diagnosisTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(kryptonPanel)).BeginInit();
            kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroupBox1)).BeginInit();
            kryptonGroupBox1.Panel.SuspendLayout();
            kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_groupDescCB)).BeginInit();
            SuspendLayout();
            // 
            // kryptonPanel
            // 
            kryptonPanel.Controls.Add(eMedGrid1);
            kryptonPanel.Controls.Add(kryptonGroupBox1);
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.Location = new System.Drawing.Point(0, 0);
            kryptonPanel.Name = "kryptonPanel";
            kryptonPanel.Size = new System.Drawing.Size(1046, 376);
            kryptonPanel.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            eMedGrid1.AddCount = true;
            eMedGrid1.Dock = DockStyle.Fill;
            eMedGrid1.HeaderText = "";
            eMedGrid1.Location = new System.Drawing.Point(0, 101);
            eMedGrid1.Name = "eMedGrid1";
            eMedGrid1.NeedsHeader = true;
            eMedGrid1.Size = new System.Drawing.Size(1046, 275);
            eMedGrid1.TabIndex = 1;
            // 
            // kryptonGroupBox1
            // 
            kryptonGroupBox1.Dock = DockStyle.Top;
            kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            kryptonGroupBox1.Panel.Controls.Add(m_deleteBT);
            kryptonGroupBox1.Panel.Controls.Add(m_saveBT);
            kryptonGroupBox1.Panel.Controls.Add(m_LoadBT);
            kryptonGroupBox1.Panel.Controls.Add(m_documentNameTB);
            kryptonGroupBox1.Panel.Controls.Add(m_displayOrderTB);
            kryptonGroupBox1.Panel.Controls.Add(m_diagnosisCodeTB);
            kryptonGroupBox1.Panel.Controls.Add(m_groupDescCB);
            kryptonGroupBox1.Panel.Controls.Add(m_diagnosisTB);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel5);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel4);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel3);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel2);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel1);
            kryptonGroupBox1.Size = new System.Drawing.Size(1046, 101);
            kryptonGroupBox1.TabIndex = 0;
            kryptonGroupBox1.Text = "Caption";
            // 
            // m_deleteBT
            // 
            m_deleteBT.Location = new System.Drawing.Point(929, 48);
            m_deleteBT.Name = "m_deleteBT";
            m_deleteBT.Size = new System.Drawing.Size(90, 25);
            m_deleteBT.TabIndex = 38;
            m_deleteBT.Values.Text = "Delete";
            m_deleteBT.Click += HandleDeleteClick;
            // 
            // m_saveBT
            // 
            m_saveBT.Location = new System.Drawing.Point(824, 47);
            m_saveBT.Name = "m_saveBT";
            m_saveBT.Size = new System.Drawing.Size(90, 25);
            m_saveBT.TabIndex = 37;
            m_saveBT.Values.Text = "Save";
            m_saveBT.Click += HandleSaveClick;
            // 
            // m_LoadBT
            // 
            m_LoadBT.Location = new System.Drawing.Point(728, 47);
            m_LoadBT.Name = "m_LoadBT";
            m_LoadBT.Size = new System.Drawing.Size(90, 25);
            m_LoadBT.TabIndex = 36;
            m_LoadBT.Values.Text = "Load";
            // 
            // m_documentNameTB
            // 
            m_documentNameTB.Location = new System.Drawing.Point(495, 48);
            m_documentNameTB.Name = "m_documentNameTB";
            m_documentNameTB.Size = new System.Drawing.Size(210, 20);
            m_documentNameTB.TabIndex = 35;
            // 
            // m_displayOrderTB
            // 
            m_displayOrderTB.Location = new System.Drawing.Point(495, 12);
            m_displayOrderTB.Name = "m_displayOrderTB";
            m_displayOrderTB.Size = new System.Drawing.Size(66, 20);
            m_displayOrderTB.TabIndex = 34;
            // 
            // m_diagnosisCodeTB
            // 
            m_diagnosisCodeTB.Location = new System.Drawing.Point(628, 11);
            m_diagnosisCodeTB.Name = "m_diagnosisCodeTB";
            m_diagnosisCodeTB.Size = new System.Drawing.Size(77, 20);
            m_diagnosisCodeTB.TabIndex = 33;
            // 
            // m_groupDescCB
            // 
            m_groupDescCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            m_groupDescCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            m_groupDescCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            m_groupDescCB.DropDownWidth = 210;
            m_groupDescCB.Location = new System.Drawing.Point(129, 46);
            m_groupDescCB.Name = "m_groupDescCB";
            m_groupDescCB.Size = new System.Drawing.Size(252, 21);
            m_groupDescCB.TabIndex = 32;
            m_groupDescCB.SelectedIndexChanged += HandleGroupChanged;
            // 
            // m_diagnosisTB
            // 
            m_diagnosisTB.Location = new System.Drawing.Point(129, 11);
            m_diagnosisTB.Name = "m_diagnosisTB";
            m_diagnosisTB.Size = new System.Drawing.Size(252, 20);
            m_diagnosisTB.TabIndex = 31;
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new System.Drawing.Point(387, 47);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new System.Drawing.Size(112, 20);
            kryptonLabel5.TabIndex = 30;
            kryptonLabel5.Values.Text = "Attach Document : ";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new System.Drawing.Point(395, 12);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(91, 20);
            kryptonLabel4.TabIndex = 29;
            kryptonLabel4.Values.Text = "Display Order : ";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new System.Drawing.Point(577, 12);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(45, 20);
            kryptonLabel3.TabIndex = 28;
            kryptonLabel3.Values.Text = "Code : ";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(19, 46);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(116, 20);
            kryptonLabel2.TabIndex = 27;
            kryptonLabel2.Values.Text = "Group Description : ";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(19, 12);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(70, 20);
            kryptonLabel1.TabIndex = 26;
            kryptonLabel1.Values.Text = "Diagnosis : ";
            // 
            // DiagnosisMasterForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1046, 376);
            Controls.Add(kryptonPanel);
            Name = "DiagnosisMasterForm";
            Text = "DiagnosisMasterForm";
            Load += HandleOnLoad;
            ((System.ComponentModel.ISupportInitialize)(kryptonPanel)).EndInit();
            kryptonPanel.ResumeLayout(false);
            kryptonGroupBox1.Panel.ResumeLayout(false);
            kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroupBox1)).EndInit();
            kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_groupDescCB)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonButton m_deleteBT;
        private KryptonButton m_saveBT;
        private KryptonButton m_LoadBT;
        private KryptonTextBox m_documentNameTB;
        private KryptonTextBox m_displayOrderTB;
        private KryptonTextBox m_diagnosisCodeTB;
        private KryptonComboBox m_groupDescCB;
        private KryptonTextBox m_diagnosisTB;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private eMedGrid eMedGrid1;
    }
}
