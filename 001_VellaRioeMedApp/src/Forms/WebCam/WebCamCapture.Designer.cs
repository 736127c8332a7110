namespace VellaRio.eMedApp.Forms.WebCam
{
    partial class WebCamCapture
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.m_picture = new System.Windows.Forms.PictureBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_browseBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_okBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_cancelBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_picture
            // 
            this.m_picture.BackColor = System.Drawing.Color.Black;
            this.m_picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_picture.Location = new System.Drawing.Point(0, 0);
            this.m_picture.Name = "m_picture";
            this.m_picture.Size = new System.Drawing.Size(480, 360);
            this.m_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_picture.TabIndex = 0;
            this.m_picture.TabStop = false;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_browseBT);
            this.kryptonPanel1.Controls.Add(this.m_okBT);
            this.kryptonPanel1.Controls.Add(this.m_cancelBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 360);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(480, 40);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // m_browseBT
            // 
            this.m_browseBT.Location = new System.Drawing.Point(8, 7);
            this.m_browseBT.Name = "m_browseBT";
            this.m_browseBT.Size = new System.Drawing.Size(110, 25);
            this.m_browseBT.TabIndex = 0;
            this.m_browseBT.Values.Text = "Choose Image...";
            this.m_browseBT.Click += new System.EventHandler(this.HandleBrowseClick);
            // 
            // m_okBT
            // 
            this.m_okBT.Enabled = false;
            this.m_okBT.Location = new System.Drawing.Point(300, 7);
            this.m_okBT.Name = "m_okBT";
            this.m_okBT.Size = new System.Drawing.Size(80, 25);
            this.m_okBT.TabIndex = 1;
            this.m_okBT.Values.Text = "Capture";
            this.m_okBT.Click += new System.EventHandler(this.HandleOkClick);
            // 
            // m_cancelBT
            // 
            this.m_cancelBT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancelBT.Location = new System.Drawing.Point(390, 7);
            this.m_cancelBT.Name = "m_cancelBT";
            this.m_cancelBT.Size = new System.Drawing.Size(80, 25);
            this.m_cancelBT.TabIndex = 2;
            this.m_cancelBT.Values.Text = "Cancel";
            // 
            // WebCamCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_cancelBT;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.m_picture);
            this.Controls.Add(this.kryptonPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebCamCapture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Capture Image";
            this.Shown += new System.EventHandler(this.HandleBrowseClick);
            ((System.ComponentModel.ISupportInitialize)(this.m_picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox m_picture;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_browseBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_okBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_cancelBT;
    }
}
