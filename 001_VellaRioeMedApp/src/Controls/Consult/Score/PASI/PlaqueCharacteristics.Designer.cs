namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    partial class PlaqueCharacteristics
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_lesionScoreSumLowerLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_lesionScoreSumTrunk = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_lesionSumScoreUpperLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_lesionSumScoreHead = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_scalingLowerLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_indurationLowerLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_scalingTrunk = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_indurationTrunk = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_erythemaLowerLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_erythemaTrunk = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_scalingUpperLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_indurationUpperLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_erythemaUpperLimbs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_scalingHead = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_indurationHead = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_erythemaHead = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_lesionScoreSumLowerLimbs);
            this.kryptonPanel1.Controls.Add(this.m_lesionScoreSumTrunk);
            this.kryptonPanel1.Controls.Add(this.m_lesionSumScoreUpperLimbs);
            this.kryptonPanel1.Controls.Add(this.m_lesionSumScoreHead);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel1.Controls.Add(this.m_scalingLowerLimbs);
            this.kryptonPanel1.Controls.Add(this.m_indurationLowerLimbs);
            this.kryptonPanel1.Controls.Add(this.m_scalingTrunk);
            this.kryptonPanel1.Controls.Add(this.m_indurationTrunk);
            this.kryptonPanel1.Controls.Add(this.m_erythemaLowerLimbs);
            this.kryptonPanel1.Controls.Add(this.m_erythemaTrunk);
            this.kryptonPanel1.Controls.Add(this.m_scalingUpperLimbs);
            this.kryptonPanel1.Controls.Add(this.m_indurationUpperLimbs);
            this.kryptonPanel1.Controls.Add(this.m_erythemaUpperLimbs);
            this.kryptonPanel1.Controls.Add(this.m_scalingHead);
            this.kryptonPanel1.Controls.Add(this.m_indurationHead);
            this.kryptonPanel1.Controls.Add(this.m_erythemaHead);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(586, 285);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_lesionScoreSumLowerLimbs
            // 
            this.m_lesionScoreSumLowerLimbs.Enabled = false;
            this.m_lesionScoreSumLowerLimbs.Location = new System.Drawing.Point(501, 248);
            this.m_lesionScoreSumLowerLimbs.Name = "m_lesionScoreSumLowerLimbs";
            this.m_lesionScoreSumLowerLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_lesionScoreSumLowerLimbs.TabIndex = 28;
            // 
            // m_lesionScoreSumTrunk
            // 
            this.m_lesionScoreSumTrunk.Enabled = false;
            this.m_lesionScoreSumTrunk.Location = new System.Drawing.Point(422, 248);
            this.m_lesionScoreSumTrunk.Name = "m_lesionScoreSumTrunk";
            this.m_lesionScoreSumTrunk.Size = new System.Drawing.Size(73, 20);
            this.m_lesionScoreSumTrunk.TabIndex = 27;
            // 
            // m_lesionSumScoreUpperLimbs
            // 
            this.m_lesionSumScoreUpperLimbs.Enabled = false;
            this.m_lesionSumScoreUpperLimbs.Location = new System.Drawing.Point(339, 248);
            this.m_lesionSumScoreUpperLimbs.Name = "m_lesionSumScoreUpperLimbs";
            this.m_lesionSumScoreUpperLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_lesionSumScoreUpperLimbs.TabIndex = 26;
            // 
            // m_lesionSumScoreHead
            // 
            this.m_lesionSumScoreHead.Enabled = false;
            this.m_lesionSumScoreHead.Location = new System.Drawing.Point(260, 247);
            this.m_lesionSumScoreHead.Name = "m_lesionSumScoreHead";
            this.m_lesionSumScoreHead.Size = new System.Drawing.Size(73, 20);
            this.m_lesionSumScoreHead.TabIndex = 25;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(7, 248);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(242, 19);
            this.kryptonLabel13.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel13.TabIndex = 24;
            this.kryptonLabel13.Values.Text = "                           Lesion Score Sum (A)";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(63, 212);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(522, 19);
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel12.TabIndex = 23;
            this.kryptonLabel12.Values.Text = "Add together each of the three scores for each body region to give 4 separate sum" +
    "s(A)";
            // 
            // m_scalingLowerLimbs
            // 
            this.m_scalingLowerLimbs.Location = new System.Drawing.Point(501, 165);
            this.m_scalingLowerLimbs.Name = "m_scalingLowerLimbs";
            this.m_scalingLowerLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_scalingLowerLimbs.TabIndex = 22;
            this.m_scalingLowerLimbs.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_indurationLowerLimbs
            // 
            this.m_indurationLowerLimbs.Location = new System.Drawing.Point(501, 139);
            this.m_indurationLowerLimbs.Name = "m_indurationLowerLimbs";
            this.m_indurationLowerLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_indurationLowerLimbs.TabIndex = 21;
            this.m_indurationLowerLimbs.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_scalingTrunk
            // 
            this.m_scalingTrunk.Location = new System.Drawing.Point(422, 165);
            this.m_scalingTrunk.Name = "m_scalingTrunk";
            this.m_scalingTrunk.Size = new System.Drawing.Size(73, 20);
            this.m_scalingTrunk.TabIndex = 20;
            this.m_scalingTrunk.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_indurationTrunk
            // 
            this.m_indurationTrunk.Location = new System.Drawing.Point(422, 139);
            this.m_indurationTrunk.Name = "m_indurationTrunk";
            this.m_indurationTrunk.Size = new System.Drawing.Size(73, 20);
            this.m_indurationTrunk.TabIndex = 19;
            this.m_indurationTrunk.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_erythemaLowerLimbs
            // 
            this.m_erythemaLowerLimbs.Location = new System.Drawing.Point(501, 113);
            this.m_erythemaLowerLimbs.Name = "m_erythemaLowerLimbs";
            this.m_erythemaLowerLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_erythemaLowerLimbs.TabIndex = 18;
            this.m_erythemaLowerLimbs.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_erythemaTrunk
            // 
            this.m_erythemaTrunk.Location = new System.Drawing.Point(422, 113);
            this.m_erythemaTrunk.Name = "m_erythemaTrunk";
            this.m_erythemaTrunk.Size = new System.Drawing.Size(73, 20);
            this.m_erythemaTrunk.TabIndex = 17;
            this.m_erythemaTrunk.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_scalingUpperLimbs
            // 
            this.m_scalingUpperLimbs.Location = new System.Drawing.Point(339, 165);
            this.m_scalingUpperLimbs.Name = "m_scalingUpperLimbs";
            this.m_scalingUpperLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_scalingUpperLimbs.TabIndex = 16;
            this.m_scalingUpperLimbs.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_indurationUpperLimbs
            // 
            this.m_indurationUpperLimbs.Location = new System.Drawing.Point(339, 139);
            this.m_indurationUpperLimbs.Name = "m_indurationUpperLimbs";
            this.m_indurationUpperLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_indurationUpperLimbs.TabIndex = 15;
            this.m_indurationUpperLimbs.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_erythemaUpperLimbs
            // 
            this.m_erythemaUpperLimbs.Location = new System.Drawing.Point(339, 113);
            this.m_erythemaUpperLimbs.Name = "m_erythemaUpperLimbs";
            this.m_erythemaUpperLimbs.Size = new System.Drawing.Size(77, 20);
            this.m_erythemaUpperLimbs.TabIndex = 14;
            this.m_erythemaUpperLimbs.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_scalingHead
            // 
            this.m_scalingHead.Location = new System.Drawing.Point(260, 165);
            this.m_scalingHead.Name = "m_scalingHead";
            this.m_scalingHead.Size = new System.Drawing.Size(73, 20);
            this.m_scalingHead.TabIndex = 13;
            this.m_scalingHead.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_indurationHead
            // 
            this.m_indurationHead.Location = new System.Drawing.Point(260, 139);
            this.m_indurationHead.Name = "m_indurationHead";
            this.m_indurationHead.Size = new System.Drawing.Size(73, 20);
            this.m_indurationHead.TabIndex = 12;
            this.m_indurationHead.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_erythemaHead
            // 
            this.m_erythemaHead.Location = new System.Drawing.Point(260, 113);
            this.m_erythemaHead.Name = "m_erythemaHead";
            this.m_erythemaHead.Size = new System.Drawing.Size(73, 20);
            this.m_erythemaHead.TabIndex = 11;
            this.m_erythemaHead.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(153, 113);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(96, 84);
            this.kryptonLabel11.TabIndex = 10;
            this.kryptonLabel11.Values.Text = "0 = None\r\n1 = Slight\r\n2 = Moderate\r\n3 = Severe\r\n4 = Very Severe";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(3, 165);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel10.TabIndex = 9;
            this.kryptonLabel10.Values.Text = "Scaling";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(3, 139);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(124, 20);
            this.kryptonLabel9.TabIndex = 8;
            this.kryptonLabel9.Values.Text = "Induration/Thickness";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(3, 113);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel8.TabIndex = 7;
            this.kryptonLabel8.Values.Text = "Erythema";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(498, 71);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(77, 16);
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel7.TabIndex = 6;
            this.kryptonLabel7.Values.Text = "Lower Limbs";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(422, 71);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(40, 16);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.TabIndex = 5;
            this.kryptonLabel6.Values.Text = "Trunk";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(339, 71);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(77, 16);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Values.Text = "Upper Limbs";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(260, 71);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 16);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Head";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(153, 71);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(83, 16);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Lesions score";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(0, 71);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(128, 16);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Plaque Characteristics";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonLabel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(586, 55);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.ExtraText = "\r\n";
            this.kryptonLabel1.Values.Text = "The Psoriasis Area and Severity Index(PASI) is a quantitative rating score for\r\n me" +
    "asuring the severity of psoriatic lesions based on area coverage and plaque\r\n appe" +
    "arance.";
            // 
            // PlaqueCharacteristics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PlaqueCharacteristics";
            this.Size = new System.Drawing.Size(586, 285);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_scalingHead;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_indurationHead;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_erythemaHead;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_scalingUpperLimbs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_indurationUpperLimbs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_erythemaUpperLimbs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_erythemaTrunk;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_indurationTrunk;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_erythemaLowerLimbs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_scalingTrunk;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_indurationLowerLimbs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_scalingLowerLimbs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lesionSumScoreHead;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lesionSumScoreUpperLimbs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lesionScoreSumTrunk;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lesionScoreSumLowerLimbs;
    }
}
