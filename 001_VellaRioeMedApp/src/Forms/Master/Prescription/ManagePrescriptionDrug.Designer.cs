namespace VellaRio.eMedApp.Forms.Master.Prescription {
    partial class ManagePrescriptionDrug {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.m_mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_cols = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_rows = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_doseCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_freqCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_routeCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_formula = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_order = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_drugRemarkCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_remarkTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_days = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_drugDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).BeginInit();
            this.m_mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_doseCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_freqCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_routeCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_drugDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // m_mainPanel
            // 
            this.m_mainPanel.Controls.Add(this.m_cols);
            this.m_mainPanel.Controls.Add(this.kryptonLabel10);
            this.m_mainPanel.Controls.Add(this.m_rows);
            this.m_mainPanel.Controls.Add(this.kryptonLabel9);
            this.m_mainPanel.Controls.Add(this.m_doseCB);
            this.m_mainPanel.Controls.Add(this.m_freqCB);
            this.m_mainPanel.Controls.Add(this.m_routeCB);
            this.m_mainPanel.Controls.Add(this.m_formula);
            this.m_mainPanel.Controls.Add(this.kryptonButton2);
            this.m_mainPanel.Controls.Add(this.kryptonButton1);
            this.m_mainPanel.Controls.Add(this.m_order);
            this.m_mainPanel.Controls.Add(this.kryptonLabel8);
            this.m_mainPanel.Controls.Add(this.m_drugRemarkCB);
            this.m_mainPanel.Controls.Add(this.m_remarkTB);
            this.m_mainPanel.Controls.Add(this.kryptonLabel7);
            this.m_mainPanel.Controls.Add(this.m_days);
            this.m_mainPanel.Controls.Add(this.kryptonLabel6);
            this.m_mainPanel.Controls.Add(this.kryptonLabel5);
            this.m_mainPanel.Controls.Add(this.kryptonLabel4);
            this.m_mainPanel.Controls.Add(this.kryptonLabel3);
            this.m_mainPanel.Controls.Add(this.kryptonLabel2);
            this.m_mainPanel.Controls.Add(this.kryptonLabel1);
            this.m_mainPanel.Controls.Add(this.m_drugDD);
            this.m_mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainPanel.Location = new System.Drawing.Point(0, 0);
            this.m_mainPanel.Name = "m_mainPanel";
            this.m_mainPanel.Size = new System.Drawing.Size(639, 480);
            this.m_mainPanel.TabIndex = 0;
            // 
            // m_cols
            // 
            this.m_cols.Location = new System.Drawing.Point(504, 348);
            this.m_cols.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_cols.Name = "m_cols";
            this.m_cols.Size = new System.Drawing.Size(89, 22);
            this.m_cols.TabIndex = 29;
            this.m_cols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(452, 348);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(36, 20);
            this.kryptonLabel10.TabIndex = 28;
            this.kryptonLabel10.Values.Text = "Cols:";
            // 
            // m_rows
            // 
            this.m_rows.Location = new System.Drawing.Point(335, 346);
            this.m_rows.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_rows.Name = "m_rows";
            this.m_rows.Size = new System.Drawing.Size(89, 22);
            this.m_rows.TabIndex = 27;
            this.m_rows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(277, 348);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel9.TabIndex = 26;
            this.kryptonLabel9.Values.Text = "Rows:";
            // 
            // m_doseCB
            // 
            this.m_doseCB.DropDownWidth = 121;
            this.m_doseCB.Location = new System.Drawing.Point(124, 174);
            this.m_doseCB.Name = "m_doseCB";
            this.m_doseCB.Size = new System.Drawing.Size(265, 21);
            this.m_doseCB.TabIndex = 25;
            // 
            // m_freqCB
            // 
            this.m_freqCB.DropDownWidth = 121;
            this.m_freqCB.Location = new System.Drawing.Point(124, 134);
            this.m_freqCB.MaxLength = 1000;
            this.m_freqCB.Name = "m_freqCB";
            this.m_freqCB.Size = new System.Drawing.Size(265, 21);
            this.m_freqCB.TabIndex = 24;
            // 
            // m_routeCB
            // 
            this.m_routeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_routeCB.DropDownWidth = 121;
            this.m_routeCB.Location = new System.Drawing.Point(124, 98);
            this.m_routeCB.Name = "m_routeCB";
            this.m_routeCB.Size = new System.Drawing.Size(265, 21);
            this.m_routeCB.TabIndex = 23;
            // 
            // m_formula
            // 
            this.m_formula.Location = new System.Drawing.Point(124, 65);
            this.m_formula.Name = "m_formula";
            this.m_formula.ReadOnly = true;
            this.m_formula.Size = new System.Drawing.Size(153, 20);
            this.m_formula.TabIndex = 21;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(299, 429);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 39);
            this.kryptonButton2.TabIndex = 20;
            this.kryptonButton2.Values.Text = "CANCEL";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(124, 429);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 39);
            this.kryptonButton1.TabIndex = 19;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_order
            // 
            this.m_order.Location = new System.Drawing.Point(124, 374);
            this.m_order.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_order.Name = "m_order";
            this.m_order.Size = new System.Drawing.Size(89, 22);
            this.m_order.TabIndex = 18;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(30, 376);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel8.TabIndex = 17;
            this.kryptonLabel8.Values.Text = "Display Order:";
            // 
            // m_drugRemarkCB
            // 
            this.m_drugRemarkCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_drugRemarkCB.Location = new System.Drawing.Point(124, 348);
            this.m_drugRemarkCB.Name = "m_drugRemarkCB";
            this.m_drugRemarkCB.Size = new System.Drawing.Size(101, 20);
            this.m_drugRemarkCB.TabIndex = 16;
            this.m_drugRemarkCB.Text = "Drug Remark?";
            this.m_drugRemarkCB.Values.Text = "Drug Remark?";
            // 
            // m_remarkTB
            // 
            this.m_remarkTB.Location = new System.Drawing.Point(124, 223);
            this.m_remarkTB.MaxLength = 249;
            this.m_remarkTB.Multiline = true;
            this.m_remarkTB.Name = "m_remarkTB";
            this.m_remarkTB.Size = new System.Drawing.Size(485, 100);
            this.m_remarkTB.TabIndex = 15;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(34, 223);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel7.TabIndex = 14;
            this.kryptonLabel7.Values.Text = "Remark:";
            // 
            // m_days
            // 
            this.m_days.Location = new System.Drawing.Point(335, 374);
            this.m_days.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_days.Name = "m_days";
            this.m_days.Size = new System.Drawing.Size(89, 22);
            this.m_days.TabIndex = 13;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(280, 374);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(39, 20);
            this.kryptonLabel6.TabIndex = 12;
            this.kryptonLabel6.Values.Text = "Days:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(30, 174);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(41, 20);
            this.kryptonLabel5.TabIndex = 11;
            this.kryptonLabel5.Values.Text = "Dose:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(30, 135);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(69, 20);
            this.kryptonLabel4.TabIndex = 10;
            this.kryptonLabel4.Values.Text = "Frequency:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(30, 98);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel3.TabIndex = 9;
            this.kryptonLabel3.Values.Text = "Route:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(30, 63);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(58, 20);
            this.kryptonLabel2.TabIndex = 8;
            this.kryptonLabel2.Values.Text = "Formula:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(30, 28);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel1.TabIndex = 7;
            this.kryptonLabel1.Values.Text = "Drug: ";
            // 
            // m_drugDD
            // 
            this.m_drugDD.EditValue = "";
            this.m_drugDD.Location = new System.Drawing.Point(124, 28);
            this.m_drugDD.Name = "m_drugDD";
            this.m_drugDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_drugDD.Properties.NullText = "[please select drug]";
            this.m_drugDD.Properties.View = this.searchLookUpEdit1View;
            this.m_drugDD.Size = new System.Drawing.Size(265, 20);
            this.m_drugDD.TabIndex = 6;
            this.m_drugDD.EditValueChanged += new System.EventHandler(this.HandleDrugChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ManagePrescriptionDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 480);
            this.Controls.Add(this.m_mainPanel);
            this.Name = "ManagePrescriptionDrug";
            this.Text = "ManagePrescriptionDrug";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).EndInit();
            this.m_mainPanel.ResumeLayout(false);
            this.m_mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_doseCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_freqCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_routeCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_drugDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_mainPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private DevExpress.XtraEditors.SearchLookUpEdit m_drugDD;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_days;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarkTB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_drugRemarkCB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_order;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_formula;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_freqCB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_routeCB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_doseCB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_cols;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_rows;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
    }
}
