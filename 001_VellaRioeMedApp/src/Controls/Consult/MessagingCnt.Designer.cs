namespace VellaRio.eMedApp.Controls.Consult
{
    partial class MessagingCnt
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.consultMessagesCnt1 = new ConsultMessagesCnt();
            this.SuspendLayout();
            // 
            // consultMessagesCnt1
            // 
            this.consultMessagesCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consultMessagesCnt1.Location = new System.Drawing.Point(0, 0);
            this.consultMessagesCnt1.Name = "consultMessagesCnt1";
            this.consultMessagesCnt1.Size = new System.Drawing.Size(683, 568);
            this.consultMessagesCnt1.TabIndex = 0;
            // 
            // MessagingCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.consultMessagesCnt1);
            this.Name = "MessagingCnt";
            this.Size = new System.Drawing.Size(683, 568);
            this.ResumeLayout(false);
        }

        #endregion

        private ConsultMessagesCnt consultMessagesCnt1;
    }
}
