namespace VellaRio.eMedApp.Controls.Consult.Score.MMT
{
    partial class MMTMuscleGroups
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
            this.m_ = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel45 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel44 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel43 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_anklePlantersFlexorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_anklePlantersFlexorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_ankleDorsiFlexorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_AnkleDorsiFlexorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_wirstFlexorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_wirstFlexorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel42 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel41 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel39 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_wristExtensorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_wristExtensorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel38 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel37 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel36 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel35 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel34 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_kneeExtensorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_kneeFlexorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_hipFlexorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_kneeExtensorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_KneeFlexorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_hipFlexorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel31 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel30 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel29 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_hipAbductorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_hipAbductorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_hipExtensorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_hipExtensorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_elbowFlexorRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_elbowFlexorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_shoulderAbductorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_shoulderAbductorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_shoulderElevatorsRight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_shoulderElevatorsLeft = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_neckExtensorsAxial = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_neckFlexorsAxial = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_checkMMT8 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_checkMMT24 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_)).BeginInit();
            this.m_.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_
            // 
            this.m_.Controls.Add(this.m_checkMMT24);
            this.m_.Controls.Add(this.m_checkMMT8);
            this.m_.Controls.Add(this.kryptonLabel45);
            this.m_.Controls.Add(this.kryptonLabel44);
            this.m_.Controls.Add(this.kryptonLabel43);
            this.m_.Controls.Add(this.m_anklePlantersFlexorsRight);
            this.m_.Controls.Add(this.m_anklePlantersFlexorsLeft);
            this.m_.Controls.Add(this.m_ankleDorsiFlexorsRight);
            this.m_.Controls.Add(this.m_AnkleDorsiFlexorsLeft);
            this.m_.Controls.Add(this.m_wirstFlexorsRight);
            this.m_.Controls.Add(this.m_wirstFlexorsLeft);
            this.m_.Controls.Add(this.kryptonLabel42);
            this.m_.Controls.Add(this.kryptonLabel41);
            this.m_.Controls.Add(this.kryptonLabel40);
            this.m_.Controls.Add(this.kryptonLabel39);
            this.m_.Controls.Add(this.m_wristExtensorsRight);
            this.m_.Controls.Add(this.m_wristExtensorsLeft);
            this.m_.Controls.Add(this.kryptonLabel38);
            this.m_.Controls.Add(this.kryptonLabel37);
            this.m_.Controls.Add(this.kryptonLabel36);
            this.m_.Controls.Add(this.kryptonLabel35);
            this.m_.Controls.Add(this.kryptonLabel34);
            this.m_.Controls.Add(this.m_kneeExtensorsRight);
            this.m_.Controls.Add(this.m_kneeFlexorsRight);
            this.m_.Controls.Add(this.m_hipFlexorsRight);
            this.m_.Controls.Add(this.m_kneeExtensorsLeft);
            this.m_.Controls.Add(this.m_KneeFlexorsLeft);
            this.m_.Controls.Add(this.m_hipFlexorsLeft);
            this.m_.Controls.Add(this.kryptonLabel33);
            this.m_.Controls.Add(this.kryptonLabel32);
            this.m_.Controls.Add(this.kryptonLabel31);
            this.m_.Controls.Add(this.kryptonLabel30);
            this.m_.Controls.Add(this.kryptonLabel29);
            this.m_.Controls.Add(this.kryptonLabel28);
            this.m_.Controls.Add(this.kryptonLabel27);
            this.m_.Controls.Add(this.m_hipAbductorsRight);
            this.m_.Controls.Add(this.m_hipAbductorsLeft);
            this.m_.Controls.Add(this.kryptonLabel26);
            this.m_.Controls.Add(this.kryptonLabel25);
            this.m_.Controls.Add(this.kryptonLabel24);
            this.m_.Controls.Add(this.m_hipExtensorsRight);
            this.m_.Controls.Add(this.m_hipExtensorsLeft);
            this.m_.Controls.Add(this.kryptonLabel23);
            this.m_.Controls.Add(this.kryptonLabel22);
            this.m_.Controls.Add(this.kryptonLabel21);
            this.m_.Controls.Add(this.m_elbowFlexorRight);
            this.m_.Controls.Add(this.m_elbowFlexorsLeft);
            this.m_.Controls.Add(this.kryptonLabel20);
            this.m_.Controls.Add(this.kryptonLabel19);
            this.m_.Controls.Add(this.kryptonLabel18);
            this.m_.Controls.Add(this.m_shoulderAbductorsRight);
            this.m_.Controls.Add(this.m_shoulderAbductorsLeft);
            this.m_.Controls.Add(this.kryptonLabel17);
            this.m_.Controls.Add(this.kryptonLabel16);
            this.m_.Controls.Add(this.kryptonLabel15);
            this.m_.Controls.Add(this.m_shoulderElevatorsRight);
            this.m_.Controls.Add(this.m_shoulderElevatorsLeft);
            this.m_.Controls.Add(this.kryptonLabel14);
            this.m_.Controls.Add(this.kryptonLabel13);
            this.m_.Controls.Add(this.kryptonLabel12);
            this.m_.Controls.Add(this.kryptonLabel11);
            this.m_.Controls.Add(this.kryptonLabel10);
            this.m_.Controls.Add(this.kryptonLabel9);
            this.m_.Controls.Add(this.kryptonLabel8);
            this.m_.Controls.Add(this.m_neckExtensorsAxial);
            this.m_.Controls.Add(this.kryptonLabel7);
            this.m_.Controls.Add(this.kryptonLabel6);
            this.m_.Controls.Add(this.kryptonLabel5);
            this.m_.Controls.Add(this.m_neckFlexorsAxial);
            this.m_.Controls.Add(this.kryptonLabel4);
            this.m_.Controls.Add(this.kryptonLabel3);
            this.m_.Controls.Add(this.kryptonLabel2);
            this.m_.Controls.Add(this.kryptonLabel1);
            this.m_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_.Location = new System.Drawing.Point(0, 0);
            this.m_.Name = "m_";
            this.m_.Size = new System.Drawing.Size(585, 495);
            this.m_.TabIndex = 0;
            // 
            // kryptonLabel45
            // 
            this.kryptonLabel45.Location = new System.Drawing.Point(550, 430);
            this.kryptonLabel45.Name = "kryptonLabel45";
            this.kryptonLabel45.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel45.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel45.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel45.TabIndex = 70;
            this.kryptonLabel45.Values.Text = "-";
            // 
            // kryptonLabel44
            // 
            this.kryptonLabel44.Location = new System.Drawing.Point(550, 406);
            this.kryptonLabel44.Name = "kryptonLabel44";
            this.kryptonLabel44.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel44.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel44.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel44.TabIndex = 69;
            this.kryptonLabel44.Values.Text = "-";
            // 
            // kryptonLabel43
            // 
            this.kryptonLabel43.Location = new System.Drawing.Point(550, 382);
            this.kryptonLabel43.Name = "kryptonLabel43";
            this.kryptonLabel43.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel43.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel43.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel43.TabIndex = 68;
            this.kryptonLabel43.Values.Text = "-";
            // 
            // m_anklePlantersFlexorsRight
            // 
            this.m_anklePlantersFlexorsRight.Location = new System.Drawing.Point(391, 428);
            this.m_anklePlantersFlexorsRight.Name = "m_anklePlantersFlexorsRight";
            this.m_anklePlantersFlexorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_anklePlantersFlexorsRight.TabIndex = 67;
            this.m_anklePlantersFlexorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_anklePlantersFlexorsLeft
            // 
            this.m_anklePlantersFlexorsLeft.Location = new System.Drawing.Point(273, 428);
            this.m_anklePlantersFlexorsLeft.Name = "m_anklePlantersFlexorsLeft";
            this.m_anklePlantersFlexorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_anklePlantersFlexorsLeft.TabIndex = 66;
            this.m_anklePlantersFlexorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_ankleDorsiFlexorsRight
            // 
            this.m_ankleDorsiFlexorsRight.Location = new System.Drawing.Point(391, 404);
            this.m_ankleDorsiFlexorsRight.Name = "m_ankleDorsiFlexorsRight";
            this.m_ankleDorsiFlexorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_ankleDorsiFlexorsRight.TabIndex = 65;
            this.m_ankleDorsiFlexorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_AnkleDorsiFlexorsLeft
            // 
            this.m_AnkleDorsiFlexorsLeft.Location = new System.Drawing.Point(273, 404);
            this.m_AnkleDorsiFlexorsLeft.Name = "m_AnkleDorsiFlexorsLeft";
            this.m_AnkleDorsiFlexorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_AnkleDorsiFlexorsLeft.TabIndex = 64;
            this.m_AnkleDorsiFlexorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_wirstFlexorsRight
            // 
            this.m_wirstFlexorsRight.Location = new System.Drawing.Point(391, 380);
            this.m_wirstFlexorsRight.Name = "m_wirstFlexorsRight";
            this.m_wirstFlexorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_wirstFlexorsRight.TabIndex = 63;
            this.m_wirstFlexorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_wirstFlexorsLeft
            // 
            this.m_wirstFlexorsLeft.Location = new System.Drawing.Point(273, 380);
            this.m_wirstFlexorsLeft.Name = "m_wirstFlexorsLeft";
            this.m_wirstFlexorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_wirstFlexorsLeft.TabIndex = 62;
            this.m_wirstFlexorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel42
            // 
            this.kryptonLabel42.Location = new System.Drawing.Point(24, 430);
            this.kryptonLabel42.Name = "kryptonLabel42";
            this.kryptonLabel42.Size = new System.Drawing.Size(138, 18);
            this.kryptonLabel42.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel42.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel42.TabIndex = 61;
            this.kryptonLabel42.Values.Text = "Ankle Planters Flexors";
            // 
            // kryptonLabel41
            // 
            this.kryptonLabel41.Location = new System.Drawing.Point(24, 406);
            this.kryptonLabel41.Name = "kryptonLabel41";
            this.kryptonLabel41.Size = new System.Drawing.Size(113, 18);
            this.kryptonLabel41.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel41.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel41.TabIndex = 60;
            this.kryptonLabel41.Values.Text = "Ankle Dorsiflexors";
            // 
            // kryptonLabel40
            // 
            this.kryptonLabel40.Location = new System.Drawing.Point(24, 382);
            this.kryptonLabel40.Name = "kryptonLabel40";
            this.kryptonLabel40.Size = new System.Drawing.Size(85, 18);
            this.kryptonLabel40.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel40.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel40.TabIndex = 59;
            this.kryptonLabel40.Values.Text = "Wrist Flexors";
            // 
            // kryptonLabel39
            // 
            this.kryptonLabel39.Location = new System.Drawing.Point(550, 358);
            this.kryptonLabel39.Name = "kryptonLabel39";
            this.kryptonLabel39.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel39.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel39.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel39.TabIndex = 58;
            this.kryptonLabel39.Values.Text = "-";
            // 
            // m_wristExtensorsRight
            // 
            this.m_wristExtensorsRight.Location = new System.Drawing.Point(391, 356);
            this.m_wristExtensorsRight.Name = "m_wristExtensorsRight";
            this.m_wristExtensorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_wristExtensorsRight.TabIndex = 57;
            this.m_wristExtensorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_wristExtensorsLeft
            // 
            this.m_wristExtensorsLeft.Location = new System.Drawing.Point(273, 356);
            this.m_wristExtensorsLeft.Name = "m_wristExtensorsLeft";
            this.m_wristExtensorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_wristExtensorsLeft.TabIndex = 56;
            this.m_wristExtensorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel38
            // 
            this.kryptonLabel38.Location = new System.Drawing.Point(24, 358);
            this.kryptonLabel38.Name = "kryptonLabel38";
            this.kryptonLabel38.Size = new System.Drawing.Size(99, 18);
            this.kryptonLabel38.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel38.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel38.TabIndex = 55;
            this.kryptonLabel38.Values.Text = "Wrist Extensors";
            // 
            // kryptonLabel37
            // 
            this.kryptonLabel37.Location = new System.Drawing.Point(23, 336);
            this.kryptonLabel37.Name = "kryptonLabel37";
            this.kryptonLabel37.Size = new System.Drawing.Size(75, 16);
            this.kryptonLabel37.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.kryptonLabel37.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel37.TabIndex = 54;
            this.kryptonLabel37.Values.Text = "Distal (0-80)";
            // 
            // kryptonLabel36
            // 
            this.kryptonLabel36.Location = new System.Drawing.Point(550, 311);
            this.kryptonLabel36.Name = "kryptonLabel36";
            this.kryptonLabel36.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel36.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel36.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel36.TabIndex = 53;
            this.kryptonLabel36.Values.Text = "-";
            // 
            // kryptonLabel35
            // 
            this.kryptonLabel35.Location = new System.Drawing.Point(550, 287);
            this.kryptonLabel35.Name = "kryptonLabel35";
            this.kryptonLabel35.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel35.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel35.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel35.TabIndex = 52;
            this.kryptonLabel35.Values.Text = "-";
            // 
            // kryptonLabel34
            // 
            this.kryptonLabel34.Location = new System.Drawing.Point(550, 263);
            this.kryptonLabel34.Name = "kryptonLabel34";
            this.kryptonLabel34.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel34.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel34.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel34.TabIndex = 51;
            this.kryptonLabel34.Values.Text = "-";
            // 
            // m_kneeExtensorsRight
            // 
            this.m_kneeExtensorsRight.Location = new System.Drawing.Point(391, 309);
            this.m_kneeExtensorsRight.Name = "m_kneeExtensorsRight";
            this.m_kneeExtensorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_kneeExtensorsRight.TabIndex = 50;
            this.m_kneeExtensorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_kneeFlexorsRight
            // 
            this.m_kneeFlexorsRight.Location = new System.Drawing.Point(391, 285);
            this.m_kneeFlexorsRight.Name = "m_kneeFlexorsRight";
            this.m_kneeFlexorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_kneeFlexorsRight.TabIndex = 49;
            this.m_kneeFlexorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_hipFlexorsRight
            // 
            this.m_hipFlexorsRight.Location = new System.Drawing.Point(391, 261);
            this.m_hipFlexorsRight.Name = "m_hipFlexorsRight";
            this.m_hipFlexorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_hipFlexorsRight.TabIndex = 48;
            this.m_hipFlexorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_kneeExtensorsLeft
            // 
            this.m_kneeExtensorsLeft.Location = new System.Drawing.Point(273, 309);
            this.m_kneeExtensorsLeft.Name = "m_kneeExtensorsLeft";
            this.m_kneeExtensorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_kneeExtensorsLeft.TabIndex = 47;
            this.m_kneeExtensorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_KneeFlexorsLeft
            // 
            this.m_KneeFlexorsLeft.Location = new System.Drawing.Point(273, 285);
            this.m_KneeFlexorsLeft.Name = "m_KneeFlexorsLeft";
            this.m_KneeFlexorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_KneeFlexorsLeft.TabIndex = 46;
            this.m_KneeFlexorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_hipFlexorsLeft
            // 
            this.m_hipFlexorsLeft.Location = new System.Drawing.Point(273, 261);
            this.m_hipFlexorsLeft.Name = "m_hipFlexorsLeft";
            this.m_hipFlexorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_hipFlexorsLeft.TabIndex = 45;
            this.m_hipFlexorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(149, 313);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(79, 16);
            this.kryptonLabel33.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel33.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel33.TabIndex = 44;
            this.kryptonLabel33.Values.Text = " (Quadriceps)";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(150, 289);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(78, 16);
            this.kryptonLabel32.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel32.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel32.TabIndex = 43;
            this.kryptonLabel32.Values.Text = " (Hamstrings)";
            // 
            // kryptonLabel31
            // 
            this.kryptonLabel31.Location = new System.Drawing.Point(149, 265);
            this.kryptonLabel31.Name = "kryptonLabel31";
            this.kryptonLabel31.Size = new System.Drawing.Size(65, 16);
            this.kryptonLabel31.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel31.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel31.TabIndex = 42;
            this.kryptonLabel31.Values.Text = " (lliopsoas)";
            // 
            // kryptonLabel30
            // 
            this.kryptonLabel30.Location = new System.Drawing.Point(23, 311);
            this.kryptonLabel30.Name = "kryptonLabel30";
            this.kryptonLabel30.Size = new System.Drawing.Size(100, 18);
            this.kryptonLabel30.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel30.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel30.TabIndex = 41;
            this.kryptonLabel30.Values.Text = "Knee Extensors";
            // 
            // kryptonLabel29
            // 
            this.kryptonLabel29.Location = new System.Drawing.Point(23, 287);
            this.kryptonLabel29.Name = "kryptonLabel29";
            this.kryptonLabel29.Size = new System.Drawing.Size(85, 18);
            this.kryptonLabel29.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel29.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel29.TabIndex = 40;
            this.kryptonLabel29.Values.Text = "Knee Flexors";
            // 
            // kryptonLabel28
            // 
            this.kryptonLabel28.Location = new System.Drawing.Point(23, 263);
            this.kryptonLabel28.Name = "kryptonLabel28";
            this.kryptonLabel28.Size = new System.Drawing.Size(75, 18);
            this.kryptonLabel28.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel28.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel28.TabIndex = 39;
            this.kryptonLabel28.Values.Text = "Hip Flexors";
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(550, 239);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel27.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel27.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel27.TabIndex = 38;
            this.kryptonLabel27.Values.Text = "-";
            // 
            // m_hipAbductorsRight
            // 
            this.m_hipAbductorsRight.Location = new System.Drawing.Point(391, 237);
            this.m_hipAbductorsRight.Name = "m_hipAbductorsRight";
            this.m_hipAbductorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_hipAbductorsRight.TabIndex = 37;
            this.m_hipAbductorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_hipAbductorsLeft
            // 
            this.m_hipAbductorsLeft.Location = new System.Drawing.Point(273, 237);
            this.m_hipAbductorsLeft.Name = "m_hipAbductorsLeft";
            this.m_hipAbductorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_hipAbductorsLeft.TabIndex = 36;
            this.m_hipAbductorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel26
            // 
            this.kryptonLabel26.Location = new System.Drawing.Point(149, 241);
            this.kryptonLabel26.Name = "kryptonLabel26";
            this.kryptonLabel26.Size = new System.Drawing.Size(99, 16);
            this.kryptonLabel26.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel26.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel26.TabIndex = 35;
            this.kryptonLabel26.Values.Text = " (Gluteus Medius)";
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.Location = new System.Drawing.Point(23, 239);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Size = new System.Drawing.Size(90, 18);
            this.kryptonLabel25.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel25.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel25.TabIndex = 34;
            this.kryptonLabel25.Values.Text = "Hip Abductors";
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.Location = new System.Drawing.Point(550, 215);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel24.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel24.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel24.TabIndex = 33;
            this.kryptonLabel24.Values.Text = "-";
            // 
            // m_hipExtensorsRight
            // 
            this.m_hipExtensorsRight.Location = new System.Drawing.Point(391, 213);
            this.m_hipExtensorsRight.Name = "m_hipExtensorsRight";
            this.m_hipExtensorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_hipExtensorsRight.TabIndex = 32;
            this.m_hipExtensorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_hipExtensorsLeft
            // 
            this.m_hipExtensorsLeft.Location = new System.Drawing.Point(273, 213);
            this.m_hipExtensorsLeft.Name = "m_hipExtensorsLeft";
            this.m_hipExtensorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_hipExtensorsLeft.TabIndex = 31;
            this.m_hipExtensorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(149, 217);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(108, 16);
            this.kryptonLabel23.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel23.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel23.TabIndex = 30;
            this.kryptonLabel23.Values.Text = " (Gluteus Maximus)";
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(23, 217);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(90, 18);
            this.kryptonLabel22.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel22.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel22.TabIndex = 29;
            this.kryptonLabel22.Values.Text = "Hip Extensors";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(550, 191);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel21.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel21.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel21.TabIndex = 28;
            this.kryptonLabel21.Values.Text = "-";
            // 
            // m_elbowFlexorRight
            // 
            this.m_elbowFlexorRight.Location = new System.Drawing.Point(391, 189);
            this.m_elbowFlexorRight.Name = "m_elbowFlexorRight";
            this.m_elbowFlexorRight.Size = new System.Drawing.Size(86, 20);
            this.m_elbowFlexorRight.TabIndex = 27;
            this.m_elbowFlexorRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_elbowFlexorsLeft
            // 
            this.m_elbowFlexorsLeft.Location = new System.Drawing.Point(273, 189);
            this.m_elbowFlexorsLeft.Name = "m_elbowFlexorsLeft";
            this.m_elbowFlexorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_elbowFlexorsLeft.TabIndex = 26;
            this.m_elbowFlexorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(149, 193);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(96, 16);
            this.kryptonLabel20.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel20.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel20.TabIndex = 25;
            this.kryptonLabel20.Values.Text = " (Bicepts Brachii)";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(23, 191);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(90, 18);
            this.kryptonLabel19.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel19.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel19.TabIndex = 24;
            this.kryptonLabel19.Values.Text = "Elbow Flexors";
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(550, 167);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel18.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel18.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel18.TabIndex = 23;
            this.kryptonLabel18.Values.Text = "-";
            // 
            // m_shoulderAbductorsRight
            // 
            this.m_shoulderAbductorsRight.Location = new System.Drawing.Point(391, 165);
            this.m_shoulderAbductorsRight.Name = "m_shoulderAbductorsRight";
            this.m_shoulderAbductorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_shoulderAbductorsRight.TabIndex = 22;
            this.m_shoulderAbductorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_shoulderAbductorsLeft
            // 
            this.m_shoulderAbductorsLeft.Location = new System.Drawing.Point(273, 165);
            this.m_shoulderAbductorsLeft.Name = "m_shoulderAbductorsLeft";
            this.m_shoulderAbductorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_shoulderAbductorsLeft.TabIndex = 21;
            this.m_shoulderAbductorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(149, 169);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(93, 16);
            this.kryptonLabel17.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel17.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel17.TabIndex = 20;
            this.kryptonLabel17.Values.Text = " (Deltoid Middle)";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(23, 167);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(121, 18);
            this.kryptonLabel16.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel16.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel16.TabIndex = 19;
            this.kryptonLabel16.Values.Text = "Shoulder abductors";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(550, 143);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel15.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel15.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel15.TabIndex = 18;
            this.kryptonLabel15.Values.Text = "-";
            // 
            // m_shoulderElevatorsRight
            // 
            this.m_shoulderElevatorsRight.Location = new System.Drawing.Point(391, 141);
            this.m_shoulderElevatorsRight.Name = "m_shoulderElevatorsRight";
            this.m_shoulderElevatorsRight.Size = new System.Drawing.Size(86, 20);
            this.m_shoulderElevatorsRight.TabIndex = 17;
            this.m_shoulderElevatorsRight.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // m_shoulderElevatorsLeft
            // 
            this.m_shoulderElevatorsLeft.Location = new System.Drawing.Point(273, 141);
            this.m_shoulderElevatorsLeft.Name = "m_shoulderElevatorsLeft";
            this.m_shoulderElevatorsLeft.Size = new System.Drawing.Size(86, 20);
            this.m_shoulderElevatorsLeft.TabIndex = 16;
            this.m_shoulderElevatorsLeft.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(149, 145);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(71, 16);
            this.kryptonLabel14.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel14.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel14.TabIndex = 15;
            this.kryptonLabel14.Values.Text = " (Trapezius)";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(23, 143);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(117, 18);
            this.kryptonLabel13.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel13.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel13.TabIndex = 14;
            this.kryptonLabel13.Values.Text = "Shoulder elevators";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(23, 121);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(97, 16);
            this.kryptonLabel12.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel12.TabIndex = 13;
            this.kryptonLabel12.Values.Text = "Proximal (0-160)";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(453, 95);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel11.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel11.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel11.TabIndex = 12;
            this.kryptonLabel11.Values.Text = "-";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(453, 71);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel10.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel10.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel10.TabIndex = 11;
            this.kryptonLabel10.Values.Text = "-";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(335, 95);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel9.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel9.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel9.TabIndex = 10;
            this.kryptonLabel9.Values.Text = "-";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(335, 71);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(15, 18);
            this.kryptonLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel8.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel8.TabIndex = 9;
            this.kryptonLabel8.Values.Text = "-";
            // 
            // m_neckExtensorsAxial
            // 
            this.m_neckExtensorsAxial.Location = new System.Drawing.Point(490, 93);
            this.m_neckExtensorsAxial.Name = "m_neckExtensorsAxial";
            this.m_neckExtensorsAxial.Size = new System.Drawing.Size(86, 20);
            this.m_neckExtensorsAxial.TabIndex = 8;
            this.m_neckExtensorsAxial.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(23, 95);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(99, 18);
            this.kryptonLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel7.TabIndex = 7;
            this.kryptonLabel7.Values.Text = "Neck Extensors";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(23, 71);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(85, 18);
            this.kryptonLabel6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.TabIndex = 6;
            this.kryptonLabel6.Values.Text = "Neck Flexors";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(23, 49);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(71, 16);
            this.kryptonLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 5;
            this.kryptonLabel5.Values.Text = "Axial (0-20)";
            // 
            // m_neckFlexorsAxial
            // 
            this.m_neckFlexorsAxial.Location = new System.Drawing.Point(490, 69);
            this.m_neckFlexorsAxial.Name = "m_neckFlexorsAxial";
            this.m_neckFlexorsAxial.Size = new System.Drawing.Size(86, 20);
            this.m_neckFlexorsAxial.TabIndex = 4;
            this.m_neckFlexorsAxial.TextChanged += new System.EventHandler(this.OnScoreTextChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(508, 27);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(68, 16);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Axial(0-10)";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(399, 27);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(69, 16);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Right(0-10)";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(297, 27);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(62, 16);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Left(0-10)";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(21, 27);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(86, 16);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Muscle groups";
            // 
            // m_checkMMT8
            // 
            this.m_checkMMT8.Checked = true;
            this.m_checkMMT8.Location = new System.Drawing.Point(24, 3);
            this.m_checkMMT8.Name = "m_checkMMT8";
            this.m_checkMMT8.Size = new System.Drawing.Size(58, 20);
            this.m_checkMMT8.TabIndex = 73;
            this.m_checkMMT8.Values.Text = "MMT8";
            this.m_checkMMT8.Click += new System.EventHandler(this.HandleMMTClicked);
            // 
            // m_checkMMT24
            // 
            this.m_checkMMT24.Location = new System.Drawing.Point(98, 3);
            this.m_checkMMT24.Name = "m_checkMMT24";
            this.m_checkMMT24.Size = new System.Drawing.Size(64, 20);
            this.m_checkMMT24.TabIndex = 74;
            this.m_checkMMT24.Values.Text = "MMT24";
            this.m_checkMMT24.Click += new System.EventHandler(this.HandleMMT24Click);
            // 
            // MMTMuscleGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_);
            this.Name = "MMTMuscleGroups";
            this.Size = new System.Drawing.Size(585, 495);
            ((System.ComponentModel.ISupportInitialize)(this.m_)).EndInit();
            this.m_.ResumeLayout(false);
            this.m_.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_neckFlexorsAxial;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_neckExtensorsAxial;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_shoulderElevatorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_shoulderElevatorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_shoulderAbductorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_shoulderAbductorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_elbowFlexorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_elbowFlexorRight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_hipExtensorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_hipExtensorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel26;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_hipAbductorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_hipAbductorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel28;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel31;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel30;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel29;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel34;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_kneeExtensorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_kneeFlexorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_hipFlexorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_kneeExtensorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_KneeFlexorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_hipFlexorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel35;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel36;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel39;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_wristExtensorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_wristExtensorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel38;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel37;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel40;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel42;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel41;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_AnkleDorsiFlexorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_wirstFlexorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_wirstFlexorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_ankleDorsiFlexorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel43;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_anklePlantersFlexorsRight;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_anklePlantersFlexorsLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel44;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel45;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_checkMMT24;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_checkMMT8;
    }
}
