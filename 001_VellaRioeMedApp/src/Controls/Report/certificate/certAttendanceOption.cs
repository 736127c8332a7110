/*
 * Option control for the attendance certificate. It exposes its GENERATE REPORT button so
 * certcontrol can hook the Click event, and its option table is always empty.
 */
using System.Collections;

namespace VellaRio.eMedApp.Controls.Report.certificate
{
	/// <summary>
	/// Option panel for the attendance certificate, which needs no options besides the visit.
	/// </summary>
	public class certAttendanceOption : System.Windows.Forms.UserControl, syreToReport.interfaces.ICertOption
	{
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_genBT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.ComponentModel.IContainer components = null;

		public certAttendanceOption()
		{
			InitializeComponent();
		}

        public ComponentFactory.Krypton.Toolkit.KryptonButton GenerateButton
        {
            get
            {
                // certcontrol subscribes to this button's Click, so the button itself has no
                // handler here.
                return this.m_genBT;
            }
        }

        public Hashtable GetOptions()
        {
            // Returns a new empty table on each call, which CertHostBase passes on unread.
            return new Hashtable();
        }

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
		private void InitializeComponent()
		{
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_genBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_genBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(328, 100);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 10);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(280, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Certifies attendance on the selected visit.";
            // 
            // m_genBT
            // 
            this.m_genBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_genBT.Location = new System.Drawing.Point(0, 41);
            this.m_genBT.Name = "m_genBT";
            this.m_genBT.Size = new System.Drawing.Size(328, 59);
            this.m_genBT.TabIndex = 0;
            this.m_genBT.Values.Text = "GENERATE REPORT";
            // 
            // certAttendanceOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "certAttendanceOption";
            this.Size = new System.Drawing.Size(328, 100);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
