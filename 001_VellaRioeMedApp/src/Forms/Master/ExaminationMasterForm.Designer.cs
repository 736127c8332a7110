namespace VellaRio.eMedApp.Forms.Master
{
    partial class ExaminationMasterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_searchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_printOrder = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_probableResultTB = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.m_examinationNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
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
            this.kryptonPanel.Size = new System.Drawing.Size(564, 350);
            this.kryptonPanel.TabIndex = 0;
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 302);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(564, 48);
            this.m_mainSaveBT.TabIndex = 57;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonButton1);
            this.kryptonPanel6.Controls.Add(this.m_searchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(564, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 56;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(470, 22);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_searchCB
            // 
            this.m_searchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new System.Drawing.Point(159, 26);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new System.Drawing.Size(305, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(33, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(119, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Examination Name : ";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(3, 74);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_printOrder);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_probableResultTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_examinationNameTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(549, 220);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Text = "Examination Master";
            this.kryptonGroupBox1.Values.Heading = "Examination Master";
            // 
            // m_printOrder
            // 
            this.m_printOrder.Location = new System.Drawing.Point(154, 115);
            this.m_printOrder.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_printOrder.Name = "m_printOrder";
            this.m_printOrder.Size = new System.Drawing.Size(76, 22);
            this.m_printOrder.TabIndex = 8;
            // 
            // m_probableResultTB
            // 
            this.m_probableResultTB.Location = new System.Drawing.Point(151, 48);
            this.m_probableResultTB.Name = "m_probableResultTB";
            this.m_probableResultTB.Size = new System.Drawing.Size(339, 52);
            this.m_probableResultTB.TabIndex = 7;
            this.m_probableResultTB.Text = "";
            // 
            // m_examinationNameTB
            // 
            this.m_examinationNameTB.Location = new System.Drawing.Point(151, 15);
            this.m_examinationNameTB.Name = "m_examinationNameTB";
            this.m_examinationNameTB.Size = new System.Drawing.Size(342, 20);
            this.m_examinationNameTB.TabIndex = 4;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(38, 48);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(107, 20);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Probable Results : ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(38, 115);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Print Order : ";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(37, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(119, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Examination Name : ";
            // 
            // ExaminationMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 350);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "ExaminationMasterForm";
            this.Text = "ExaminationMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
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

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox m_probableResultTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_examinationNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_searchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_printOrder;
    }
}
