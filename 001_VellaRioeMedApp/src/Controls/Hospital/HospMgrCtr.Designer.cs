namespace VellaRio.eMedApp.Controls.Hospital
{
    partial class HospMgrCtr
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.hospitalListCtr1 = new HospitalListCtr();
            this.hospitalCtr1 = new HospitalCtr();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.hospitalListCtr1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(192, 464);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // hospitalListCtr1
            // 
            this.hospitalListCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospitalListCtr1.Header = "Room Class";
            this.hospitalListCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospitalListCtr1.Manager = null;
            this.hospitalListCtr1.Name = "hospitalListCtr1";
            this.hospitalListCtr1.Size = new System.Drawing.Size(192, 464);
            this.hospitalListCtr1.TabIndex = 0;
            // 
            // hospitalCtr1
            // 
            this.hospitalCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospitalCtr1.HospitalId = 0;
            this.hospitalCtr1.HospitalManager = null;
            this.hospitalCtr1.Location = new System.Drawing.Point(192, 0);
            this.hospitalCtr1.Name = "hospitalCtr1";
            this.hospitalCtr1.Size = new System.Drawing.Size(593, 464);
            this.hospitalCtr1.TabIndex = 3;
            // 
            // HospMgrCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hospitalCtr1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HospMgrCtr";
            this.Size = new System.Drawing.Size(785, 464);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private HospitalListCtr hospitalListCtr1;
        private HospitalCtr hospitalCtr1;
    }
}
