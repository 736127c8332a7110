namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    partial class DAPSATenderJoint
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_jointTenderValue = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_left_leg_fourthfinger_top = new HotSpot();
            this.m_left_leg_thirdfinger_top = new HotSpot();
            this.m_left_leg_secondfinger_top = new HotSpot();
            this.m_left_leg_firstfinger_top = new HotSpot();
            this.m_left_leg_thumb_top = new HotSpot();
            this.m_right_leg_thumb_top = new HotSpot();
            this.m_right_leg_firstfinger_top = new HotSpot();
            this.m_right_leg_secondfinger_top = new HotSpot();
            this.m_right_leg_thirdfinger_top = new HotSpot();
            this.m_right_leg_fourthfinger_top = new HotSpot();
            this.m_left_leg_fourthfinger_base = new HotSpot();
            this.m_left_leg_thirdfinger_base = new HotSpot();
            this.m_left_leg_secondfinger_base = new HotSpot();
            this.m_left_leg_firstfinger_base = new HotSpot();
            this.m_left_leg_thumb_base = new HotSpot();
            this.m_right_leg_thumb_base = new HotSpot();
            this.m_right_leg_firstfinger_base = new HotSpot();
            this.m_right_leg_secondfinger_base = new HotSpot();
            this.m_right_leg_thirdfinger_base = new HotSpot();
            this.m_right_leg_fourthfinger_base = new HotSpot();
            this.m_left_foot = new HotSpot();
            this.m_right_foot = new HotSpot();
            this.m_left_fourthfinger_top = new HotSpot();
            this.m_left_thirdfinger_top = new HotSpot();
            this.m_left_secondfinger_top = new HotSpot();
            this.m_left_firstfinger_top = new HotSpot();
            this.m_left_ankle = new HotSpot();
            this.m_right_ankle = new HotSpot();
            this.m_left_fourthfinger_middle = new HotSpot();
            this.m_left_thirdfinger_middle = new HotSpot();
            this.m_left_secondfinger_middle = new HotSpot();
            this.m_left_firstfinger_middle = new HotSpot();
            this.m_left_firstfinger_base = new HotSpot();
            this.m_left_secondfinger_base = new HotSpot();
            this.m_left_thirdfinger_base = new HotSpot();
            this.m_left_fourthfinger_base = new HotSpot();
            this.m_left_thumb_top = new HotSpot();
            this.m_right_thumb_top = new HotSpot();
            this.m_right_firstfinger_top = new HotSpot();
            this.m_right_secondfinger_top = new HotSpot();
            this.m_right_thirdfinger_top = new HotSpot();
            this.m_right_fourthfinger_top = new HotSpot();
            this.m_right_firstfinger_middle = new HotSpot();
            this.m_right_secondfinger_middle = new HotSpot();
            this.m_right_thirdfinger_middle = new HotSpot();
            this.m_right_fourthfinger_middle = new HotSpot();
            this.m_right_firstfinger_base = new HotSpot();
            this.m_right_secondfinger_base = new HotSpot();
            this.m_right_thirdfinger_base = new HotSpot();
            this.m_right_fourthfinger_base = new HotSpot();
            this.m_left_knee = new HotSpot();
            this.m_right_knee = new HotSpot();
            this.m_left_thumb_base = new HotSpot();
            this.m_right_thumb_base = new HotSpot();
            this.m_left_wrist = new HotSpot();
            this.m_left_waist = new HotSpot();
            this.m_right_waist = new HotSpot();
            this.m_left_elbow = new HotSpot();
            this.m_right_elbow = new HotSpot();
            this.m_left_shoulder1 = new HotSpot();
            this.m_left_shoulder2 = new HotSpot();
            this.m_left_neck = new HotSpot();
            this.m_right_neck = new HotSpot();
            this.m_right_shoulder2 = new HotSpot();
            this.m_right_wrist = new HotSpot();
            this.m_left_ear = new HotSpot();
            this.m_right_ear = new HotSpot();
            this.m_right_shoulder1 = new HotSpot();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.hotSpot55 = new HotSpot();
            this.hotSpot54 = new HotSpot();
            this.hotSpot53 = new HotSpot();
            this.hotSpot52 = new HotSpot();
            this.hotSpot51 = new HotSpot();
            this.hotSpot50 = new HotSpot();
            this.hotSpot49 = new HotSpot();
            this.hotSpot48 = new HotSpot();
            this.hotSpot47 = new HotSpot();
            this.hotSpot46 = new HotSpot();
            this.hotSpot45 = new HotSpot();
            this.hotSpot44 = new HotSpot();
            this.hotSpot43 = new HotSpot();
            this.hotSpot42 = new HotSpot();
            this.hotSpot41 = new HotSpot();
            this.hotSpot40 = new HotSpot();
            this.hotSpot39 = new HotSpot();
            this.hotSpot38 = new HotSpot();
            this.hotSpot37 = new HotSpot();
            this.hotSpot36 = new HotSpot();
            this.hotSpot35 = new HotSpot();
            this.hotSpot34 = new HotSpot();
            this.hotSpot33 = new HotSpot();
            this.hotSpot32 = new HotSpot();
            this.hotSpot31 = new HotSpot();
            this.hotSpot30 = new HotSpot();
            this.hotSpot29 = new HotSpot();
            this.hotSpot28 = new HotSpot();
            this.hotSpot27 = new HotSpot();
            this.hotSpot26 = new HotSpot();
            this.hotSpot25 = new HotSpot();
            this.hotSpot24 = new HotSpot();
            this.hotSpot23 = new HotSpot();
            this.hotSpot22 = new HotSpot();
            this.hotSpot21 = new HotSpot();
            this.hotSpot20 = new HotSpot();
            this.hotSpot19 = new HotSpot();
            this.hotSpot18 = new HotSpot();
            this.hotSpot17 = new HotSpot();
            this.hotSpot16 = new HotSpot();
            this.hotSpot15 = new HotSpot();
            this.hotSpot14 = new HotSpot();
            this.hotSpot13 = new HotSpot();
            this.hotSpot12 = new HotSpot();
            this.hotSpot11 = new HotSpot();
            this.hotSpot10 = new HotSpot();
            this.hotSpot9 = new HotSpot();
            this.hotSpot8 = new HotSpot();
            this.hotSpot7 = new HotSpot();
            this.hotSpot6 = new HotSpot();
            this.hotSpot5 = new HotSpot();
            this.hotSpot4 = new HotSpot();
            this.s = new HotSpot();
            this.hotSpot3 = new HotSpot();
            this.hotSpot2 = new HotSpot();
            this.hotSpot1 = new HotSpot();
            this.m_tenderJointTwo = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_tenderJointOne = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Controls.Add(this.hotSpot55);
            this.kryptonPanel1.Controls.Add(this.hotSpot54);
            this.kryptonPanel1.Controls.Add(this.hotSpot53);
            this.kryptonPanel1.Controls.Add(this.hotSpot52);
            this.kryptonPanel1.Controls.Add(this.hotSpot51);
            this.kryptonPanel1.Controls.Add(this.hotSpot50);
            this.kryptonPanel1.Controls.Add(this.hotSpot49);
            this.kryptonPanel1.Controls.Add(this.hotSpot48);
            this.kryptonPanel1.Controls.Add(this.hotSpot47);
            this.kryptonPanel1.Controls.Add(this.hotSpot46);
            this.kryptonPanel1.Controls.Add(this.hotSpot45);
            this.kryptonPanel1.Controls.Add(this.hotSpot44);
            this.kryptonPanel1.Controls.Add(this.hotSpot43);
            this.kryptonPanel1.Controls.Add(this.hotSpot42);
            this.kryptonPanel1.Controls.Add(this.hotSpot41);
            this.kryptonPanel1.Controls.Add(this.hotSpot40);
            this.kryptonPanel1.Controls.Add(this.hotSpot39);
            this.kryptonPanel1.Controls.Add(this.hotSpot38);
            this.kryptonPanel1.Controls.Add(this.hotSpot37);
            this.kryptonPanel1.Controls.Add(this.hotSpot36);
            this.kryptonPanel1.Controls.Add(this.hotSpot35);
            this.kryptonPanel1.Controls.Add(this.hotSpot34);
            this.kryptonPanel1.Controls.Add(this.hotSpot33);
            this.kryptonPanel1.Controls.Add(this.hotSpot32);
            this.kryptonPanel1.Controls.Add(this.hotSpot31);
            this.kryptonPanel1.Controls.Add(this.hotSpot30);
            this.kryptonPanel1.Controls.Add(this.hotSpot29);
            this.kryptonPanel1.Controls.Add(this.hotSpot28);
            this.kryptonPanel1.Controls.Add(this.hotSpot27);
            this.kryptonPanel1.Controls.Add(this.hotSpot26);
            this.kryptonPanel1.Controls.Add(this.hotSpot25);
            this.kryptonPanel1.Controls.Add(this.hotSpot24);
            this.kryptonPanel1.Controls.Add(this.hotSpot23);
            this.kryptonPanel1.Controls.Add(this.hotSpot22);
            this.kryptonPanel1.Controls.Add(this.hotSpot21);
            this.kryptonPanel1.Controls.Add(this.hotSpot20);
            this.kryptonPanel1.Controls.Add(this.hotSpot19);
            this.kryptonPanel1.Controls.Add(this.hotSpot18);
            this.kryptonPanel1.Controls.Add(this.hotSpot17);
            this.kryptonPanel1.Controls.Add(this.hotSpot16);
            this.kryptonPanel1.Controls.Add(this.hotSpot15);
            this.kryptonPanel1.Controls.Add(this.hotSpot14);
            this.kryptonPanel1.Controls.Add(this.hotSpot13);
            this.kryptonPanel1.Controls.Add(this.hotSpot12);
            this.kryptonPanel1.Controls.Add(this.hotSpot11);
            this.kryptonPanel1.Controls.Add(this.hotSpot10);
            this.kryptonPanel1.Controls.Add(this.hotSpot9);
            this.kryptonPanel1.Controls.Add(this.hotSpot8);
            this.kryptonPanel1.Controls.Add(this.hotSpot7);
            this.kryptonPanel1.Controls.Add(this.hotSpot6);
            this.kryptonPanel1.Controls.Add(this.hotSpot5);
            this.kryptonPanel1.Controls.Add(this.hotSpot4);
            this.kryptonPanel1.Controls.Add(this.s);
            this.kryptonPanel1.Controls.Add(this.hotSpot3);
            this.kryptonPanel1.Controls.Add(this.hotSpot2);
            this.kryptonPanel1.Controls.Add(this.hotSpot1);
            this.kryptonPanel1.Controls.Add(this.m_tenderJointTwo);
            this.kryptonPanel1.Controls.Add(this.m_tenderJointOne);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.pictureBox1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(313, 497);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_jointTenderValue);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_fourthfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_thirdfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_secondfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_firstfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_thumb_top);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_thumb_top);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_firstfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_secondfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_thirdfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_fourthfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_fourthfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_thirdfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_secondfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_firstfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_leg_thumb_base);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_thumb_base);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_firstfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_secondfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_thirdfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_right_leg_fourthfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_foot);
            this.kryptonPanel2.Controls.Add(this.m_right_foot);
            this.kryptonPanel2.Controls.Add(this.m_left_fourthfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_thirdfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_secondfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_firstfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_left_ankle);
            this.kryptonPanel2.Controls.Add(this.m_right_ankle);
            this.kryptonPanel2.Controls.Add(this.m_left_fourthfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_left_thirdfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_left_secondfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_left_firstfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_left_firstfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_secondfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_thirdfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_fourthfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_thumb_top);
            this.kryptonPanel2.Controls.Add(this.m_right_thumb_top);
            this.kryptonPanel2.Controls.Add(this.m_right_firstfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_right_secondfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_right_thirdfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_right_fourthfinger_top);
            this.kryptonPanel2.Controls.Add(this.m_right_firstfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_right_secondfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_right_thirdfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_right_fourthfinger_middle);
            this.kryptonPanel2.Controls.Add(this.m_right_firstfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_right_secondfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_right_thirdfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_right_fourthfinger_base);
            this.kryptonPanel2.Controls.Add(this.m_left_knee);
            this.kryptonPanel2.Controls.Add(this.m_right_knee);
            this.kryptonPanel2.Controls.Add(this.m_left_thumb_base);
            this.kryptonPanel2.Controls.Add(this.m_right_thumb_base);
            this.kryptonPanel2.Controls.Add(this.m_left_wrist);
            this.kryptonPanel2.Controls.Add(this.m_left_waist);
            this.kryptonPanel2.Controls.Add(this.m_right_waist);
            this.kryptonPanel2.Controls.Add(this.m_left_elbow);
            this.kryptonPanel2.Controls.Add(this.m_right_elbow);
            this.kryptonPanel2.Controls.Add(this.m_left_shoulder1);
            this.kryptonPanel2.Controls.Add(this.m_left_shoulder2);
            this.kryptonPanel2.Controls.Add(this.m_left_neck);
            this.kryptonPanel2.Controls.Add(this.m_right_neck);
            this.kryptonPanel2.Controls.Add(this.m_right_shoulder2);
            this.kryptonPanel2.Controls.Add(this.m_right_wrist);
            this.kryptonPanel2.Controls.Add(this.m_left_ear);
            this.kryptonPanel2.Controls.Add(this.m_right_ear);
            this.kryptonPanel2.Controls.Add(this.m_right_shoulder1);
            this.kryptonPanel2.Controls.Add(this.pictureBox2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(313, 497);
            this.kryptonPanel2.TabIndex = 60;
            // 
            // m_jointTenderValue
            // 
            this.m_jointTenderValue.Enabled = false;
            this.m_jointTenderValue.Location = new System.Drawing.Point(213, 5);
            this.m_jointTenderValue.Name = "m_jointTenderValue";
            this.m_jointTenderValue.Size = new System.Drawing.Size(86, 20);
            this.m_jointTenderValue.TabIndex = 129;
            // 
            // m_left_leg_fourthfinger_top
            // 
            this.m_left_leg_fourthfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_leg_fourthfinger_top.HotSpotListener = null;
            this.m_left_leg_fourthfinger_top.IsChecked = false;
            this.m_left_leg_fourthfinger_top.Location = new System.Drawing.Point(219, 422);
            this.m_left_leg_fourthfinger_top.Name = "m_left_leg_fourthfinger_top";
            this.m_left_leg_fourthfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_fourthfinger_top.TabIndex = 71;
            // 
            // m_left_leg_thirdfinger_top
            // 
            this.m_left_leg_thirdfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_leg_thirdfinger_top.HotSpotListener = null;
            this.m_left_leg_thirdfinger_top.IsChecked = false;
            this.m_left_leg_thirdfinger_top.Location = new System.Drawing.Point(205, 429);
            this.m_left_leg_thirdfinger_top.Name = "m_left_leg_thirdfinger_top";
            this.m_left_leg_thirdfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_thirdfinger_top.TabIndex = 70;
            // 
            // m_left_leg_secondfinger_top
            // 
            this.m_left_leg_secondfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_leg_secondfinger_top.HotSpotListener = null;
            this.m_left_leg_secondfinger_top.IsChecked = false;
            this.m_left_leg_secondfinger_top.Location = new System.Drawing.Point(192, 433);
            this.m_left_leg_secondfinger_top.Name = "m_left_leg_secondfinger_top";
            this.m_left_leg_secondfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_secondfinger_top.TabIndex = 69;
            // 
            // m_left_leg_firstfinger_top
            // 
            this.m_left_leg_firstfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_leg_firstfinger_top.HotSpotListener = null;
            this.m_left_leg_firstfinger_top.IsChecked = false;
            this.m_left_leg_firstfinger_top.Location = new System.Drawing.Point(179, 440);
            this.m_left_leg_firstfinger_top.Name = "m_left_leg_firstfinger_top";
            this.m_left_leg_firstfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_firstfinger_top.TabIndex = 68;
            // 
            // m_left_leg_thumb_top
            // 
            this.m_left_leg_thumb_top.BackColor = System.Drawing.Color.White;
            this.m_left_leg_thumb_top.HotSpotListener = null;
            this.m_left_leg_thumb_top.IsChecked = false;
            this.m_left_leg_thumb_top.Location = new System.Drawing.Point(164, 447);
            this.m_left_leg_thumb_top.Name = "m_left_leg_thumb_top";
            this.m_left_leg_thumb_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_thumb_top.TabIndex = 67;
            // 
            // m_right_leg_thumb_top
            // 
            this.m_right_leg_thumb_top.BackColor = System.Drawing.Color.White;
            this.m_right_leg_thumb_top.HotSpotListener = null;
            this.m_right_leg_thumb_top.IsChecked = false;
            this.m_right_leg_thumb_top.Location = new System.Drawing.Point(137, 447);
            this.m_right_leg_thumb_top.Name = "m_right_leg_thumb_top";
            this.m_right_leg_thumb_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_thumb_top.TabIndex = 66;
            // 
            // m_right_leg_firstfinger_top
            // 
            this.m_right_leg_firstfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_leg_firstfinger_top.HotSpotListener = null;
            this.m_right_leg_firstfinger_top.IsChecked = false;
            this.m_right_leg_firstfinger_top.Location = new System.Drawing.Point(123, 440);
            this.m_right_leg_firstfinger_top.Name = "m_right_leg_firstfinger_top";
            this.m_right_leg_firstfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_firstfinger_top.TabIndex = 65;
            // 
            // m_right_leg_secondfinger_top
            // 
            this.m_right_leg_secondfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_leg_secondfinger_top.HotSpotListener = null;
            this.m_right_leg_secondfinger_top.IsChecked = false;
            this.m_right_leg_secondfinger_top.Location = new System.Drawing.Point(110, 433);
            this.m_right_leg_secondfinger_top.Name = "m_right_leg_secondfinger_top";
            this.m_right_leg_secondfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_secondfinger_top.TabIndex = 64;
            // 
            // m_right_leg_thirdfinger_top
            // 
            this.m_right_leg_thirdfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_leg_thirdfinger_top.HotSpotListener = null;
            this.m_right_leg_thirdfinger_top.IsChecked = false;
            this.m_right_leg_thirdfinger_top.Location = new System.Drawing.Point(94, 428);
            this.m_right_leg_thirdfinger_top.Name = "m_right_leg_thirdfinger_top";
            this.m_right_leg_thirdfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_thirdfinger_top.TabIndex = 63;
            // 
            // m_right_leg_fourthfinger_top
            // 
            this.m_right_leg_fourthfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_leg_fourthfinger_top.HotSpotListener = null;
            this.m_right_leg_fourthfinger_top.IsChecked = false;
            this.m_right_leg_fourthfinger_top.Location = new System.Drawing.Point(82, 422);
            this.m_right_leg_fourthfinger_top.Name = "m_right_leg_fourthfinger_top";
            this.m_right_leg_fourthfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_fourthfinger_top.TabIndex = 62;
            // 
            // m_left_leg_fourthfinger_base
            // 
            this.m_left_leg_fourthfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_leg_fourthfinger_base.HotSpotListener = null;
            this.m_left_leg_fourthfinger_base.IsChecked = false;
            this.m_left_leg_fourthfinger_base.Location = new System.Drawing.Point(219, 401);
            this.m_left_leg_fourthfinger_base.Name = "m_left_leg_fourthfinger_base";
            this.m_left_leg_fourthfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_fourthfinger_base.TabIndex = 61;
            // 
            // m_left_leg_thirdfinger_base
            // 
            this.m_left_leg_thirdfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_leg_thirdfinger_base.HotSpotListener = null;
            this.m_left_leg_thirdfinger_base.IsChecked = false;
            this.m_left_leg_thirdfinger_base.Location = new System.Drawing.Point(204, 407);
            this.m_left_leg_thirdfinger_base.Name = "m_left_leg_thirdfinger_base";
            this.m_left_leg_thirdfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_thirdfinger_base.TabIndex = 60;
            // 
            // m_left_leg_secondfinger_base
            // 
            this.m_left_leg_secondfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_leg_secondfinger_base.HotSpotListener = null;
            this.m_left_leg_secondfinger_base.IsChecked = false;
            this.m_left_leg_secondfinger_base.Location = new System.Drawing.Point(189, 412);
            this.m_left_leg_secondfinger_base.Name = "m_left_leg_secondfinger_base";
            this.m_left_leg_secondfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_secondfinger_base.TabIndex = 59;
            // 
            // m_left_leg_firstfinger_base
            // 
            this.m_left_leg_firstfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_leg_firstfinger_base.HotSpotListener = null;
            this.m_left_leg_firstfinger_base.IsChecked = false;
            this.m_left_leg_firstfinger_base.Location = new System.Drawing.Point(175, 419);
            this.m_left_leg_firstfinger_base.Name = "m_left_leg_firstfinger_base";
            this.m_left_leg_firstfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_firstfinger_base.TabIndex = 58;
            // 
            // m_left_leg_thumb_base
            // 
            this.m_left_leg_thumb_base.BackColor = System.Drawing.Color.White;
            this.m_left_leg_thumb_base.HotSpotListener = null;
            this.m_left_leg_thumb_base.IsChecked = false;
            this.m_left_leg_thumb_base.Location = new System.Drawing.Point(159, 426);
            this.m_left_leg_thumb_base.Name = "m_left_leg_thumb_base";
            this.m_left_leg_thumb_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_leg_thumb_base.TabIndex = 57;
            // 
            // m_right_leg_thumb_base
            // 
            this.m_right_leg_thumb_base.BackColor = System.Drawing.Color.White;
            this.m_right_leg_thumb_base.HotSpotListener = null;
            this.m_right_leg_thumb_base.IsChecked = false;
            this.m_right_leg_thumb_base.Location = new System.Drawing.Point(142, 426);
            this.m_right_leg_thumb_base.Name = "m_right_leg_thumb_base";
            this.m_right_leg_thumb_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_thumb_base.TabIndex = 56;
            // 
            // m_right_leg_firstfinger_base
            // 
            this.m_right_leg_firstfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_leg_firstfinger_base.HotSpotListener = null;
            this.m_right_leg_firstfinger_base.IsChecked = false;
            this.m_right_leg_firstfinger_base.Location = new System.Drawing.Point(126, 419);
            this.m_right_leg_firstfinger_base.Name = "m_right_leg_firstfinger_base";
            this.m_right_leg_firstfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_firstfinger_base.TabIndex = 36;
            // 
            // m_right_leg_secondfinger_base
            // 
            this.m_right_leg_secondfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_leg_secondfinger_base.HotSpotListener = null;
            this.m_right_leg_secondfinger_base.IsChecked = false;
            this.m_right_leg_secondfinger_base.Location = new System.Drawing.Point(113, 412);
            this.m_right_leg_secondfinger_base.Name = "m_right_leg_secondfinger_base";
            this.m_right_leg_secondfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_secondfinger_base.TabIndex = 55;
            // 
            // m_right_leg_thirdfinger_base
            // 
            this.m_right_leg_thirdfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_leg_thirdfinger_base.HotSpotListener = null;
            this.m_right_leg_thirdfinger_base.IsChecked = false;
            this.m_right_leg_thirdfinger_base.Location = new System.Drawing.Point(99, 407);
            this.m_right_leg_thirdfinger_base.Name = "m_right_leg_thirdfinger_base";
            this.m_right_leg_thirdfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_thirdfinger_base.TabIndex = 54;
            // 
            // m_right_leg_fourthfinger_base
            // 
            this.m_right_leg_fourthfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_leg_fourthfinger_base.HotSpotListener = null;
            this.m_right_leg_fourthfinger_base.IsChecked = false;
            this.m_right_leg_fourthfinger_base.Location = new System.Drawing.Point(83, 403);
            this.m_right_leg_fourthfinger_base.Name = "m_right_leg_fourthfinger_base";
            this.m_right_leg_fourthfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_leg_fourthfinger_base.TabIndex = 53;
            // 
            // m_left_foot
            // 
            this.m_left_foot.BackColor = System.Drawing.Color.White;
            this.m_left_foot.HotSpotListener = null;
            this.m_left_foot.IsChecked = false;
            this.m_left_foot.Location = new System.Drawing.Point(179, 379);
            this.m_left_foot.Name = "m_left_foot";
            this.m_left_foot.Size = new System.Drawing.Size(15, 15);
            this.m_left_foot.TabIndex = 52;
            // 
            // m_right_foot
            // 
            this.m_right_foot.BackColor = System.Drawing.Color.White;
            this.m_right_foot.HotSpotListener = null;
            this.m_right_foot.IsChecked = false;
            this.m_right_foot.Location = new System.Drawing.Point(123, 377);
            this.m_right_foot.Name = "m_right_foot";
            this.m_right_foot.Size = new System.Drawing.Size(15, 15);
            this.m_right_foot.TabIndex = 51;
            // 
            // m_left_fourthfinger_top
            // 
            this.m_left_fourthfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_fourthfinger_top.HotSpotListener = null;
            this.m_left_fourthfinger_top.IsChecked = false;
            this.m_left_fourthfinger_top.Location = new System.Drawing.Point(287, 320);
            this.m_left_fourthfinger_top.Name = "m_left_fourthfinger_top";
            this.m_left_fourthfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_fourthfinger_top.TabIndex = 50;
            // 
            // m_left_thirdfinger_top
            // 
            this.m_left_thirdfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_thirdfinger_top.HotSpotListener = null;
            this.m_left_thirdfinger_top.IsChecked = false;
            this.m_left_thirdfinger_top.Location = new System.Drawing.Point(277, 335);
            this.m_left_thirdfinger_top.Name = "m_left_thirdfinger_top";
            this.m_left_thirdfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_thirdfinger_top.TabIndex = 49;
            // 
            // m_left_secondfinger_top
            // 
            this.m_left_secondfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_secondfinger_top.HotSpotListener = null;
            this.m_left_secondfinger_top.IsChecked = false;
            this.m_left_secondfinger_top.Location = new System.Drawing.Point(256, 349);
            this.m_left_secondfinger_top.Name = "m_left_secondfinger_top";
            this.m_left_secondfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_secondfinger_top.TabIndex = 48;
            // 
            // m_left_firstfinger_top
            // 
            this.m_left_firstfinger_top.BackColor = System.Drawing.Color.White;
            this.m_left_firstfinger_top.HotSpotListener = null;
            this.m_left_firstfinger_top.IsChecked = false;
            this.m_left_firstfinger_top.Location = new System.Drawing.Point(235, 355);
            this.m_left_firstfinger_top.Name = "m_left_firstfinger_top";
            this.m_left_firstfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_firstfinger_top.TabIndex = 47;
            // 
            // m_left_ankle
            // 
            this.m_left_ankle.BackColor = System.Drawing.Color.White;
            this.m_left_ankle.HotSpotListener = null;
            this.m_left_ankle.IsChecked = false;
            this.m_left_ankle.Location = new System.Drawing.Point(166, 342);
            this.m_left_ankle.Name = "m_left_ankle";
            this.m_left_ankle.Size = new System.Drawing.Size(15, 15);
            this.m_left_ankle.TabIndex = 46;
            // 
            // m_right_ankle
            // 
            this.m_right_ankle.BackColor = System.Drawing.Color.White;
            this.m_right_ankle.HotSpotListener = null;
            this.m_right_ankle.IsChecked = false;
            this.m_right_ankle.Location = new System.Drawing.Point(137, 344);
            this.m_right_ankle.Name = "m_right_ankle";
            this.m_right_ankle.Size = new System.Drawing.Size(15, 15);
            this.m_right_ankle.TabIndex = 45;
            // 
            // m_left_fourthfinger_middle
            // 
            this.m_left_fourthfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_left_fourthfinger_middle.HotSpotListener = null;
            this.m_left_fourthfinger_middle.IsChecked = false;
            this.m_left_fourthfinger_middle.Location = new System.Drawing.Point(277, 306);
            this.m_left_fourthfinger_middle.Name = "m_left_fourthfinger_middle";
            this.m_left_fourthfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_left_fourthfinger_middle.TabIndex = 44;
            // 
            // m_left_thirdfinger_middle
            // 
            this.m_left_thirdfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_left_thirdfinger_middle.HotSpotListener = null;
            this.m_left_thirdfinger_middle.IsChecked = false;
            this.m_left_thirdfinger_middle.Location = new System.Drawing.Point(260, 316);
            this.m_left_thirdfinger_middle.Name = "m_left_thirdfinger_middle";
            this.m_left_thirdfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_left_thirdfinger_middle.TabIndex = 43;
            // 
            // m_left_secondfinger_middle
            // 
            this.m_left_secondfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_left_secondfinger_middle.HotSpotListener = null;
            this.m_left_secondfinger_middle.IsChecked = false;
            this.m_left_secondfinger_middle.Location = new System.Drawing.Point(246, 327);
            this.m_left_secondfinger_middle.Name = "m_left_secondfinger_middle";
            this.m_left_secondfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_left_secondfinger_middle.TabIndex = 42;
            // 
            // m_left_firstfinger_middle
            // 
            this.m_left_firstfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_left_firstfinger_middle.HotSpotListener = null;
            this.m_left_firstfinger_middle.IsChecked = false;
            this.m_left_firstfinger_middle.Location = new System.Drawing.Point(226, 335);
            this.m_left_firstfinger_middle.Name = "m_left_firstfinger_middle";
            this.m_left_firstfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_left_firstfinger_middle.TabIndex = 41;
            // 
            // m_left_firstfinger_base
            // 
            this.m_left_firstfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_firstfinger_base.HotSpotListener = null;
            this.m_left_firstfinger_base.IsChecked = false;
            this.m_left_firstfinger_base.Location = new System.Drawing.Point(219, 315);
            this.m_left_firstfinger_base.Name = "m_left_firstfinger_base";
            this.m_left_firstfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_firstfinger_base.TabIndex = 40;
            // 
            // m_left_secondfinger_base
            // 
            this.m_left_secondfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_secondfinger_base.HotSpotListener = null;
            this.m_left_secondfinger_base.IsChecked = false;
            this.m_left_secondfinger_base.Location = new System.Drawing.Point(235, 306);
            this.m_left_secondfinger_base.Name = "m_left_secondfinger_base";
            this.m_left_secondfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_secondfinger_base.TabIndex = 39;
            // 
            // m_left_thirdfinger_base
            // 
            this.m_left_thirdfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_thirdfinger_base.HotSpotListener = null;
            this.m_left_thirdfinger_base.IsChecked = false;
            this.m_left_thirdfinger_base.Location = new System.Drawing.Point(249, 297);
            this.m_left_thirdfinger_base.Name = "m_left_thirdfinger_base";
            this.m_left_thirdfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_thirdfinger_base.TabIndex = 38;
            // 
            // m_left_fourthfinger_base
            // 
            this.m_left_fourthfinger_base.BackColor = System.Drawing.Color.White;
            this.m_left_fourthfinger_base.HotSpotListener = null;
            this.m_left_fourthfinger_base.IsChecked = false;
            this.m_left_fourthfinger_base.Location = new System.Drawing.Point(264, 285);
            this.m_left_fourthfinger_base.Name = "m_left_fourthfinger_base";
            this.m_left_fourthfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_fourthfinger_base.TabIndex = 37;
            // 
            // m_left_thumb_top
            // 
            this.m_left_thumb_top.BackColor = System.Drawing.Color.White;
            this.m_left_thumb_top.HotSpotListener = null;
            this.m_left_thumb_top.IsChecked = false;
            this.m_left_thumb_top.Location = new System.Drawing.Point(189, 317);
            this.m_left_thumb_top.Name = "m_left_thumb_top";
            this.m_left_thumb_top.Size = new System.Drawing.Size(15, 15);
            this.m_left_thumb_top.TabIndex = 36;
            // 
            // m_right_thumb_top
            // 
            this.m_right_thumb_top.BackColor = System.Drawing.Color.White;
            this.m_right_thumb_top.HotSpotListener = null;
            this.m_right_thumb_top.IsChecked = false;
            this.m_right_thumb_top.Location = new System.Drawing.Point(112, 316);
            this.m_right_thumb_top.Name = "m_right_thumb_top";
            this.m_right_thumb_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_thumb_top.TabIndex = 35;
            // 
            // m_right_firstfinger_top
            // 
            this.m_right_firstfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_firstfinger_top.HotSpotListener = null;
            this.m_right_firstfinger_top.IsChecked = false;
            this.m_right_firstfinger_top.Location = new System.Drawing.Point(67, 355);
            this.m_right_firstfinger_top.Name = "m_right_firstfinger_top";
            this.m_right_firstfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_firstfinger_top.TabIndex = 34;
            // 
            // m_right_secondfinger_top
            // 
            this.m_right_secondfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_secondfinger_top.HotSpotListener = null;
            this.m_right_secondfinger_top.IsChecked = false;
            this.m_right_secondfinger_top.Location = new System.Drawing.Point(46, 351);
            this.m_right_secondfinger_top.Name = "m_right_secondfinger_top";
            this.m_right_secondfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_secondfinger_top.TabIndex = 33;
            // 
            // m_right_thirdfinger_top
            // 
            this.m_right_thirdfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_thirdfinger_top.HotSpotListener = null;
            this.m_right_thirdfinger_top.IsChecked = false;
            this.m_right_thirdfinger_top.Location = new System.Drawing.Point(25, 337);
            this.m_right_thirdfinger_top.Name = "m_right_thirdfinger_top";
            this.m_right_thirdfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_thirdfinger_top.TabIndex = 32;
            // 
            // m_right_fourthfinger_top
            // 
            this.m_right_fourthfinger_top.BackColor = System.Drawing.Color.White;
            this.m_right_fourthfinger_top.HotSpotListener = null;
            this.m_right_fourthfinger_top.IsChecked = false;
            this.m_right_fourthfinger_top.Location = new System.Drawing.Point(15, 322);
            this.m_right_fourthfinger_top.Name = "m_right_fourthfinger_top";
            this.m_right_fourthfinger_top.Size = new System.Drawing.Size(15, 15);
            this.m_right_fourthfinger_top.TabIndex = 31;
            // 
            // m_right_firstfinger_middle
            // 
            this.m_right_firstfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_right_firstfinger_middle.HotSpotListener = null;
            this.m_right_firstfinger_middle.IsChecked = false;
            this.m_right_firstfinger_middle.Location = new System.Drawing.Point(76, 337);
            this.m_right_firstfinger_middle.Name = "m_right_firstfinger_middle";
            this.m_right_firstfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_right_firstfinger_middle.TabIndex = 30;
            // 
            // m_right_secondfinger_middle
            // 
            this.m_right_secondfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_right_secondfinger_middle.HotSpotListener = null;
            this.m_right_secondfinger_middle.IsChecked = false;
            this.m_right_secondfinger_middle.Location = new System.Drawing.Point(55, 330);
            this.m_right_secondfinger_middle.Name = "m_right_secondfinger_middle";
            this.m_right_secondfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_right_secondfinger_middle.TabIndex = 29;
            // 
            // m_right_thirdfinger_middle
            // 
            this.m_right_thirdfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_right_thirdfinger_middle.HotSpotListener = null;
            this.m_right_thirdfinger_middle.IsChecked = false;
            this.m_right_thirdfinger_middle.Location = new System.Drawing.Point(37, 318);
            this.m_right_thirdfinger_middle.Name = "m_right_thirdfinger_middle";
            this.m_right_thirdfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_right_thirdfinger_middle.TabIndex = 28;
            // 
            // m_right_fourthfinger_middle
            // 
            this.m_right_fourthfinger_middle.BackColor = System.Drawing.Color.White;
            this.m_right_fourthfinger_middle.HotSpotListener = null;
            this.m_right_fourthfinger_middle.IsChecked = false;
            this.m_right_fourthfinger_middle.Location = new System.Drawing.Point(23, 303);
            this.m_right_fourthfinger_middle.Name = "m_right_fourthfinger_middle";
            this.m_right_fourthfinger_middle.Size = new System.Drawing.Size(15, 15);
            this.m_right_fourthfinger_middle.TabIndex = 27;
            // 
            // m_right_firstfinger_base
            // 
            this.m_right_firstfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_firstfinger_base.HotSpotListener = null;
            this.m_right_firstfinger_base.IsChecked = false;
            this.m_right_firstfinger_base.Location = new System.Drawing.Point(82, 317);
            this.m_right_firstfinger_base.Name = "m_right_firstfinger_base";
            this.m_right_firstfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_firstfinger_base.TabIndex = 26;
            // 
            // m_right_secondfinger_base
            // 
            this.m_right_secondfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_secondfinger_base.HotSpotListener = null;
            this.m_right_secondfinger_base.IsChecked = false;
            this.m_right_secondfinger_base.Location = new System.Drawing.Point(66, 309);
            this.m_right_secondfinger_base.Name = "m_right_secondfinger_base";
            this.m_right_secondfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_secondfinger_base.TabIndex = 25;
            // 
            // m_right_thirdfinger_base
            // 
            this.m_right_thirdfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_thirdfinger_base.HotSpotListener = null;
            this.m_right_thirdfinger_base.IsChecked = false;
            this.m_right_thirdfinger_base.Location = new System.Drawing.Point(50, 303);
            this.m_right_thirdfinger_base.Name = "m_right_thirdfinger_base";
            this.m_right_thirdfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_thirdfinger_base.TabIndex = 24;
            // 
            // m_right_fourthfinger_base
            // 
            this.m_right_fourthfinger_base.BackColor = System.Drawing.Color.White;
            this.m_right_fourthfinger_base.HotSpotListener = null;
            this.m_right_fourthfinger_base.IsChecked = false;
            this.m_right_fourthfinger_base.Location = new System.Drawing.Point(37, 291);
            this.m_right_fourthfinger_base.Name = "m_right_fourthfinger_base";
            this.m_right_fourthfinger_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_fourthfinger_base.TabIndex = 23;
            // 
            // m_left_knee
            // 
            this.m_left_knee.BackColor = System.Drawing.Color.White;
            this.m_left_knee.HotSpotListener = null;
            this.m_left_knee.IsChecked = false;
            this.m_left_knee.Location = new System.Drawing.Point(166, 279);
            this.m_left_knee.Name = "m_left_knee";
            this.m_left_knee.Size = new System.Drawing.Size(15, 15);
            this.m_left_knee.TabIndex = 22;
            // 
            // m_right_knee
            // 
            this.m_right_knee.BackColor = System.Drawing.Color.White;
            this.m_right_knee.HotSpotListener = null;
            this.m_right_knee.IsChecked = false;
            this.m_right_knee.Location = new System.Drawing.Point(137, 279);
            this.m_right_knee.Name = "m_right_knee";
            this.m_right_knee.Size = new System.Drawing.Size(15, 15);
            this.m_right_knee.TabIndex = 21;
            // 
            // m_left_thumb_base
            // 
            this.m_left_thumb_base.BackColor = System.Drawing.Color.White;
            this.m_left_thumb_base.HotSpotListener = null;
            this.m_left_thumb_base.IsChecked = false;
            this.m_left_thumb_base.Location = new System.Drawing.Point(199, 279);
            this.m_left_thumb_base.Name = "m_left_thumb_base";
            this.m_left_thumb_base.Size = new System.Drawing.Size(15, 15);
            this.m_left_thumb_base.TabIndex = 20;
            // 
            // m_right_thumb_base
            // 
            this.m_right_thumb_base.BackColor = System.Drawing.Color.White;
            this.m_right_thumb_base.HotSpotListener = null;
            this.m_right_thumb_base.IsChecked = false;
            this.m_right_thumb_base.Location = new System.Drawing.Point(105, 279);
            this.m_right_thumb_base.Name = "m_right_thumb_base";
            this.m_right_thumb_base.Size = new System.Drawing.Size(15, 15);
            this.m_right_thumb_base.TabIndex = 19;
            // 
            // m_left_wrist
            // 
            this.m_left_wrist.BackColor = System.Drawing.Color.White;
            this.m_left_wrist.HotSpotListener = null;
            this.m_left_wrist.IsChecked = false;
            this.m_left_wrist.Location = new System.Drawing.Point(215, 216);
            this.m_left_wrist.Name = "m_left_wrist";
            this.m_left_wrist.Size = new System.Drawing.Size(15, 15);
            this.m_left_wrist.TabIndex = 18;
            // 
            // m_left_waist
            // 
            this.m_left_waist.BackColor = System.Drawing.Color.White;
            this.m_left_waist.HotSpotListener = null;
            this.m_left_waist.IsChecked = false;
            this.m_left_waist.Location = new System.Drawing.Point(178, 209);
            this.m_left_waist.Name = "m_left_waist";
            this.m_left_waist.Size = new System.Drawing.Size(15, 15);
            this.m_left_waist.TabIndex = 17;
            // 
            // m_right_waist
            // 
            this.m_right_waist.BackColor = System.Drawing.Color.White;
            this.m_right_waist.HotSpotListener = null;
            this.m_right_waist.IsChecked = false;
            this.m_right_waist.Location = new System.Drawing.Point(123, 209);
            this.m_right_waist.Name = "m_right_waist";
            this.m_right_waist.Size = new System.Drawing.Size(15, 15);
            this.m_right_waist.TabIndex = 16;
            // 
            // m_left_elbow
            // 
            this.m_left_elbow.BackColor = System.Drawing.Color.White;
            this.m_left_elbow.HotSpotListener = null;
            this.m_left_elbow.IsChecked = false;
            this.m_left_elbow.Location = new System.Drawing.Point(196, 161);
            this.m_left_elbow.Name = "m_left_elbow";
            this.m_left_elbow.Size = new System.Drawing.Size(15, 15);
            this.m_left_elbow.TabIndex = 15;
            // 
            // m_right_elbow
            // 
            this.m_right_elbow.BackColor = System.Drawing.Color.White;
            this.m_right_elbow.HotSpotListener = null;
            this.m_right_elbow.IsChecked = false;
            this.m_right_elbow.Location = new System.Drawing.Point(107, 161);
            this.m_right_elbow.Name = "m_right_elbow";
            this.m_right_elbow.Size = new System.Drawing.Size(15, 15);
            this.m_right_elbow.TabIndex = 14;
            // 
            // m_left_shoulder1
            // 
            this.m_left_shoulder1.BackColor = System.Drawing.Color.White;
            this.m_left_shoulder1.HotSpotListener = null;
            this.m_left_shoulder1.IsChecked = false;
            this.m_left_shoulder1.Location = new System.Drawing.Point(196, 98);
            this.m_left_shoulder1.Name = "m_left_shoulder1";
            this.m_left_shoulder1.Size = new System.Drawing.Size(15, 15);
            this.m_left_shoulder1.TabIndex = 13;
            // 
            // m_left_shoulder2
            // 
            this.m_left_shoulder2.BackColor = System.Drawing.Color.White;
            this.m_left_shoulder2.HotSpotListener = null;
            this.m_left_shoulder2.IsChecked = false;
            this.m_left_shoulder2.Location = new System.Drawing.Point(179, 98);
            this.m_left_shoulder2.Name = "m_left_shoulder2";
            this.m_left_shoulder2.Size = new System.Drawing.Size(15, 15);
            this.m_left_shoulder2.TabIndex = 12;
            // 
            // m_left_neck
            // 
            this.m_left_neck.BackColor = System.Drawing.Color.White;
            this.m_left_neck.HotSpotListener = null;
            this.m_left_neck.IsChecked = false;
            this.m_left_neck.Location = new System.Drawing.Point(158, 98);
            this.m_left_neck.Name = "m_left_neck";
            this.m_left_neck.Size = new System.Drawing.Size(15, 15);
            this.m_left_neck.TabIndex = 11;
            // 
            // m_right_neck
            // 
            this.m_right_neck.BackColor = System.Drawing.Color.White;
            this.m_right_neck.HotSpotListener = null;
            this.m_right_neck.IsChecked = false;
            this.m_right_neck.Location = new System.Drawing.Point(142, 98);
            this.m_right_neck.Name = "m_right_neck";
            this.m_right_neck.Size = new System.Drawing.Size(15, 15);
            this.m_right_neck.TabIndex = 10;
            // 
            // m_right_shoulder2
            // 
            this.m_right_shoulder2.BackColor = System.Drawing.Color.White;
            this.m_right_shoulder2.HotSpotListener = null;
            this.m_right_shoulder2.IsChecked = false;
            this.m_right_shoulder2.Location = new System.Drawing.Point(121, 99);
            this.m_right_shoulder2.Name = "m_right_shoulder2";
            this.m_right_shoulder2.Size = new System.Drawing.Size(15, 15);
            this.m_right_shoulder2.TabIndex = 9;
            // 
            // m_right_wrist
            // 
            this.m_right_wrist.BackColor = System.Drawing.Color.White;
            this.m_right_wrist.HotSpotListener = null;
            this.m_right_wrist.IsChecked = false;
            this.m_right_wrist.Location = new System.Drawing.Point(87, 217);
            this.m_right_wrist.Name = "m_right_wrist";
            this.m_right_wrist.Size = new System.Drawing.Size(15, 15);
            this.m_right_wrist.TabIndex = 8;
            // 
            // m_left_ear
            // 
            this.m_left_ear.BackColor = System.Drawing.Color.White;
            this.m_left_ear.HotSpotListener = null;
            this.m_left_ear.IsChecked = false;
            this.m_left_ear.Location = new System.Drawing.Point(172, 65);
            this.m_left_ear.Name = "m_left_ear";
            this.m_left_ear.Size = new System.Drawing.Size(15, 15);
            this.m_left_ear.TabIndex = 7;
            // 
            // m_right_ear
            // 
            this.m_right_ear.BackColor = System.Drawing.Color.White;
            this.m_right_ear.HotSpotListener = null;
            this.m_right_ear.IsChecked = false;
            this.m_right_ear.Location = new System.Drawing.Point(132, 63);
            this.m_right_ear.Name = "m_right_ear";
            this.m_right_ear.Size = new System.Drawing.Size(15, 15);
            this.m_right_ear.TabIndex = 6;
            // 
            // m_right_shoulder1
            // 
            this.m_right_shoulder1.BackColor = System.Drawing.Color.White;
            this.m_right_shoulder1.HotSpotListener = null;
            this.m_right_shoulder1.IsChecked = false;
            this.m_right_shoulder1.Location = new System.Drawing.Point(107, 102);
            this.m_right_shoulder1.Name = "m_right_shoulder1";
            this.m_right_shoulder1.Size = new System.Drawing.Size(15, 15);
            this.m_right_shoulder1.TabIndex = 5;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = VellaRio.eMedApp.Properties.Resources.tenderjoint;
            this.pictureBox2.Location = new System.Drawing.Point(3, 29);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(308, 464);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(5, 5);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(202, 18);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 0;
            this.kryptonLabel4.Values.Text = "1. Tender Joints Count (0-68), TJ:";
            // 
            // hotSpot55
            // 
            this.hotSpot55.BackColor = System.Drawing.Color.White;
            this.hotSpot55.HotSpotListener = null;
            this.hotSpot55.IsChecked = false;
            this.hotSpot55.Location = new System.Drawing.Point(224, 488);
            this.hotSpot55.Name = "hotSpot55";
            this.hotSpot55.Size = new System.Drawing.Size(20, 19);
            this.hotSpot55.TabIndex = 59;
            // 
            // hotSpot54
            // 
            this.hotSpot54.BackColor = System.Drawing.Color.White;
            this.hotSpot54.HotSpotListener = null;
            this.hotSpot54.IsChecked = false;
            this.hotSpot54.Location = new System.Drawing.Point(211, 497);
            this.hotSpot54.Name = "hotSpot54";
            this.hotSpot54.Size = new System.Drawing.Size(20, 19);
            this.hotSpot54.TabIndex = 58;
            // 
            // hotSpot53
            // 
            this.hotSpot53.BackColor = System.Drawing.Color.White;
            this.hotSpot53.HotSpotListener = null;
            this.hotSpot53.IsChecked = false;
            this.hotSpot53.Location = new System.Drawing.Point(192, 503);
            this.hotSpot53.Name = "hotSpot53";
            this.hotSpot53.Size = new System.Drawing.Size(20, 19);
            this.hotSpot53.TabIndex = 57;
            // 
            // hotSpot52
            // 
            this.hotSpot52.BackColor = System.Drawing.Color.White;
            this.hotSpot52.HotSpotListener = null;
            this.hotSpot52.IsChecked = false;
            this.hotSpot52.Location = new System.Drawing.Point(170, 503);
            this.hotSpot52.Name = "hotSpot52";
            this.hotSpot52.Size = new System.Drawing.Size(20, 19);
            this.hotSpot52.TabIndex = 56;
            // 
            // hotSpot51
            // 
            this.hotSpot51.BackColor = System.Drawing.Color.White;
            this.hotSpot51.HotSpotListener = null;
            this.hotSpot51.IsChecked = false;
            this.hotSpot51.Location = new System.Drawing.Point(153, 497);
            this.hotSpot51.Name = "hotSpot51";
            this.hotSpot51.Size = new System.Drawing.Size(20, 19);
            this.hotSpot51.TabIndex = 36;
            // 
            // hotSpot50
            // 
            this.hotSpot50.BackColor = System.Drawing.Color.White;
            this.hotSpot50.HotSpotListener = null;
            this.hotSpot50.IsChecked = false;
            this.hotSpot50.Location = new System.Drawing.Point(137, 488);
            this.hotSpot50.Name = "hotSpot50";
            this.hotSpot50.Size = new System.Drawing.Size(20, 19);
            this.hotSpot50.TabIndex = 55;
            // 
            // hotSpot49
            // 
            this.hotSpot49.BackColor = System.Drawing.Color.White;
            this.hotSpot49.HotSpotListener = null;
            this.hotSpot49.IsChecked = false;
            this.hotSpot49.Location = new System.Drawing.Point(121, 484);
            this.hotSpot49.Name = "hotSpot49";
            this.hotSpot49.Size = new System.Drawing.Size(20, 19);
            this.hotSpot49.TabIndex = 54;
            // 
            // hotSpot48
            // 
            this.hotSpot48.BackColor = System.Drawing.Color.White;
            this.hotSpot48.HotSpotListener = null;
            this.hotSpot48.IsChecked = false;
            this.hotSpot48.Location = new System.Drawing.Point(105, 476);
            this.hotSpot48.Name = "hotSpot48";
            this.hotSpot48.Size = new System.Drawing.Size(20, 19);
            this.hotSpot48.TabIndex = 53;
            // 
            // hotSpot47
            // 
            this.hotSpot47.BackColor = System.Drawing.Color.White;
            this.hotSpot47.HotSpotListener = null;
            this.hotSpot47.IsChecked = false;
            this.hotSpot47.Location = new System.Drawing.Point(214, 450);
            this.hotSpot47.Name = "hotSpot47";
            this.hotSpot47.Size = new System.Drawing.Size(20, 19);
            this.hotSpot47.TabIndex = 52;
            // 
            // hotSpot46
            // 
            this.hotSpot46.BackColor = System.Drawing.Color.White;
            this.hotSpot46.HotSpotListener = null;
            this.hotSpot46.IsChecked = false;
            this.hotSpot46.Location = new System.Drawing.Point(150, 450);
            this.hotSpot46.Name = "hotSpot46";
            this.hotSpot46.Size = new System.Drawing.Size(20, 19);
            this.hotSpot46.TabIndex = 51;
            // 
            // hotSpot45
            // 
            this.hotSpot45.BackColor = System.Drawing.Color.White;
            this.hotSpot45.HotSpotListener = null;
            this.hotSpot45.IsChecked = false;
            this.hotSpot45.Location = new System.Drawing.Point(335, 382);
            this.hotSpot45.Name = "hotSpot45";
            this.hotSpot45.Size = new System.Drawing.Size(20, 19);
            this.hotSpot45.TabIndex = 50;
            // 
            // hotSpot44
            // 
            this.hotSpot44.BackColor = System.Drawing.Color.White;
            this.hotSpot44.HotSpotListener = null;
            this.hotSpot44.IsChecked = false;
            this.hotSpot44.Location = new System.Drawing.Point(324, 401);
            this.hotSpot44.Name = "hotSpot44";
            this.hotSpot44.Size = new System.Drawing.Size(20, 19);
            this.hotSpot44.TabIndex = 49;
            // 
            // hotSpot43
            // 
            this.hotSpot43.BackColor = System.Drawing.Color.White;
            this.hotSpot43.HotSpotListener = null;
            this.hotSpot43.IsChecked = false;
            this.hotSpot43.Location = new System.Drawing.Point(303, 417);
            this.hotSpot43.Name = "hotSpot43";
            this.hotSpot43.Size = new System.Drawing.Size(20, 19);
            this.hotSpot43.TabIndex = 48;
            // 
            // hotSpot42
            // 
            this.hotSpot42.BackColor = System.Drawing.Color.White;
            this.hotSpot42.HotSpotListener = null;
            this.hotSpot42.IsChecked = false;
            this.hotSpot42.Location = new System.Drawing.Point(279, 422);
            this.hotSpot42.Name = "hotSpot42";
            this.hotSpot42.Size = new System.Drawing.Size(20, 19);
            this.hotSpot42.TabIndex = 47;
            // 
            // hotSpot41
            // 
            this.hotSpot41.BackColor = System.Drawing.Color.White;
            this.hotSpot41.HotSpotListener = null;
            this.hotSpot41.IsChecked = false;
            this.hotSpot41.Location = new System.Drawing.Point(199, 407);
            this.hotSpot41.Name = "hotSpot41";
            this.hotSpot41.Size = new System.Drawing.Size(20, 19);
            this.hotSpot41.TabIndex = 46;
            // 
            // hotSpot40
            // 
            this.hotSpot40.BackColor = System.Drawing.Color.White;
            this.hotSpot40.HotSpotListener = null;
            this.hotSpot40.IsChecked = false;
            this.hotSpot40.Location = new System.Drawing.Point(166, 407);
            this.hotSpot40.Name = "hotSpot40";
            this.hotSpot40.Size = new System.Drawing.Size(20, 19);
            this.hotSpot40.TabIndex = 45;
            // 
            // hotSpot39
            // 
            this.hotSpot39.BackColor = System.Drawing.Color.White;
            this.hotSpot39.HotSpotListener = null;
            this.hotSpot39.IsChecked = false;
            this.hotSpot39.Location = new System.Drawing.Point(322, 364);
            this.hotSpot39.Name = "hotSpot39";
            this.hotSpot39.Size = new System.Drawing.Size(20, 19);
            this.hotSpot39.TabIndex = 44;
            // 
            // hotSpot38
            // 
            this.hotSpot38.BackColor = System.Drawing.Color.White;
            this.hotSpot38.HotSpotListener = null;
            this.hotSpot38.IsChecked = false;
            this.hotSpot38.Location = new System.Drawing.Point(306, 377);
            this.hotSpot38.Name = "hotSpot38";
            this.hotSpot38.Size = new System.Drawing.Size(20, 19);
            this.hotSpot38.TabIndex = 43;
            // 
            // hotSpot37
            // 
            this.hotSpot37.BackColor = System.Drawing.Color.White;
            this.hotSpot37.HotSpotListener = null;
            this.hotSpot37.IsChecked = false;
            this.hotSpot37.Location = new System.Drawing.Point(290, 391);
            this.hotSpot37.Name = "hotSpot37";
            this.hotSpot37.Size = new System.Drawing.Size(20, 19);
            this.hotSpot37.TabIndex = 42;
            // 
            // hotSpot36
            // 
            this.hotSpot36.BackColor = System.Drawing.Color.White;
            this.hotSpot36.HotSpotListener = null;
            this.hotSpot36.IsChecked = false;
            this.hotSpot36.Location = new System.Drawing.Point(268, 399);
            this.hotSpot36.Name = "hotSpot36";
            this.hotSpot36.Size = new System.Drawing.Size(20, 19);
            this.hotSpot36.TabIndex = 41;
            // 
            // hotSpot35
            // 
            this.hotSpot35.BackColor = System.Drawing.Color.White;
            this.hotSpot35.HotSpotListener = null;
            this.hotSpot35.IsChecked = false;
            this.hotSpot35.Location = new System.Drawing.Point(259, 375);
            this.hotSpot35.Name = "hotSpot35";
            this.hotSpot35.Size = new System.Drawing.Size(20, 19);
            this.hotSpot35.TabIndex = 40;
            // 
            // hotSpot34
            // 
            this.hotSpot34.BackColor = System.Drawing.Color.White;
            this.hotSpot34.HotSpotListener = null;
            this.hotSpot34.IsChecked = false;
            this.hotSpot34.Location = new System.Drawing.Point(279, 366);
            this.hotSpot34.Name = "hotSpot34";
            this.hotSpot34.Size = new System.Drawing.Size(20, 19);
            this.hotSpot34.TabIndex = 39;
            // 
            // hotSpot33
            // 
            this.hotSpot33.BackColor = System.Drawing.Color.White;
            this.hotSpot33.HotSpotListener = null;
            this.hotSpot33.IsChecked = false;
            this.hotSpot33.Location = new System.Drawing.Point(296, 358);
            this.hotSpot33.Name = "hotSpot33";
            this.hotSpot33.Size = new System.Drawing.Size(20, 19);
            this.hotSpot33.TabIndex = 38;
            // 
            // hotSpot32
            // 
            this.hotSpot32.BackColor = System.Drawing.Color.White;
            this.hotSpot32.HotSpotListener = null;
            this.hotSpot32.IsChecked = false;
            this.hotSpot32.Location = new System.Drawing.Point(311, 342);
            this.hotSpot32.Name = "hotSpot32";
            this.hotSpot32.Size = new System.Drawing.Size(20, 19);
            this.hotSpot32.TabIndex = 37;
            // 
            // hotSpot31
            // 
            this.hotSpot31.BackColor = System.Drawing.Color.White;
            this.hotSpot31.HotSpotListener = null;
            this.hotSpot31.IsChecked = false;
            this.hotSpot31.Location = new System.Drawing.Point(224, 380);
            this.hotSpot31.Name = "hotSpot31";
            this.hotSpot31.Size = new System.Drawing.Size(20, 19);
            this.hotSpot31.TabIndex = 36;
            // 
            // hotSpot30
            // 
            this.hotSpot30.BackColor = System.Drawing.Color.White;
            this.hotSpot30.HotSpotListener = null;
            this.hotSpot30.IsChecked = false;
            this.hotSpot30.Location = new System.Drawing.Point(135, 380);
            this.hotSpot30.Name = "hotSpot30";
            this.hotSpot30.Size = new System.Drawing.Size(20, 19);
            this.hotSpot30.TabIndex = 35;
            // 
            // hotSpot29
            // 
            this.hotSpot29.BackColor = System.Drawing.Color.White;
            this.hotSpot29.HotSpotListener = null;
            this.hotSpot29.IsChecked = false;
            this.hotSpot29.Location = new System.Drawing.Point(84, 422);
            this.hotSpot29.Name = "hotSpot29";
            this.hotSpot29.Size = new System.Drawing.Size(20, 19);
            this.hotSpot29.TabIndex = 34;
            // 
            // hotSpot28
            // 
            this.hotSpot28.BackColor = System.Drawing.Color.White;
            this.hotSpot28.HotSpotListener = null;
            this.hotSpot28.IsChecked = false;
            this.hotSpot28.Location = new System.Drawing.Point(60, 417);
            this.hotSpot28.Name = "hotSpot28";
            this.hotSpot28.Size = new System.Drawing.Size(20, 19);
            this.hotSpot28.TabIndex = 33;
            // 
            // hotSpot27
            // 
            this.hotSpot27.BackColor = System.Drawing.Color.White;
            this.hotSpot27.HotSpotListener = null;
            this.hotSpot27.IsChecked = false;
            this.hotSpot27.Location = new System.Drawing.Point(36, 400);
            this.hotSpot27.Name = "hotSpot27";
            this.hotSpot27.Size = new System.Drawing.Size(20, 19);
            this.hotSpot27.TabIndex = 32;
            // 
            // hotSpot26
            // 
            this.hotSpot26.BackColor = System.Drawing.Color.White;
            this.hotSpot26.HotSpotListener = null;
            this.hotSpot26.IsChecked = false;
            this.hotSpot26.Location = new System.Drawing.Point(25, 382);
            this.hotSpot26.Name = "hotSpot26";
            this.hotSpot26.Size = new System.Drawing.Size(20, 19);
            this.hotSpot26.TabIndex = 31;
            // 
            // hotSpot25
            // 
            this.hotSpot25.BackColor = System.Drawing.Color.White;
            this.hotSpot25.HotSpotListener = null;
            this.hotSpot25.IsChecked = false;
            this.hotSpot25.Location = new System.Drawing.Point(94, 400);
            this.hotSpot25.Name = "hotSpot25";
            this.hotSpot25.Size = new System.Drawing.Size(20, 19);
            this.hotSpot25.TabIndex = 30;
            // 
            // hotSpot24
            // 
            this.hotSpot24.BackColor = System.Drawing.Color.White;
            this.hotSpot24.HotSpotListener = null;
            this.hotSpot24.IsChecked = false;
            this.hotSpot24.Location = new System.Drawing.Point(72, 394);
            this.hotSpot24.Name = "hotSpot24";
            this.hotSpot24.Size = new System.Drawing.Size(20, 19);
            this.hotSpot24.TabIndex = 29;
            // 
            // hotSpot23
            // 
            this.hotSpot23.BackColor = System.Drawing.Color.White;
            this.hotSpot23.HotSpotListener = null;
            this.hotSpot23.IsChecked = false;
            this.hotSpot23.Location = new System.Drawing.Point(50, 380);
            this.hotSpot23.Name = "hotSpot23";
            this.hotSpot23.Size = new System.Drawing.Size(20, 19);
            this.hotSpot23.TabIndex = 28;
            // 
            // hotSpot22
            // 
            this.hotSpot22.BackColor = System.Drawing.Color.White;
            this.hotSpot22.HotSpotListener = null;
            this.hotSpot22.IsChecked = false;
            this.hotSpot22.Location = new System.Drawing.Point(36, 363);
            this.hotSpot22.Name = "hotSpot22";
            this.hotSpot22.Size = new System.Drawing.Size(20, 19);
            this.hotSpot22.TabIndex = 27;
            // 
            // hotSpot21
            // 
            this.hotSpot21.BackColor = System.Drawing.Color.White;
            this.hotSpot21.HotSpotListener = null;
            this.hotSpot21.IsChecked = false;
            this.hotSpot21.Location = new System.Drawing.Point(98, 380);
            this.hotSpot21.Name = "hotSpot21";
            this.hotSpot21.Size = new System.Drawing.Size(20, 19);
            this.hotSpot21.TabIndex = 26;
            // 
            // hotSpot20
            // 
            this.hotSpot20.BackColor = System.Drawing.Color.White;
            this.hotSpot20.HotSpotListener = null;
            this.hotSpot20.IsChecked = false;
            this.hotSpot20.Location = new System.Drawing.Point(82, 371);
            this.hotSpot20.Name = "hotSpot20";
            this.hotSpot20.Size = new System.Drawing.Size(20, 19);
            this.hotSpot20.TabIndex = 25;
            // 
            // hotSpot19
            // 
            this.hotSpot19.BackColor = System.Drawing.Color.White;
            this.hotSpot19.HotSpotListener = null;
            this.hotSpot19.IsChecked = false;
            this.hotSpot19.Location = new System.Drawing.Point(66, 361);
            this.hotSpot19.Name = "hotSpot19";
            this.hotSpot19.Size = new System.Drawing.Size(20, 19);
            this.hotSpot19.TabIndex = 24;
            // 
            // hotSpot18
            // 
            this.hotSpot18.BackColor = System.Drawing.Color.White;
            this.hotSpot18.HotSpotListener = null;
            this.hotSpot18.IsChecked = false;
            this.hotSpot18.Location = new System.Drawing.Point(50, 347);
            this.hotSpot18.Name = "hotSpot18";
            this.hotSpot18.Size = new System.Drawing.Size(20, 19);
            this.hotSpot18.TabIndex = 23;
            // 
            // hotSpot17
            // 
            this.hotSpot17.BackColor = System.Drawing.Color.White;
            this.hotSpot17.HotSpotListener = null;
            this.hotSpot17.IsChecked = false;
            this.hotSpot17.Location = new System.Drawing.Point(199, 336);
            this.hotSpot17.Name = "hotSpot17";
            this.hotSpot17.Size = new System.Drawing.Size(20, 19);
            this.hotSpot17.TabIndex = 22;
            // 
            // hotSpot16
            // 
            this.hotSpot16.BackColor = System.Drawing.Color.White;
            this.hotSpot16.HotSpotListener = null;
            this.hotSpot16.IsChecked = false;
            this.hotSpot16.Location = new System.Drawing.Point(166, 336);
            this.hotSpot16.Name = "hotSpot16";
            this.hotSpot16.Size = new System.Drawing.Size(20, 19);
            this.hotSpot16.TabIndex = 21;
            // 
            // hotSpot15
            // 
            this.hotSpot15.BackColor = System.Drawing.Color.White;
            this.hotSpot15.HotSpotListener = null;
            this.hotSpot15.IsChecked = false;
            this.hotSpot15.Location = new System.Drawing.Point(233, 336);
            this.hotSpot15.Name = "hotSpot15";
            this.hotSpot15.Size = new System.Drawing.Size(31, 23);
            this.hotSpot15.TabIndex = 20;
            // 
            // hotSpot14
            // 
            this.hotSpot14.BackColor = System.Drawing.Color.White;
            this.hotSpot14.HotSpotListener = null;
            this.hotSpot14.IsChecked = false;
            this.hotSpot14.Location = new System.Drawing.Point(122, 337);
            this.hotSpot14.Name = "hotSpot14";
            this.hotSpot14.Size = new System.Drawing.Size(30, 23);
            this.hotSpot14.TabIndex = 19;
            // 
            // hotSpot13
            // 
            this.hotSpot13.BackColor = System.Drawing.Color.White;
            this.hotSpot13.HotSpotListener = null;
            this.hotSpot13.IsChecked = false;
            this.hotSpot13.Location = new System.Drawing.Point(255, 260);
            this.hotSpot13.Name = "hotSpot13";
            this.hotSpot13.Size = new System.Drawing.Size(20, 19);
            this.hotSpot13.TabIndex = 18;
            // 
            // hotSpot12
            // 
            this.hotSpot12.BackColor = System.Drawing.Color.White;
            this.hotSpot12.HotSpotListener = null;
            this.hotSpot12.IsChecked = false;
            this.hotSpot12.Location = new System.Drawing.Point(211, 253);
            this.hotSpot12.Name = "hotSpot12";
            this.hotSpot12.Size = new System.Drawing.Size(20, 19);
            this.hotSpot12.TabIndex = 17;
            // 
            // hotSpot11
            // 
            this.hotSpot11.BackColor = System.Drawing.Color.White;
            this.hotSpot11.HotSpotListener = null;
            this.hotSpot11.IsChecked = false;
            this.hotSpot11.Location = new System.Drawing.Point(150, 254);
            this.hotSpot11.Name = "hotSpot11";
            this.hotSpot11.Size = new System.Drawing.Size(20, 19);
            this.hotSpot11.TabIndex = 16;
            // 
            // hotSpot10
            // 
            this.hotSpot10.BackColor = System.Drawing.Color.White;
            this.hotSpot10.HotSpotListener = null;
            this.hotSpot10.IsChecked = false;
            this.hotSpot10.Location = new System.Drawing.Point(233, 199);
            this.hotSpot10.Name = "hotSpot10";
            this.hotSpot10.Size = new System.Drawing.Size(20, 19);
            this.hotSpot10.TabIndex = 15;
            // 
            // hotSpot9
            // 
            this.hotSpot9.BackColor = System.Drawing.Color.White;
            this.hotSpot9.HotSpotListener = null;
            this.hotSpot9.IsChecked = false;
            this.hotSpot9.Location = new System.Drawing.Point(132, 199);
            this.hotSpot9.Name = "hotSpot9";
            this.hotSpot9.Size = new System.Drawing.Size(20, 19);
            this.hotSpot9.TabIndex = 14;
            // 
            // hotSpot8
            // 
            this.hotSpot8.BackColor = System.Drawing.Color.White;
            this.hotSpot8.HotSpotListener = null;
            this.hotSpot8.IsChecked = false;
            this.hotSpot8.Location = new System.Drawing.Point(235, 128);
            this.hotSpot8.Name = "hotSpot8";
            this.hotSpot8.Size = new System.Drawing.Size(20, 19);
            this.hotSpot8.TabIndex = 13;
            // 
            // hotSpot7
            // 
            this.hotSpot7.BackColor = System.Drawing.Color.White;
            this.hotSpot7.HotSpotListener = null;
            this.hotSpot7.IsChecked = false;
            this.hotSpot7.Location = new System.Drawing.Point(214, 125);
            this.hotSpot7.Name = "hotSpot7";
            this.hotSpot7.Size = new System.Drawing.Size(20, 19);
            this.hotSpot7.TabIndex = 12;
            // 
            // hotSpot6
            // 
            this.hotSpot6.BackColor = System.Drawing.Color.White;
            this.hotSpot6.HotSpotListener = null;
            this.hotSpot6.IsChecked = false;
            this.hotSpot6.Location = new System.Drawing.Point(192, 125);
            this.hotSpot6.Name = "hotSpot6";
            this.hotSpot6.Size = new System.Drawing.Size(19, 19);
            this.hotSpot6.TabIndex = 11;
            // 
            // hotSpot5
            // 
            this.hotSpot5.BackColor = System.Drawing.Color.White;
            this.hotSpot5.HotSpotListener = null;
            this.hotSpot5.IsChecked = false;
            this.hotSpot5.Location = new System.Drawing.Point(173, 125);
            this.hotSpot5.Name = "hotSpot5";
            this.hotSpot5.Size = new System.Drawing.Size(19, 19);
            this.hotSpot5.TabIndex = 10;
            // 
            // hotSpot4
            // 
            this.hotSpot4.BackColor = System.Drawing.Color.White;
            this.hotSpot4.HotSpotListener = null;
            this.hotSpot4.IsChecked = false;
            this.hotSpot4.Location = new System.Drawing.Point(150, 125);
            this.hotSpot4.Name = "hotSpot4";
            this.hotSpot4.Size = new System.Drawing.Size(19, 19);
            this.hotSpot4.TabIndex = 9;
            // 
            // s
            // 
            this.s.BackColor = System.Drawing.Color.White;
            this.s.HotSpotListener = null;
            this.s.IsChecked = false;
            this.s.Location = new System.Drawing.Point(107, 261);
            this.s.Name = "s";
            this.s.Size = new System.Drawing.Size(20, 19);
            this.s.TabIndex = 8;
            // 
            // hotSpot3
            // 
            this.hotSpot3.BackColor = System.Drawing.Color.White;
            this.hotSpot3.HotSpotListener = null;
            this.hotSpot3.IsChecked = false;
            this.hotSpot3.Location = new System.Drawing.Point(207, 86);
            this.hotSpot3.Name = "hotSpot3";
            this.hotSpot3.Size = new System.Drawing.Size(20, 19);
            this.hotSpot3.TabIndex = 7;
            // 
            // hotSpot2
            // 
            this.hotSpot2.BackColor = System.Drawing.Color.White;
            this.hotSpot2.HotSpotListener = null;
            this.hotSpot2.IsChecked = false;
            this.hotSpot2.Location = new System.Drawing.Point(159, 86);
            this.hotSpot2.Name = "hotSpot2";
            this.hotSpot2.Size = new System.Drawing.Size(20, 19);
            this.hotSpot2.TabIndex = 6;
            // 
            // hotSpot1
            // 
            this.hotSpot1.BackColor = System.Drawing.Color.White;
            this.hotSpot1.HotSpotListener = null;
            this.hotSpot1.IsChecked = false;
            this.hotSpot1.Location = new System.Drawing.Point(132, 130);
            this.hotSpot1.Name = "hotSpot1";
            this.hotSpot1.Size = new System.Drawing.Size(20, 19);
            this.hotSpot1.TabIndex = 5;
            // 
            // m_tenderJointTwo
            // 
            this.m_tenderJointTwo.Location = new System.Drawing.Point(0, 0);
            this.m_tenderJointTwo.Name = "m_tenderJointTwo";
            this.m_tenderJointTwo.Size = new System.Drawing.Size(100, 20);
            this.m_tenderJointTwo.TabIndex = 61;
            // 
            // m_tenderJointOne
            // 
            this.m_tenderJointOne.Location = new System.Drawing.Point(0, 0);
            this.m_tenderJointOne.Name = "m_tenderJointOne";
            this.m_tenderJointOne.Size = new System.Drawing.Size(100, 20);
            this.m_tenderJointOne.TabIndex = 62;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(92, 585);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(196, 18);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "1. Tender Joints count(0-68), TJ;";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = VellaRio.eMedApp.Properties.Resources.tenderjoint;
            this.pictureBox1.Location = new System.Drawing.Point(14, 47);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(353, 532);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(132, 23);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(88, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Tender Joints";
            // 
            // DAPSATenderJoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "DAPSATenderJoint";
            this.Size = new System.Drawing.Size(313, 497);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_tenderJointTwo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_tenderJointOne;
        private HotSpot hotSpot3;
        private HotSpot hotSpot2;
        private HotSpot hotSpot1;
        private HotSpot s;
        private HotSpot hotSpot5;
        private HotSpot hotSpot4;
        private HotSpot hotSpot6;
        private HotSpot hotSpot8;
        private HotSpot hotSpot7;
        private HotSpot hotSpot9;
        private HotSpot hotSpot10;
        private HotSpot hotSpot11;
        private HotSpot hotSpot12;
        private HotSpot hotSpot13;
        private HotSpot hotSpot14;
        private HotSpot hotSpot15;
        private HotSpot hotSpot16;
        private HotSpot hotSpot17;
        private HotSpot hotSpot18;
        private HotSpot hotSpot19;
        private HotSpot hotSpot20;
        private HotSpot hotSpot21;
        private HotSpot hotSpot24;
        private HotSpot hotSpot23;
        private HotSpot hotSpot22;
        private HotSpot hotSpot25;
        private HotSpot hotSpot27;
        private HotSpot hotSpot26;
        private HotSpot hotSpot28;
        private HotSpot hotSpot29;
        private HotSpot hotSpot30;
        private HotSpot hotSpot31;
        private HotSpot hotSpot32;
        private HotSpot hotSpot33;
        private HotSpot hotSpot34;
        private HotSpot hotSpot35;
        private HotSpot hotSpot36;
        private HotSpot hotSpot37;
        private HotSpot hotSpot38;
        private HotSpot hotSpot39;
        private HotSpot hotSpot40;
        private HotSpot hotSpot41;
        private HotSpot hotSpot42;
        private HotSpot hotSpot43;
        private HotSpot hotSpot44;
        private HotSpot hotSpot45;
        private HotSpot hotSpot46;
        private HotSpot hotSpot47;
        private HotSpot hotSpot48;
        private HotSpot hotSpot49;
        private HotSpot hotSpot50;
        private HotSpot hotSpot51;
        private HotSpot hotSpot52;
        private HotSpot hotSpot53;
        private HotSpot hotSpot54;
        private HotSpot hotSpot55;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private HotSpot m_left_leg_thirdfinger_base;
        private HotSpot m_left_leg_secondfinger_base;
        private HotSpot m_left_leg_firstfinger_base;
        private HotSpot m_left_leg_thumb_base;
        private HotSpot m_right_leg_thumb_base;
        private HotSpot m_right_leg_firstfinger_base;
        private HotSpot m_right_leg_secondfinger_base;
        private HotSpot m_right_leg_thirdfinger_base;
        private HotSpot m_right_leg_fourthfinger_base;
        private HotSpot m_left_foot;
        private HotSpot m_right_foot;
        private HotSpot m_left_fourthfinger_top;
        private HotSpot m_left_thirdfinger_top;
        private HotSpot m_left_secondfinger_top;
        private HotSpot m_left_firstfinger_top;
        private HotSpot m_left_ankle;
        private HotSpot m_right_ankle;
        private HotSpot m_left_fourthfinger_middle;
        private HotSpot m_left_thirdfinger_middle;
        private HotSpot m_left_secondfinger_middle;
        private HotSpot m_left_firstfinger_middle;
        private HotSpot m_left_firstfinger_base;
        private HotSpot m_left_secondfinger_base;
        private HotSpot m_left_thirdfinger_base;
        private HotSpot m_left_fourthfinger_base;
        private HotSpot m_left_thumb_top;
        private HotSpot m_right_thumb_top;
        private HotSpot m_right_firstfinger_top;
        private HotSpot m_right_secondfinger_top;
        private HotSpot m_right_thirdfinger_top;
        private HotSpot m_right_fourthfinger_top;
        private HotSpot m_right_firstfinger_middle;
        private HotSpot m_right_secondfinger_middle;
        private HotSpot m_right_thirdfinger_middle;
        private HotSpot m_right_fourthfinger_middle;
        private HotSpot m_right_firstfinger_base;
        private HotSpot m_right_secondfinger_base;
        private HotSpot m_right_thirdfinger_base;
        private HotSpot m_right_fourthfinger_base;
        private HotSpot m_left_knee;
        private HotSpot m_right_knee;
        private HotSpot m_left_thumb_base;
        private HotSpot m_right_thumb_base;
        private HotSpot m_left_wrist;
        private HotSpot m_left_waist;
        private HotSpot m_right_waist;
        private HotSpot m_left_elbow;
        private HotSpot m_right_elbow;
        private HotSpot m_left_shoulder1;
        private HotSpot m_left_shoulder2;
        private HotSpot m_left_neck;
        private HotSpot m_right_neck;
        private HotSpot m_right_shoulder2;
        private HotSpot m_right_wrist;
        private HotSpot m_left_ear;
        private HotSpot m_right_ear;
        private HotSpot m_right_shoulder1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private HotSpot m_left_leg_fourthfinger_base;
        private HotSpot m_right_leg_fourthfinger_top;
        private HotSpot m_right_leg_thirdfinger_top;
        private HotSpot m_right_leg_secondfinger_top;
        private HotSpot m_right_leg_firstfinger_top;
        private HotSpot m_right_leg_thumb_top;
        private HotSpot m_left_leg_thumb_top;
        private HotSpot m_left_leg_firstfinger_top;
        private HotSpot m_left_leg_secondfinger_top;
        private HotSpot m_left_leg_thirdfinger_top;
        private HotSpot m_left_leg_fourthfinger_top;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_jointTenderValue;
    }
}
