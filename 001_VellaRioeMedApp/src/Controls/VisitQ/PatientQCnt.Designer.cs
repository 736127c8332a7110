namespace VellaRio.eMedApp.Controls.VisitQ
{
    partial class PatientQCnt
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_prevButton = new ComponentFactory.Krypton.Toolkit.VisualTaskDialog.MessageButton();
            this.m_nextBT = new ComponentFactory.Krypton.Toolkit.VisualTaskDialog.MessageButton();
            this.m_datePanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonDateTimePicker1 = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPanel)).BeginInit();
            this.m_headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_datePanel)).BeginInit();
            this.m_datePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // m_headerPanel
            // 
            this.m_headerPanel.Controls.Add(this.m_prevButton);
            this.m_headerPanel.Controls.Add(this.m_nextBT);
            this.m_headerPanel.Controls.Add(this.m_datePanel);
            this.m_headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_headerPanel.Location = new System.Drawing.Point(0, 0);
            this.m_headerPanel.Name = "m_headerPanel";
            this.m_headerPanel.Size = new System.Drawing.Size(610, 67);
            this.m_headerPanel.TabIndex = 0;
            // 
            // m_prevButton
            // 
            this.m_prevButton.IgnoreAltF4 = false;
            this.m_prevButton.Location = new System.Drawing.Point(179, 3);
            this.m_prevButton.Name = "m_prevButton";
            this.m_prevButton.Size = new System.Drawing.Size(119, 39);
            this.m_prevButton.TabIndex = 2;
            this.m_prevButton.Values.Text = "PREVIOUS";
            // 
            // m_nextBT
            // 
            this.m_nextBT.IgnoreAltF4 = false;
            this.m_nextBT.Location = new System.Drawing.Point(304, 3);
            this.m_nextBT.Name = "m_nextBT";
            this.m_nextBT.Size = new System.Drawing.Size(119, 39);
            this.m_nextBT.TabIndex = 1;
            this.m_nextBT.Values.Text = "NEXT";
            // 
            // m_datePanel
            // 
            this.m_datePanel.Controls.Add(this.kryptonDateTimePicker1);
            this.m_datePanel.Controls.Add(this.kryptonLabel1);
            this.m_datePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_datePanel.Location = new System.Drawing.Point(440, 0);
            this.m_datePanel.Name = "m_datePanel";
            this.m_datePanel.Size = new System.Drawing.Size(170, 67);
            this.m_datePanel.TabIndex = 0;
            // 
            // kryptonDateTimePicker1
            // 
            this.kryptonDateTimePicker1.CalendarTodayDate = new System.DateTime(2011, 7, 2, 0, 0, 0, 0);
            this.kryptonDateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.kryptonDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kryptonDateTimePicker1.Location = new System.Drawing.Point(3, 22);
            this.kryptonDateTimePicker1.Name = "kryptonDateTimePicker1";
            this.kryptonDateTimePicker1.Size = new System.Drawing.Size(164, 21);
            this.kryptonDateTimePicker1.TabIndex = 1;
            this.kryptonDateTimePicker1.ValueChanged += new System.EventHandler(this.HandleVisitDateChnaged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(37, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(69, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Visit Date :";
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 284);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Size = new System.Drawing.Size(610, 100);
            this.m_bottomPanel.StateCommon.Color1 = System.Drawing.Color.Gainsboro;
            this.m_bottomPanel.TabIndex = 1;
            this.m_bottomPanel.Visible = false;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 67);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(610, 217);
            this.eMedGrid1.TabIndex = 2;
            // 
            // PatientQCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.m_bottomPanel);
            this.Controls.Add(this.m_headerPanel);
            this.Name = "PatientQCnt";
            this.Size = new System.Drawing.Size(610, 384);
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPanel)).EndInit();
            this.m_headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_datePanel)).EndInit();
            this.m_datePanel.ResumeLayout(false);
            this.m_datePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_headerPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_datePanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kryptonDateTimePicker1;
        private ComponentFactory.Krypton.Toolkit.VisualTaskDialog.MessageButton m_nextBT;
        private ComponentFactory.Krypton.Toolkit.VisualTaskDialog.MessageButton m_prevButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bottomPanel;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
    }
}
