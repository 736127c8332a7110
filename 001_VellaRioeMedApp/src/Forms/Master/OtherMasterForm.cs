/*
 * Defines a Krypton form built entirely at design time, with no behaviour of its own. The
 * constructor calls InitializeComponent, which nests seven fill-docked panels around a group box.
 * The group box holds labelled inputs for abbreviation, group description, display order, other
 * name, rate, a Yes/No pair and probable results. Nothing in the form reads or writes those
 * inputs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public class OtherMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox m_probableResultTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        /// <summary>
        /// Both radio buttons sit in the same group box panel on the In Pair row, Yes at x 498 and
        /// No at x 573, and neither starts checked.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton kryptonRadioButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton kryptonRadioButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_rateTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        /// <summary>
        /// Despite its name, this box sits beside the Other Name label at the top right of the
        /// group box.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_imagingNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        /// <summary>
        /// DropDownList style allows only entries from the list and no typed text; this form adds
        /// no entries, so the list starts empty.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_medicalPractCB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_displayOrderTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_abbreviationTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        /// <summary>
        /// Set in InitializeComponent, where it takes ownership of the KryptonManager; Dispose
        /// releases it only when disposing is true.
        /// </summary>
        private IContainer components =  null;
        public OtherMasterForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Begins init and suspends layout on every container before setting properties, then ends
        /// init and resumes layout without an immediate pass, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(components);
            kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            m_probableResultTB = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonRadioButton2 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            kryptonRadioButton1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            m_rateTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            m_displayOrderTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            m_imagingNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            m_medicalPractCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            m_abbreviationTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel).BeginInit();
            kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonGroupBox1).BeginInit();
            kryptonGroupBox1.Panel.SuspendLayout();
            kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_medicalPractCB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel4).BeginInit();
            kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel5).BeginInit();
            kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel3).BeginInit();
            kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).BeginInit();
            kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel6).BeginInit();
            kryptonPanel6.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel
            // 
            kryptonPanel.Controls.Add(kryptonPanel6);
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.Location = new Point(0, 0);
            kryptonPanel.Name = "kryptonPanel";
            kryptonPanel.Size = new Size(749, 280);
            kryptonPanel.TabIndex = 0;
            // 
            // m_probableResultTB
            // 
            m_probableResultTB.Location = new Point(150, 147);
            m_probableResultTB.Name = "m_probableResultTB";
            m_probableResultTB.Size = new Size(216, 96);
            m_probableResultTB.TabIndex = 21;
            m_probableResultTB.Text = "";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new Point(21, 147);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new Size(107, 20);
            kryptonLabel7.TabIndex = 20;
            kryptonLabel7.Values.Text = "Probable Results : ";
            // 
            // kryptonRadioButton2
            // 
            kryptonRadioButton2.Location = new Point(573, 98);
            kryptonRadioButton2.Name = "kryptonRadioButton2";
            kryptonRadioButton2.Size = new Size(39, 20);
            kryptonRadioButton2.TabIndex = 19;
            kryptonRadioButton2.Values.Text = "No";
            // 
            // kryptonRadioButton1
            // 
            kryptonRadioButton1.Location = new Point(498, 98);
            kryptonRadioButton1.Name = "kryptonRadioButton1";
            kryptonRadioButton1.Size = new Size(41, 20);
            kryptonRadioButton1.TabIndex = 18;
            kryptonRadioButton1.Values.Text = "Yes";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new Point(391, 98);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(51, 20);
            kryptonLabel6.TabIndex = 17;
            kryptonLabel6.Values.Text = "In Pair : ";
            // 
            // m_rateTB
            // 
            m_rateTB.Location = new Point(488, 59);
            m_rateTB.Name = "m_rateTB";
            m_rateTB.Size = new Size(216, 20);
            m_rateTB.TabIndex = 16;
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new Point(391, 59);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new Size(41, 20);
            kryptonLabel5.TabIndex = 15;
            kryptonLabel5.Values.Text = "Rate : ";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new Point(385, 22);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(84, 20);
            kryptonLabel1.TabIndex = 13;
            kryptonLabel1.Values.Text = "Other Name : ";
            // 
            // m_displayOrderTB
            // 
            m_displayOrderTB.Location = new Point(150, 98);
            m_displayOrderTB.Name = "m_displayOrderTB";
            m_displayOrderTB.Size = new Size(216, 20);
            m_displayOrderTB.TabIndex = 8;
            // 
            // kryptonGroupBox1
            // 
            kryptonGroupBox1.Dock = DockStyle.Fill;
            kryptonGroupBox1.Location = new Point(0, 0);
            kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            kryptonGroupBox1.Panel.Controls.Add(m_probableResultTB);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel7);
            kryptonGroupBox1.Panel.Controls.Add(kryptonRadioButton2);
            kryptonGroupBox1.Panel.Controls.Add(kryptonRadioButton1);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel6);
            kryptonGroupBox1.Panel.Controls.Add(m_rateTB);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel5);
            kryptonGroupBox1.Panel.Controls.Add(m_imagingNameTB);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel1);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel2);
            kryptonGroupBox1.Panel.Controls.Add(m_medicalPractCB);
            kryptonGroupBox1.Panel.Controls.Add(m_displayOrderTB);
            kryptonGroupBox1.Panel.Controls.Add(m_abbreviationTB);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel4);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel3);
            kryptonGroupBox1.Size = new Size(749, 280);
            kryptonGroupBox1.TabIndex = 4;
            kryptonGroupBox1.Values.Heading = "Other Master";
            // 
            // m_imagingNameTB
            // 
            m_imagingNameTB.Location = new Point(488, 21);
            m_imagingNameTB.Name = "m_imagingNameTB";
            m_imagingNameTB.Size = new Size(216, 20);
            m_imagingNameTB.TabIndex = 14;
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new Point(10, 58);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(116, 20);
            kryptonLabel2.TabIndex = 12;
            kryptonLabel2.Values.Text = "Group Description : ";
            // 
            // m_medicalPractCB
            // 
            m_medicalPractCB.DropDownStyle = ComboBoxStyle.DropDownList;
            m_medicalPractCB.DropDownWidth = 216;
            m_medicalPractCB.Location = new Point(150, 58);
            m_medicalPractCB.Name = "m_medicalPractCB";
            m_medicalPractCB.Size = new Size(216, 21);
            m_medicalPractCB.TabIndex = 10;
            // 
            // m_abbreviationTB
            // 
            m_abbreviationTB.Location = new Point(150, 22);
            m_abbreviationTB.Name = "m_abbreviationTB";
            m_abbreviationTB.Size = new Size(216, 20);
            m_abbreviationTB.TabIndex = 5;
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(10, 98);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(91, 20);
            kryptonLabel4.TabIndex = 3;
            kryptonLabel4.Values.Text = "Display Order : ";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new Point(10, 21);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new Size(86, 20);
            kryptonLabel3.TabIndex = 2;
            kryptonLabel3.Values.Text = "Abbreviation :  ";
            // 
            // kryptonPanel4
            // 
            kryptonPanel4.Controls.Add(kryptonPanel5);
            kryptonPanel4.Dock = DockStyle.Fill;
            kryptonPanel4.Location = new Point(0, 0);
            kryptonPanel4.Name = "kryptonPanel4";
            kryptonPanel4.Size = new Size(749, 280);
            kryptonPanel4.TabIndex = 1;
            // 
            // kryptonPanel5
            // 
            kryptonPanel5.Controls.Add(kryptonPanel3);
            kryptonPanel5.Dock = DockStyle.Fill;
            kryptonPanel5.Location = new Point(0, 0);
            kryptonPanel5.Name = "kryptonPanel5";
            kryptonPanel5.Size = new Size(749, 280);
            kryptonPanel5.TabIndex = 1;
            // 
            // kryptonPanel3
            // 
            kryptonPanel3.Controls.Add(kryptonPanel1);
            kryptonPanel3.Dock = DockStyle.Fill;
            kryptonPanel3.Location = new Point(0, 0);
            kryptonPanel3.Name = "kryptonPanel3";
            kryptonPanel3.Size = new Size(749, 280);
            kryptonPanel3.TabIndex = 1;
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(kryptonPanel2);
            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel1.Location = new Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new Size(749, 280);
            kryptonPanel1.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            kryptonPanel2.Controls.Add(kryptonGroupBox1);
            kryptonPanel2.Dock = DockStyle.Fill;
            kryptonPanel2.Location = new Point(0, 0);
            kryptonPanel2.Name = "kryptonPanel2";
            kryptonPanel2.Size = new Size(749, 280);
            kryptonPanel2.TabIndex = 1;
            // 
            // kryptonPanel6
            // 
            kryptonPanel6.Controls.Add(kryptonPanel4);
            kryptonPanel6.Dock = DockStyle.Fill;
            kryptonPanel6.Location = new Point(0, 0);
            kryptonPanel6.Name = "kryptonPanel6";
            kryptonPanel6.Size = new Size(749, 280);
            kryptonPanel6.TabIndex = 1;
            // 
            // OtherMasterForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(749, 280);
            Controls.Add(kryptonPanel);
            Name = "OtherMasterForm";
            Text = "OtherMasterForm";
            ((System.ComponentModel.ISupportInitialize)kryptonPanel).EndInit();
            kryptonPanel.ResumeLayout(false);
            kryptonGroupBox1.Panel.ResumeLayout(false);
            kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonGroupBox1).EndInit();
            kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_medicalPractCB).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel4).EndInit();
            kryptonPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel5).EndInit();
            kryptonPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel3).EndInit();
            kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).EndInit();
            kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel6).EndInit();
            kryptonPanel6.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
