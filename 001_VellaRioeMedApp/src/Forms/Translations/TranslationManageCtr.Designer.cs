namespace VellaRio.eMedApp.Forms.Translations
{
    partial class TranslationManageCtr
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
            this.m_filterPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_filterCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_searchTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_editPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_wordTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_translationTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_languageCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_newBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_sentenceTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_tryBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_resultTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_filterPanel)).BeginInit();
            this.m_filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_filterCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_editPanel)).BeginInit();
            this.m_editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_languageCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(800, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Report Translations";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_filterPanel
            // 
            this.m_filterPanel.Controls.Add(this.kryptonLabel1);
            this.m_filterPanel.Controls.Add(this.m_filterCB);
            this.m_filterPanel.Controls.Add(this.kryptonLabel2);
            this.m_filterPanel.Controls.Add(this.m_searchTB);
            this.m_filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_filterPanel.Location = new System.Drawing.Point(0, 31);
            this.m_filterPanel.Name = "m_filterPanel";
            this.m_filterPanel.Size = new System.Drawing.Size(800, 40);
            this.m_filterPanel.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(10, 10);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Language : ";
            // 
            // m_filterCB
            // 
            this.m_filterCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_filterCB.Location = new System.Drawing.Point(85, 10);
            this.m_filterCB.Name = "m_filterCB";
            this.m_filterCB.Size = new System.Drawing.Size(150, 21);
            this.m_filterCB.TabIndex = 1;
            this.m_filterCB.SelectedIndexChanged += new System.EventHandler(this.HandleFilterChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(255, 10);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Search : ";
            // 
            // m_searchTB
            // 
            this.m_searchTB.Location = new System.Drawing.Point(315, 10);
            this.m_searchTB.Name = "m_searchTB";
            this.m_searchTB.Size = new System.Drawing.Size(250, 20);
            this.m_searchTB.TabIndex = 3;
            this.m_searchTB.TextChanged += new System.EventHandler(this.HandleFilterChanged);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 71);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(800, 309);
            this.eMedGrid1.TabIndex = 2;
            // 
            // m_editPanel
            // 
            this.m_editPanel.Controls.Add(this.kryptonLabel3);
            this.m_editPanel.Controls.Add(this.m_wordTB);
            this.m_editPanel.Controls.Add(this.kryptonLabel4);
            this.m_editPanel.Controls.Add(this.m_translationTB);
            this.m_editPanel.Controls.Add(this.kryptonLabel5);
            this.m_editPanel.Controls.Add(this.m_languageCB);
            this.m_editPanel.Controls.Add(this.m_newBT);
            this.m_editPanel.Controls.Add(this.m_saveBT);
            this.m_editPanel.Controls.Add(this.m_deleteBT);
            this.m_editPanel.Controls.Add(this.kryptonLabel6);
            this.m_editPanel.Controls.Add(this.m_sentenceTB);
            this.m_editPanel.Controls.Add(this.m_tryBT);
            this.m_editPanel.Controls.Add(this.m_resultTB);
            this.m_editPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_editPanel.Location = new System.Drawing.Point(0, 380);
            this.m_editPanel.Name = "m_editPanel";
            this.m_editPanel.Size = new System.Drawing.Size(800, 190);
            this.m_editPanel.TabIndex = 3;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(10, 12);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel3.TabIndex = 0;
            this.kryptonLabel3.Values.Text = "Word : ";
            // 
            // m_wordTB
            // 
            this.m_wordTB.Location = new System.Drawing.Point(100, 12);
            this.m_wordTB.Name = "m_wordTB";
            this.m_wordTB.Size = new System.Drawing.Size(250, 20);
            this.m_wordTB.TabIndex = 1;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(10, 42);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel4.TabIndex = 2;
            this.kryptonLabel4.Values.Text = "Translation : ";
            // 
            // m_translationTB
            // 
            this.m_translationTB.Location = new System.Drawing.Point(100, 42);
            this.m_translationTB.Name = "m_translationTB";
            this.m_translationTB.Size = new System.Drawing.Size(250, 20);
            this.m_translationTB.TabIndex = 3;
            this.m_translationTB.Enter += new System.EventHandler(this.HandleTranslationEnter);
            this.m_translationTB.Leave += new System.EventHandler(this.HandleTranslationLeave);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(10, 72);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Values.Text = "Language : ";
            // 
            // m_languageCB
            // 
            this.m_languageCB.Location = new System.Drawing.Point(100, 72);
            this.m_languageCB.Name = "m_languageCB";
            this.m_languageCB.Size = new System.Drawing.Size(250, 21);
            this.m_languageCB.TabIndex = 5;
            // 
            // m_newBT
            // 
            this.m_newBT.Location = new System.Drawing.Point(100, 110);
            this.m_newBT.Name = "m_newBT";
            this.m_newBT.Size = new System.Drawing.Size(80, 36);
            this.m_newBT.TabIndex = 6;
            this.m_newBT.Values.Text = "NEW";
            this.m_newBT.Click += new System.EventHandler(this.HandleNewClick);
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(185, 110);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(80, 36);
            this.m_saveBT.TabIndex = 7;
            this.m_saveBT.Values.Text = "SAVE";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(270, 110);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(80, 36);
            this.m_deleteBT.TabIndex = 8;
            this.m_deleteBT.Values.Text = "DELETE";
            this.m_deleteBT.Visible = false;
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(380, 12);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(200, 20);
            this.kryptonLabel6.TabIndex = 9;
            this.kryptonLabel6.Values.Text = "Try a sentence : ";
            // 
            // m_sentenceTB
            // 
            this.m_sentenceTB.Location = new System.Drawing.Point(380, 42);
            this.m_sentenceTB.Name = "m_sentenceTB";
            this.m_sentenceTB.Size = new System.Drawing.Size(300, 20);
            this.m_sentenceTB.TabIndex = 10;
            // 
            // m_tryBT
            // 
            this.m_tryBT.Location = new System.Drawing.Point(690, 37);
            this.m_tryBT.Name = "m_tryBT";
            this.m_tryBT.Size = new System.Drawing.Size(100, 30);
            this.m_tryBT.TabIndex = 11;
            this.m_tryBT.Values.Text = "TRANSLATE";
            this.m_tryBT.Click += new System.EventHandler(this.HandleTryClick);
            // 
            // m_resultTB
            // 
            this.m_resultTB.Location = new System.Drawing.Point(380, 72);
            this.m_resultTB.Multiline = true;
            this.m_resultTB.Name = "m_resultTB";
            this.m_resultTB.ReadOnly = true;
            this.m_resultTB.Size = new System.Drawing.Size(410, 74);
            this.m_resultTB.TabIndex = 12;
            // 
            // TranslationManageCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.m_editPanel);
            this.Controls.Add(this.m_filterPanel);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "TranslationManageCtr";
            this.Size = new System.Drawing.Size(800, 570);
            ((System.ComponentModel.ISupportInitialize)(this.m_filterPanel)).EndInit();
            this.m_filterPanel.ResumeLayout(false);
            this.m_filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_filterCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_editPanel)).EndInit();
            this.m_editPanel.ResumeLayout(false);
            this.m_editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_languageCB)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_filterPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_filterCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_searchTB;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_editPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_wordTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_translationTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_languageCB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_newBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_sentenceTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_tryBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_resultTB;
    }
}
