namespace VellaRio.eMedApp.Controls.Consult
{
    partial class PresentationCtr
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.presentSymptomCnt1 = new PresentSymptomCnt();
            this.SuspendLayout();
            // 
            // presentSymptomCnt1
            // 
            this.presentSymptomCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presentSymptomCnt1.Location = new System.Drawing.Point(0, 0);
            this.presentSymptomCnt1.Name = "presentSymptomCnt1";
            this.presentSymptomCnt1.Size = new System.Drawing.Size(683, 568);
            this.presentSymptomCnt1.TabIndex = 0;
            // 
            // PresentationCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.presentSymptomCnt1);
            this.Name = "PresentationCtr";
            this.Size = new System.Drawing.Size(683, 568);
            this.ResumeLayout(false);
        }

        #endregion

        private PresentSymptomCnt presentSymptomCnt1;
    }
}
