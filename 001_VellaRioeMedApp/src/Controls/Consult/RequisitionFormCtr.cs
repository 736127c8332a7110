/*
 * Shows the laboratory, imaging and other-test requisition editors on three tabs and loads them
 * only when needed. Init gives the current ConsultFile to all three editors but initializes only
 * the lab editor. The imaging and other editors are initialized the first time tab 1 or tab 2 is
 * selected. When NeedsReload is set, Init clears the flags and goes back to the first tab, so the
 * next visit to those tabs initializes them again.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class RequisitionFormCtr : ConsultControlBase, VellaRio.eMedAppData.Interfaces.IeMedControl
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private RequisitionLabTestCtr requisitionLabTestCtr1;
        private RequisitionImageTestCtr requisitionImageTestCtr1;
        private RequisitionOtherTestCnt requisitionOtherTestCnt1;
        /// <summary>
        /// This flag and the next one record whether the imaging and other-test editors have run
        /// Init since the last reload.
        /// </summary>
        private bool _isImageIni = false;
        bool _isOtheIn = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        public RequisitionFormCtr()
        {
            InitializeComponent();

        }
        public void Init()
        {
            if (NeedsReload)
            {
                _isImageIni = false;
                _isOtheIn = false;
                // Moving back to tab 0 raises SelectedIndexChanged, but the handler does nothing
                // for index 0.
                this.tabControl1.SelectedIndex = 0;
            }
            // ConsultFile is assigned before the lab editor's Init and before any delayed Init in
            // HandleSelectedIndexChanged, so each child has the current consult when it loads.
            this.requisitionImageTestCtr1.ConsultFile = ConsultFile;
            this.requisitionLabTestCtr1.ConsultFile = ConsultFile;
            requisitionOtherTestCnt1.ConsultFile = ConsultFile;
            requisitionLabTestCtr1.Init();

        }
        

        private void HandleSelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                if (!_isImageIni)
                {
                    requisitionImageTestCtr1.Init();
                    _isImageIni = true;
                }
            }

            if (tabControl1.SelectedIndex == 2)
            {
                if (!_isOtheIn)
                {
                    requisitionOtherTestCnt1.Init();
                    this._isOtheIn = true;
                }
            }
        }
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.requisitionLabTestCtr1 = new VellaRio.eMedApp.Controls.Consult.RequisitionLabTestCtr();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.requisitionImageTestCtr1 = new VellaRio.eMedApp.Controls.Consult.RequisitionImageTestCtr();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.requisitionOtherTestCnt1 = new VellaRio.eMedApp.Controls.Consult.RequisitionOtherTestCnt();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(657, 376);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.HandleSelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.requisitionLabTestCtr1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(649, 350);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Laboratory Tests";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // requisitionLabTestCtr1
            // 
            this.requisitionLabTestCtr1.ConceptType = default(VellaRio.eMedAppData.Enums.VisitConceptType);
            this.requisitionLabTestCtr1.ConsultFile = null;
            this.requisitionLabTestCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requisitionLabTestCtr1.Location = new System.Drawing.Point(3, 3);
            this.requisitionLabTestCtr1.Name = "requisitionLabTestCtr1";
            this.requisitionLabTestCtr1.PatientMaster = null;
            this.requisitionLabTestCtr1.Size = new System.Drawing.Size(643, 344);
            this.requisitionLabTestCtr1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.requisitionImageTestCtr1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(649, 350);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Imaging";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // requisitionImageTestCtr1
            // 
            this.requisitionImageTestCtr1.ConceptType = default(VellaRio.eMedAppData.Enums.VisitConceptType);
            this.requisitionImageTestCtr1.ConsultFile = null;
            this.requisitionImageTestCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requisitionImageTestCtr1.Location = new System.Drawing.Point(3, 3);
            this.requisitionImageTestCtr1.Name = "requisitionImageTestCtr1";
            this.requisitionImageTestCtr1.PatientMaster = null;
            this.requisitionImageTestCtr1.Size = new System.Drawing.Size(643, 344);
            this.requisitionImageTestCtr1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.requisitionOtherTestCnt1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(649, 350);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Other Test";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // requisitionOtherTestCnt1
            // 
            this.requisitionOtherTestCnt1.ConceptType = default(VellaRio.eMedAppData.Enums.VisitConceptType);
            this.requisitionOtherTestCnt1.ConsultFile = null;
            this.requisitionOtherTestCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requisitionOtherTestCnt1.Location = new System.Drawing.Point(0, 0);
            this.requisitionOtherTestCnt1.Name = "requisitionOtherTestCnt1";
            this.requisitionOtherTestCnt1.PatientMaster = null;
            this.requisitionOtherTestCnt1.Size = new System.Drawing.Size(649, 350);
            this.requisitionOtherTestCnt1.TabIndex = 0;
            // 
            // RequisitionFormCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "RequisitionFormCtr";
            this.Size = new System.Drawing.Size(657, 376);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
