namespace VellaRio.eMedApp.Forms.Others
{
    partial class AddFamilyInfoFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_diseaseDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_ageCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_relationCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_remarksTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_relativeNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_diseaseDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ageCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_relationCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton4);
            this.kryptonPanel1.Controls.Add(this.eMedGrid1);
            this.kryptonPanel1.Controls.Add(this.m_diseaseDD);
            this.kryptonPanel1.Controls.Add(this.m_ageCB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_relationCB);
            this.kryptonPanel1.Controls.Add(this.m_deleteBT);
            this.kryptonPanel1.Controls.Add(this.m_remarksTB);
            this.kryptonPanel1.Controls.Add(this.m_relativeNameTB);
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(929, 350);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(643, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(286, 350);
            this.eMedGrid1.TabIndex = 73;
            // 
            // m_diseaseDD
            // 
            this.m_diseaseDD.EditValue = "[please select disease]";
            this.m_diseaseDD.Location = new System.Drawing.Point(187, 91);
            this.m_diseaseDD.Name = "m_diseaseDD";
            this.m_diseaseDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_diseaseDD.Properties.NullText = "[please select disease]";
            this.m_diseaseDD.Properties.View = this.searchLookUpEdit1View;
            this.m_diseaseDD.Size = new System.Drawing.Size(284, 20);
            this.m_diseaseDD.TabIndex = 30;
            this.m_diseaseDD.EditValueChanged += new System.EventHandler(this.HandleDiseaseChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // m_ageCB
            // 
            this.m_ageCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_ageCB.DropDownWidth = 287;
            this.m_ageCB.Location = new System.Drawing.Point(187, 130);
            this.m_ageCB.Name = "m_ageCB";
            this.m_ageCB.Size = new System.Drawing.Size(287, 21);
            this.m_ageCB.TabIndex = 40;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(53, 130);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel4.TabIndex = 72;
            this.kryptonLabel4.Values.Text = "Approx Age:";
            // 
            // m_relationCB
            // 
            this.m_relationCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_relationCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_relationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_relationCB.DropDownWidth = 287;
            this.m_relationCB.Location = new System.Drawing.Point(189, 24);
            this.m_relationCB.Name = "m_relationCB";
            this.m_relationCB.Size = new System.Drawing.Size(287, 21);
            this.m_relationCB.TabIndex = 10;
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(286, 305);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteBT.TabIndex = 60;
            this.m_deleteBT.Values.Text = "DELETE ALL";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_remarksTB
            // 
            this.m_remarksTB.Location = new System.Drawing.Point(187, 168);
            this.m_remarksTB.Multiline = true;
            this.m_remarksTB.Name = "m_remarksTB";
            this.m_remarksTB.Size = new System.Drawing.Size(287, 131);
            this.m_remarksTB.TabIndex = 50;
            // 
            // m_relativeNameTB
            // 
            this.m_relativeNameTB.Location = new System.Drawing.Point(189, 55);
            this.m_relativeNameTB.Name = "m_relativeNameTB";
            this.m_relativeNameTB.Size = new System.Drawing.Size(287, 20);
            this.m_relativeNameTB.TabIndex = 20;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(382, 306);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 70;
            this.kryptonButton2.Values.Text = "CLOSE";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(191, 306);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 55;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(55, 91);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Values.Text = "Disease:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(53, 168);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Remarks:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(55, 54);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(92, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Relative Name:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(55, 24);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(58, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Relation:";
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(510, 91);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(112, 25);
            this.kryptonButton4.TabIndex = 75;
            this.kryptonButton4.Values.Text = "Remove Disease";
            this.kryptonButton4.Click += new System.EventHandler(this.HandleRemoveClick);
            // 
            // AddFamilyInfoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 350);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AddFamilyInfoFrm";
            this.Text = "AddFamilyInfoCtr";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_diseaseDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ageCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_relationCB)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarksTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_relativeNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_relationCB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_ageCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private DevExpress.XtraEditors.SearchLookUpEdit m_diseaseDD;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
    }
}
