/*
 * A user control that collects a leave start date and end date for a certificate report.
 * GetOptions checks that the end date is not earlier than the start date and returns both as
 * day/month/year text under "leavefrom" and "leaveto". The host attaches to GenerateButton and
 * calls GetOptions, while the control's own click handler repeats the same date check to warn the
 * user.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace VellaRio.eMedApp.Controls.Report.certificate
{
	public class certLeaveOption : System.Windows.Forms.UserControl, syreToReport.interfaces.ICertOption
	{
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_genBT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_leaveFrom;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_leaveTo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public certLeaveOption()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

        /// <summary>
        /// Exposes the generate button so the hosting form can attach its own click handling.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonButton GenerateButton
        {
            get
            {
                return this.m_genBT;
            }
        }

        public Hashtable GetOptions()
        {
            // Compares only the date parts, so the time of day is ignored and a single-day leave
            // with equal dates passes; an earlier end date throws a plain Exception that the
            // caller must handle.
            if (this.m_leaveTo.Value.Date < this.m_leaveFrom.Value.Date)
                throw new Exception("To date can't be less than from date ");

            Hashtable result = new Hashtable();
            result.Add("leavefrom", this.m_leaveFrom.Value.ToString("dd/MM/yyyy"));
            result.Add("leaveto", this.m_leaveTo.Value.ToString("dd/MM/yyyy"));

            return result;
        }

        private void HandleOnGenReport(object sender, EventArgs e)
        {

            try
            {
                // Runs the same check as GetOptions on click, but only to show a warning; any
                // other Click handlers on the button still run.
                if (this.m_leaveTo.Value.Date < this.m_leaveFrom.Value.Date)
                    throw new Exception("To date can't be less than from date ");
  
            }
            catch (Exception c)
            {
                // The exception is caught here, so nothing propagates to the button's event.
                MessageBox.Show(c.Message);
            }
        
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leaveTo = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_leaveFrom = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_genBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_leaveTo);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_leaveFrom);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_genBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(328, 117);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_leaveTo
            // 
            this.m_leaveTo.CustomFormat = "dd/MM/yyyy";
            this.m_leaveTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_leaveTo.Location = new System.Drawing.Point(128, 31);
            this.m_leaveTo.Name = "m_leaveTo";
            this.m_leaveTo.Size = new System.Drawing.Size(173, 21);
            this.m_leaveTo.TabIndex = 4;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 31);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Leave To : ";
            // 
            // m_leaveFrom
            // 
            this.m_leaveFrom.CustomFormat = "dd/MM/yyyy";
            this.m_leaveFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_leaveFrom.Location = new System.Drawing.Point(128, 4);
            this.m_leaveFrom.Name = "m_leaveFrom";
            this.m_leaveFrom.Size = new System.Drawing.Size(173, 21);
            this.m_leaveFrom.TabIndex = 2;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Leave From : ";
            // 
            // m_genBT
            // 
            this.m_genBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_genBT.Location = new System.Drawing.Point(0, 58);
            this.m_genBT.Name = "m_genBT";
            this.m_genBT.Size = new System.Drawing.Size(328, 59);
            this.m_genBT.TabIndex = 0;
            this.m_genBT.Values.Text = "GENERATE REPORT";
            this.m_genBT.Click += new System.EventHandler(this.HandleOnGenReport);
            // 
            // certLeaveOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "certLeaveOption";
            this.Size = new System.Drawing.Size(328, 117);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
