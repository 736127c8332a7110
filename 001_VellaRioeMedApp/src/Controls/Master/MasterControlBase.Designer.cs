namespace VellaRio.eMedApp.Controls.Master
{
    partial class MasterControlBase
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
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.SuspendLayout();
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(470, 401);
            this.eMedGrid1.TabIndex = 0;
            // 
            // MasterControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Name = "MasterControlBase";
            this.Size = new System.Drawing.Size(455, 386);
            this.ResumeLayout(false);

        }

        #endregion

        private Common.eMedGrid eMedGrid1;
    }
}
