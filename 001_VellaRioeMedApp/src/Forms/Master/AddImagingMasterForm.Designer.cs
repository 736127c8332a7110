namespace VellaRio.eMedApp.Forms.Master
{
    partial class AddImagingMasterForm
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
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_codeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_nameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_rateTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_displayOrderTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_pairCHK = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_resultTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_cancelBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(420, 300);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_codeTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_nameTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_rateTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_displayOrderTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_pairCHK);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_resultTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_saveBT);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_cancelBT);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(420, 300);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Text = "Imaging";
            this.kryptonGroupBox1.Values.Heading = "Imaging";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 10);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Code :";
            // 
            // m_codeTB
            // 
            this.m_codeTB.Location = new System.Drawing.Point(120, 10);
            this.m_codeTB.Name = "m_codeTB";
            this.m_codeTB.Size = new System.Drawing.Size(260, 20);
            this.m_codeTB.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(13, 40);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Name :";
            // 
            // m_nameTB
            // 
            this.m_nameTB.Location = new System.Drawing.Point(120, 40);
            this.m_nameTB.Name = "m_nameTB";
            this.m_nameTB.Size = new System.Drawing.Size(260, 20);
            this.m_nameTB.TabIndex = 3;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(13, 70);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Rate :";
            // 
            // m_rateTB
            // 
            this.m_rateTB.Location = new System.Drawing.Point(120, 70);
            this.m_rateTB.Name = "m_rateTB";
            this.m_rateTB.Size = new System.Drawing.Size(260, 20);
            this.m_rateTB.TabIndex = 5;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(13, 100);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Display Order :";
            // 
            // m_displayOrderTB
            // 
            this.m_displayOrderTB.Location = new System.Drawing.Point(120, 100);
            this.m_displayOrderTB.Name = "m_displayOrderTB";
            this.m_displayOrderTB.Size = new System.Drawing.Size(260, 20);
            this.m_displayOrderTB.TabIndex = 7;
            // 
            // m_pairCHK
            // 
            this.m_pairCHK.Location = new System.Drawing.Point(120, 130);
            this.m_pairCHK.Name = "m_pairCHK";
            this.m_pairCHK.Size = new System.Drawing.Size(200, 20);
            this.m_pairCHK.Values.Text = "In pair";
            this.m_pairCHK.TabIndex = 8;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(13, 160);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel5.TabIndex = 9;
            this.kryptonLabel5.Values.Text = "Results :";
            // 
            // m_resultTB
            // 
            this.m_resultTB.Location = new System.Drawing.Point(120, 160);
            this.m_resultTB.Name = "m_resultTB";
            this.m_resultTB.Multiline = true;
            this.m_resultTB.Size = new System.Drawing.Size(260, 60);
            this.m_resultTB.TabIndex = 10;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(120, 235);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(90, 25);
            this.m_saveBT.TabIndex = 11;
            this.m_saveBT.Values.Text = "Save";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_cancelBT
            // 
            this.m_cancelBT.Location = new System.Drawing.Point(215, 235);
            this.m_cancelBT.Name = "m_cancelBT";
            this.m_cancelBT.Size = new System.Drawing.Size(90, 25);
            this.m_cancelBT.TabIndex = 12;
            this.m_cancelBT.Values.Text = "Cancel";
            this.m_cancelBT.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // AddImagingMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddImagingMasterForm";
            this.Text = "Imaging";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_codeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_nameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_rateTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_displayOrderTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_pairCHK;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_resultTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_cancelBT;
    }
}
