namespace VellaRio.eMedApp.Forms.Master
{
    partial class AppointmentTypeMaster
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
            // Disposes the designer-created components container only when called from Dispose,
            // not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called so the base form releases its own resources.
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_followupRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_newRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_serviceTaxTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_feeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_durationTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_desciptionTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.eMedGrid1);
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(952, 470);
            this.kryptonPanel.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 181);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(952, 289);
            this.eMedGrid1.TabIndex = 5;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_followupRB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_newRB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_serviceTaxTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_feeTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_durationTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_deleteBT);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_saveBT);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_desciptionTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(952, 181);
            this.kryptonGroupBox1.TabIndex = 4;
            this.kryptonGroupBox1.Text = "Appointment Type Master";
            this.kryptonGroupBox1.Values.Heading = "Appointment Type Master";
            // 
            // m_followupRB
            // 
            this.m_followupRB.Location = new System.Drawing.Point(204, 100);
            this.m_followupRB.Name = "m_followupRB";
            this.m_followupRB.Size = new System.Drawing.Size(72, 20);
            this.m_followupRB.TabIndex = 12;
            this.m_followupRB.Values.Text = "Followup";
            // 
            // m_newRB
            // 
            this.m_newRB.Checked = true;
            this.m_newRB.Location = new System.Drawing.Point(132, 100);
            this.m_newRB.Name = "m_newRB";
            this.m_newRB.Size = new System.Drawing.Size(47, 20);
            this.m_newRB.TabIndex = 11;
            this.m_newRB.Values.Text = "New";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(10, 101);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(118, 20);
            this.kryptonLabel5.TabIndex = 10;
            this.kryptonLabel5.Values.Text = "Appointment Type : ";
            // 
            // m_serviceTaxTB
            // 
            this.m_serviceTaxTB.Location = new System.Drawing.Point(130, 73);
            this.m_serviceTaxTB.MaxLength = 5;
            this.m_serviceTaxTB.Name = "m_serviceTaxTB";
            this.m_serviceTaxTB.Size = new System.Drawing.Size(63, 20);
            this.m_serviceTaxTB.TabIndex = 9;
            this.m_serviceTaxTB.Text = "0.00";
            // 
            // m_feeTB
            // 
            this.m_feeTB.Location = new System.Drawing.Point(131, 48);
            this.m_feeTB.MaxLength = 5;
            this.m_feeTB.Name = "m_feeTB";
            this.m_feeTB.Size = new System.Drawing.Size(63, 20);
            this.m_feeTB.TabIndex = 8;
            this.m_feeTB.Text = "1000";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(10, 76);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Values.Text = "Service Tax : ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(10, 51);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(36, 20);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "Fee : ";
            // 
            // m_durationTB
            // 
            this.m_durationTB.Location = new System.Drawing.Point(132, 23);
            this.m_durationTB.MaxLength = 3;
            this.m_durationTB.Name = "m_durationTB";
            this.m_durationTB.Size = new System.Drawing.Size(63, 20);
            this.m_durationTB.TabIndex = 5;
            this.m_durationTB.Text = "15";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(10, 26);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(119, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "Duration (minutes) : ";
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(209, 125);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteBT.TabIndex = 3;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(118, 125);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(90, 25);
            this.m_saveBT.TabIndex = 2;
            this.m_saveBT.Values.Text = "Save";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_desciptionTB
            // 
            this.m_desciptionTB.Location = new System.Drawing.Point(132, 0);
            this.m_desciptionTB.Name = "m_desciptionTB";
            this.m_desciptionTB.Size = new System.Drawing.Size(240, 20);
            this.m_desciptionTB.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(10, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Description : ";
            // 
            // AppointmentTypeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 470);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "AppointmentTypeMaster";
            this.Text = "AppointmentTypeMaster";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The MaxLength values set in InitializeComponent cap the entries: duration at 3
        /// characters (at most 999 minutes), fee and service tax at 5 characters each, such as
        /// "99999" or "12.50".
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_desciptionTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_durationTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_serviceTaxTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_feeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_followupRB;
        /// <summary>
        /// The designer sets this one as checked, so a new entry defaults to the "N" kind.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_newRB;
        private Controls.Common.eMedGrid eMedGrid1;
        #endregion
    }
}
