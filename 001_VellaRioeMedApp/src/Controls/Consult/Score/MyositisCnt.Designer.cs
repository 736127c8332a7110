namespace VellaRio.eMedApp.Controls.Consult.Score
{
    partial class MyositisCnt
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
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_topPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_mmt24ScoreLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_mmt8ScoreLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_assessNoTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_dateofAssessment = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_assessorTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_imacsNumberTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.kryptonHeader2 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).BeginInit();
            this.m_topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.m_leftPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(764, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "IMACS FORM 04: Manual Muscle Testing Scoring Sheet";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_topPanel
            // 
            this.m_topPanel.Controls.Add(this.kryptonGroupBox1);
            this.m_topPanel.Controls.Add(this.kryptonButton1);
            this.m_topPanel.Controls.Add(this.m_assessNoTB);
            this.m_topPanel.Controls.Add(this.kryptonLabel4);
            this.m_topPanel.Controls.Add(this.m_dateofAssessment);
            this.m_topPanel.Controls.Add(this.kryptonLabel3);
            this.m_topPanel.Controls.Add(this.m_assessorTB);
            this.m_topPanel.Controls.Add(this.kryptonLabel2);
            this.m_topPanel.Controls.Add(this.m_imacsNumberTB);
            this.m_topPanel.Controls.Add(this.kryptonLabel1);
            this.m_topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_topPanel.Location = new System.Drawing.Point(0, 31);
            this.m_topPanel.Name = "m_topPanel";
            this.m_topPanel.Size = new System.Drawing.Size(764, 159);
            this.m_topPanel.TabIndex = 1;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(462, 8);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_mmt24ScoreLabel);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_mmt8ScoreLabel);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(275, 106);
            this.kryptonGroupBox1.TabIndex = 9;
            this.kryptonGroupBox1.Text = "SCORES";
            this.kryptonGroupBox1.Values.Heading = "SCORES";
            // 
            // m_mmt24ScoreLabel
            // 
            this.m_mmt24ScoreLabel.Location = new System.Drawing.Point(120, 29);
            this.m_mmt24ScoreLabel.Name = "m_mmt24ScoreLabel";
            this.m_mmt24ScoreLabel.Size = new System.Drawing.Size(17, 20);
            this.m_mmt24ScoreLabel.TabIndex = 6;
            this.m_mmt24ScoreLabel.Values.Text = "0";
            // 
            // m_mmt8ScoreLabel
            // 
            this.m_mmt8ScoreLabel.Location = new System.Drawing.Point(120, 3);
            this.m_mmt8ScoreLabel.Name = "m_mmt8ScoreLabel";
            this.m_mmt8ScoreLabel.Size = new System.Drawing.Size(17, 20);
            this.m_mmt8ScoreLabel.TabIndex = 5;
            this.m_mmt8ScoreLabel.Values.Text = "0";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(3, 28);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(105, 19);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.TabIndex = 4;
            this.kryptonLabel6.Values.Text = "MMT24 Score : ";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(98, 19);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 3;
            this.kryptonLabel5.Values.Text = "MMT8 Score : ";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(208, 121);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 8;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_assessNoTB
            // 
            this.m_assessNoTB.Location = new System.Drawing.Point(208, 92);
            this.m_assessNoTB.Name = "m_assessNoTB";
            this.m_assessNoTB.Size = new System.Drawing.Size(199, 20);
            this.m_assessNoTB.TabIndex = 7;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(20, 87);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(147, 19);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Assessment Number : ";
            // 
            // m_dateofAssessment
            // 
            this.m_dateofAssessment.Location = new System.Drawing.Point(209, 65);
            this.m_dateofAssessment.Name = "m_dateofAssessment";
            this.m_dateofAssessment.Size = new System.Drawing.Size(199, 21);
            this.m_dateofAssessment.TabIndex = 5;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(20, 62);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(143, 19);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Date of Assessment : ";
            // 
            // m_assessorTB
            // 
            this.m_assessorTB.Location = new System.Drawing.Point(209, 37);
            this.m_assessorTB.Name = "m_assessorTB";
            this.m_assessorTB.Size = new System.Drawing.Size(199, 20);
            this.m_assessorTB.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 37);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(76, 19);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Assessor : ";
            // 
            // m_imacsNumberTB
            // 
            this.m_imacsNumberTB.Location = new System.Drawing.Point(209, 8);
            this.m_imacsNumberTB.Name = "m_imacsNumberTB";
            this.m_imacsNumberTB.Size = new System.Drawing.Size(199, 20);
            this.m_imacsNumberTB.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(176, 19);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Subject\'s IMACS Number : ";
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.Controls.Add(this.treeView1);
            this.m_leftPanel.Controls.Add(this.kryptonHeader2);
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 190);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(232, 230);
            this.m_leftPanel.TabIndex = 2;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 31);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(232, 199);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.HandlAfterNodeSelect);
            this.treeView1.Click += new System.EventHandler(this.HandleOnNodeClick);
            // 
            // kryptonHeader2
            // 
            this.kryptonHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader2.Name = "kryptonHeader2";
            this.kryptonHeader2.Size = new System.Drawing.Size(232, 31);
            this.kryptonHeader2.TabIndex = 0;
            this.kryptonHeader2.Values.Description = "";
            this.kryptonHeader2.Values.Heading = "Muscle Groups";
            this.kryptonHeader2.Values.Image = null;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(232, 190);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(532, 230);
            this.eMedGrid1.TabIndex = 3;
            // 
            // MyositisCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.m_leftPanel);
            this.Controls.Add(this.m_topPanel);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "MyositisCnt";
            this.Size = new System.Drawing.Size(764, 420);
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).EndInit();
            this.m_topPanel.ResumeLayout(false);
            this.m_topPanel.PerformLayout();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.m_leftPanel.ResumeLayout(false);
            this.m_leftPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_topPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private System.Windows.Forms.TreeView treeView1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader2;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_imacsNumberTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_assessorTB;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_dateofAssessment;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_assessNoTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_mmt8ScoreLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_mmt24ScoreLabel;
    }
}
