namespace VellaRio.eMedApp.UserControls.Common
{
    partial class eMedInputCnt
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
            this.m_label = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.m_textBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.SuspendLayout();
            // 
            // m_label
            // 
            this.m_label.AutoSize = true;
            this.m_label.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_label.Location = new System.Drawing.Point(0, 0);
            this.m_label.Name = "m_label";
            this.m_label.Padding = new System.Windows.Forms.Padding(0, 5, 4, 0);
            this.m_label.Size = new System.Drawing.Size(40, 18);
            this.m_label.Text = "";
            // 
            // m_textBox
            // 
            this.m_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_textBox.Location = new System.Drawing.Point(40, 0);
            this.m_textBox.Name = "m_textBox";
            this.m_textBox.Size = new System.Drawing.Size(160, 22);
            this.m_textBox.TabIndex = 0;
            // 
            // eMedInputCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_textBox);
            this.Controls.Add(this.m_label);
            this.Name = "eMedInputCnt";
            this.Size = new System.Drawing.Size(200, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel m_label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_textBox;
    }
}
