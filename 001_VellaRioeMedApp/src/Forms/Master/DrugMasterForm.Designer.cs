using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Forms.Master
{
    partial class DrugMasterForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_drugDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_frequencyCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_remarksTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_requireCK = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_routesCL = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_unitTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_strengthTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_columnTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_rowsTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_formulationCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_genericNameCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_brandNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_drugDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_frequencyCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_formulationCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_genericNameCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(949, 480);
            this.kryptonPanel.TabIndex = 0;
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 432);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(949, 48);
            this.m_mainSaveBT.TabIndex = 120;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonButton1);
            this.kryptonPanel6.Controls.Add(this.m_drugDD);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(949, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 58;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(611, 20);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(138, 25);
            this.kryptonButton1.TabIndex = 5;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_drugDD
            // 
            this.m_drugDD.EditValue = "";
            this.m_drugDD.Location = new System.Drawing.Point(138, 26);
            this.m_drugDD.Name = "m_drugDD";
            this.m_drugDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_drugDD.Properties.NullText = "[please select drug]";
            this.m_drugDD.Properties.View = this.searchLookUpEdit1View;
            this.m_drugDD.Size = new System.Drawing.Size(438, 20);
            this.m_drugDD.TabIndex = 4;
            this.m_drugDD.EditValueChanged += new System.EventHandler(this.HandleOnSelectedDrugChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(18, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(44, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Drug : ";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 74);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_frequencyCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_remarksTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_requireCK);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_routesCL);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_unitTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_strengthTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_columnTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_rowsTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_formulationCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_genericNameCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_brandNameTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(919, 352);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Text = "Drug Master";
            this.kryptonGroupBox1.Values.Heading = "Drug Master";
            // 
            // m_frequencyCB
            // 
            this.m_frequencyCB.DropDownWidth = 222;
            this.m_frequencyCB.Location = new System.Drawing.Point(98, 166);
            this.m_frequencyCB.MaxLength = 250;
            this.m_frequencyCB.Name = "m_frequencyCB";
            this.m_frequencyCB.Size = new System.Drawing.Size(371, 21);
            this.m_frequencyCB.TabIndex = 41;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(11, 167);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel10.TabIndex = 102;
            this.kryptonLabel10.Values.Text = "Frequency : ";
            // 
            // m_remarksTB
            // 
            this.m_remarksTB.Location = new System.Drawing.Point(100, 203);
            this.m_remarksTB.MaxLength = 250;
            this.m_remarksTB.Multiline = true;
            this.m_remarksTB.Name = "m_remarksTB";
            this.m_remarksTB.Size = new System.Drawing.Size(371, 58);
            this.m_remarksTB.TabIndex = 101;
            // 
            // m_requireCK
            // 
            this.m_requireCK.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_requireCK.Location = new System.Drawing.Point(670, 14);
            this.m_requireCK.Name = "m_requireCK";
            this.m_requireCK.Size = new System.Drawing.Size(202, 20);
            this.m_requireCK.TabIndex = 90;
            this.m_requireCK.Text = "Require up to last date of month";
            this.m_requireCK.Values.Text = "Require up to last date of month";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(15, 213);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(63, 20);
            this.kryptonLabel9.TabIndex = 16;
            this.kryptonLabel9.Values.Text = "Remarks : ";
            // 
            // m_routesCL
            // 
            this.m_routesCL.Location = new System.Drawing.Point(583, 51);
            this.m_routesCL.Name = "m_routesCL";
            this.m_routesCL.Size = new System.Drawing.Size(310, 264);
            this.m_routesCL.TabIndex = 100;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(523, 51);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel8.TabIndex = 14;
            this.kryptonLabel8.Values.Text = "Routes : ";
            // 
            // m_unitTB
            // 
            this.m_unitTB.Location = new System.Drawing.Point(583, 14);
            this.m_unitTB.Name = "m_unitTB";
            this.m_unitTB.Size = new System.Drawing.Size(81, 20);
            this.m_unitTB.TabIndex = 80;
            // 
            // m_strengthTB
            // 
            this.m_strengthTB.Location = new System.Drawing.Point(100, 130);
            this.m_strengthTB.MaxLength = 50;
            this.m_strengthTB.Name = "m_strengthTB";
            this.m_strengthTB.Size = new System.Drawing.Size(371, 20);
            this.m_strengthTB.TabIndex = 40;
            // 
            // m_columnTB
            // 
            this.m_columnTB.Location = new System.Drawing.Point(167, 295);
            this.m_columnTB.Name = "m_columnTB";
            this.m_columnTB.Size = new System.Drawing.Size(27, 20);
            this.m_columnTB.TabIndex = 70;
            this.m_columnTB.Text = "3";
            // 
            // m_rowsTB
            // 
            this.m_rowsTB.Location = new System.Drawing.Point(167, 269);
            this.m_rowsTB.Name = "m_rowsTB";
            this.m_rowsTB.Size = new System.Drawing.Size(27, 20);
            this.m_rowsTB.TabIndex = 60;
            this.m_rowsTB.Text = "1";
            // 
            // m_formulationCB
            // 
            this.m_formulationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_formulationCB.DropDownWidth = 222;
            this.m_formulationCB.Location = new System.Drawing.Point(100, 90);
            this.m_formulationCB.Name = "m_formulationCB";
            this.m_formulationCB.Size = new System.Drawing.Size(371, 21);
            this.m_formulationCB.TabIndex = 30;
            // 
            // m_genericNameCB
            // 
            this.m_genericNameCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_genericNameCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_genericNameCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_genericNameCB.DropDownWidth = 222;
            this.m_genericNameCB.Location = new System.Drawing.Point(100, 51);
            this.m_genericNameCB.Name = "m_genericNameCB";
            this.m_genericNameCB.Size = new System.Drawing.Size(371, 21);
            this.m_genericNameCB.TabIndex = 20;
            // 
            // m_brandNameTB
            // 
            this.m_brandNameTB.Location = new System.Drawing.Point(100, 14);
            this.m_brandNameTB.Name = "m_brandNameTB";
            this.m_brandNameTB.Size = new System.Drawing.Size(369, 20);
            this.m_brandNameTB.TabIndex = 10;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(523, 14);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(39, 20);
            this.kryptonLabel7.TabIndex = 6;
            this.kryptonLabel7.Values.Text = "Unit : ";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(14, 130);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel6.TabIndex = 5;
            this.kryptonLabel6.Values.Text = "Strength : ";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(13, 91);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(82, 20);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Values.Text = "Formulation : ";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(23, 295);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(145, 20);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "No Of Columns (3 To 5) : ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(23, 269);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(126, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "No Of Rows (0 To 8) : ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(4, 51);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(94, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Generic Name : ";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(10, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Brand Name : ";
            // 
            // DrugMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 480);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "DrugMasterForm";
            this.Text = "DrugMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_drugDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_frequencyCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_formulationCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_genericNameCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_requireCK;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox m_routesCL;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_unitTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_strengthTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_columnTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_rowsTB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_formulationCB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_genericNameCB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_brandNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private DevExpress.XtraEditors.SearchLookUpEdit m_drugDD;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarksTB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_frequencyCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
    }
}
