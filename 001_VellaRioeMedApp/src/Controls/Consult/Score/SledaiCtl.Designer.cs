using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    partial class SledaiCtl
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
            components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_panelBottom = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_topPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.scoreChart1 = new VellaRio.eMedApp.Controls.Consult.Score.ScoreChart();
            this.m_scoreTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckButton4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelBottom)).BeginInit();
            this.m_panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).BeginInit();
            this.m_topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.AutoScroll = true;
            this.kryptonPanel1.Controls.Add(this.m_panelBottom);
            this.kryptonPanel1.Controls.Add(this.m_topPanel);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(807, 386);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_panelBottom
            // 
            this.m_panelBottom.Controls.Add(this.eMedGrid1);
            this.m_panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_panelBottom.Location = new System.Drawing.Point(0, 131);
            this.m_panelBottom.Name = "m_panelBottom";
            this.m_panelBottom.Size = new System.Drawing.Size(807, 255);
            this.m_panelBottom.TabIndex = 10;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(807, 255);
            this.eMedGrid1.TabIndex = 0;
            // 
            // m_topPanel
            // 
            this.m_topPanel.Controls.Add(this.scoreChart1);
            this.m_topPanel.Controls.Add(this.m_scoreTB);
            this.m_topPanel.Controls.Add(this.kryptonLabel2);
            this.m_topPanel.Controls.Add(this.kryptonCheckButton4);
            this.m_topPanel.Controls.Add(this.kryptonCheckButton3);
            this.m_topPanel.Controls.Add(this.kryptonCheckButton2);
            this.m_topPanel.Controls.Add(this.kryptonCheckButton1);
            this.m_topPanel.Controls.Add(this.kryptonLabel1);
            this.m_topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_topPanel.Location = new System.Drawing.Point(0, 31);
            this.m_topPanel.Name = "m_topPanel";
            this.m_topPanel.Size = new System.Drawing.Size(807, 100);
            this.m_topPanel.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.m_topPanel.TabIndex = 9;
            // 
            // scoreChart1
            // 
            this.scoreChart1.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart1.Location = new System.Drawing.Point(563, 0);
            this.scoreChart1.Name = "scoreChart1";
            this.scoreChart1.ScoreType = null;
            this.scoreChart1.Size = new System.Drawing.Size(244, 100);
            this.scoreChart1.TabIndex = 17;
            // 
            // m_scoreTB
            // 
            this.m_scoreTB.Location = new System.Drawing.Point(200, 58);
            this.m_scoreTB.Name = "m_scoreTB";
            this.m_scoreTB.Size = new System.Drawing.Size(54, 20);
            this.m_scoreTB.TabIndex = 15;
            this.m_scoreTB.Text = "0";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(78, 60);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(113, 19);
            this.kryptonLabel2.StateCommon.LongText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonLabel2.TabIndex = 14;
            this.kryptonLabel2.Values.Text = "SLEDAI SCORE";
            // 
            // kryptonCheckButton4
            // 
            this.kryptonCheckButton4.Location = new System.Drawing.Point(348, -3);
            this.kryptonCheckButton4.Name = "kryptonCheckButton4";
            this.kryptonCheckButton4.Size = new System.Drawing.Size(52, 42);
            this.kryptonCheckButton4.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonCheckButton4.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonCheckButton4.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton4.TabIndex = 13;
            this.kryptonCheckButton4.Values.ExtraText = "Mild";
            this.kryptonCheckButton4.Values.Text = "1";
            // 
            // kryptonCheckButton3
            // 
            this.kryptonCheckButton3.Location = new System.Drawing.Point(399, -3);
            this.kryptonCheckButton3.Name = "kryptonCheckButton3";
            this.kryptonCheckButton3.Size = new System.Drawing.Size(52, 42);
            this.kryptonCheckButton3.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonCheckButton3.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonCheckButton3.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton3.TabIndex = 12;
            this.kryptonCheckButton3.Values.ExtraText = "Med";
            this.kryptonCheckButton3.Values.Text = "2";
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Location = new System.Drawing.Point(449, -3);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.Size = new System.Drawing.Size(52, 42);
            this.kryptonCheckButton2.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonCheckButton2.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonCheckButton2.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton2.TabIndex = 11;
            this.kryptonCheckButton2.Values.ExtraText = "Severe";
            this.kryptonCheckButton2.Values.Text = "3";
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Checked = true;
            this.kryptonCheckButton1.Location = new System.Drawing.Point(298, -3);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.Size = new System.Drawing.Size(52, 42);
            this.kryptonCheckButton1.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonCheckButton1.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonCheckButton1.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton1.TabIndex = 10;
            this.kryptonCheckButton1.Values.ExtraText = "None";
            this.kryptonCheckButton1.Values.Text = "0";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(81, 2);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(201, 19);
            this.kryptonLabel1.StateCommon.LongText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 9;
            this.kryptonLabel1.Values.Text = "Physicians Global Assessment";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(807, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "SYSTEMIC LUPUS  ERYTHEMATOSUS DISEASE ACTIVITY INDEX SELENA MODIFICATION";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton4);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton3);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckedButton = this.kryptonCheckButton1;
            // 
            // SledaiCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "SledaiCtl";
            this.Size = new System.Drawing.Size(807, 386);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_panelBottom)).EndInit();
            this.m_panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).EndInit();
            this.m_topPanel.ResumeLayout(false);
            this.m_topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KryptonPanel kryptonPanel1;
        private KryptonHeader kryptonHeader1;
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonPanel m_topPanel;
        private KryptonTextBox m_scoreTB;
        private KryptonLabel kryptonLabel2;
        private KryptonCheckButton kryptonCheckButton4;
        private KryptonCheckButton kryptonCheckButton3;
        private KryptonCheckButton kryptonCheckButton2;
        private KryptonCheckButton kryptonCheckButton1;
        private KryptonLabel kryptonLabel1;
        private KryptonPanel m_panelBottom;
        private eMedGrid eMedGrid1;
        private ScoreChart scoreChart1;

    }
}
