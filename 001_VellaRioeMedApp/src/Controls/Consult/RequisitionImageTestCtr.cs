/*
 * Defines the imaging and laboratory requisition editors, both based on RequisitionCntbase. Each
 * Init sets ConceptType to its own requisition kind and then calls the base Init. The laboratory
 * editor also shows the base right panel. Through LoadTest1 it fills EmedGrid1 for one test group:
 * one row per test in that group, with a tick column that is set when the current consult already
 * has a visit concept for that test.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class RequisitionImageTestCtr : RequisitionCntbase
    {
        private KryptonPanel kryptonPanel1;
        private KryptonPanel m_rightPanel;
        private KryptonPanel m_leftPanelTop;
        private KryptonHeader m_groupHeader;
        private KryptonHeader kryptonHeader1;
        private KryptonPanel m_bottomPanel;
        private KryptonButton m_deleteBT;
        private KryptonButton m_deleteAllBT;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RequisitionImageTestCtr() 
        {
            InitializeComponent();
        }

        public void Init()
        {
            // ConceptType is assigned before base.Init runs, so the base sees the imaging kind.
            ConceptType = VisitConceptType.Requisition_ImageTest;
            base.Init();
        }
       
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void RequisitionImageTestCtr_Load(object sender, EventArgs e)
        {

        }
        #region Component Designer generated code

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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftPanelTop = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_groupHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_deleteAllBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanelTop)).BeginInit();
            this.m_leftPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).BeginInit();
            this.m_bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_rightPanel);
            this.kryptonPanel1.Controls.Add(this.m_leftPanelTop);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(774, 375);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_leftPanelTop
            // 
            this.m_leftPanelTop.Controls.Add(this.m_groupHeader);
            this.m_leftPanelTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanelTop.Location = new System.Drawing.Point(0, 0);
            this.m_leftPanelTop.Name = "m_leftPanelTop";
            this.m_leftPanelTop.Size = new System.Drawing.Size(220, 375);
            this.m_leftPanelTop.TabIndex = 0;
            // 
            // m_groupHeader
            // 
            this.m_groupHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_groupHeader.Location = new System.Drawing.Point(0, 0);
            this.m_groupHeader.Name = "m_groupHeader";
            this.m_groupHeader.Size = new System.Drawing.Size(220, 31);
            this.m_groupHeader.TabIndex = 0;
            this.m_groupHeader.Values.Description = "";
            this.m_groupHeader.Values.Heading = "Group Name";
            this.m_groupHeader.Values.Image = null;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 375);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(774, 31);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Summary of selected requisitions";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.Controls.Add(this.m_deleteBT);
            this.m_bottomPanel.Controls.Add(this.m_deleteAllBT);
            this.m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 493);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Size = new System.Drawing.Size(774, 34);
            this.m_bottomPanel.TabIndex = 2;
            // 
            // m_deleteAllBT
            // 
            this.m_deleteAllBT.Location = new System.Drawing.Point(26, 4);
            this.m_deleteAllBT.Name = "m_deleteAllBT";
            this.m_deleteAllBT.TabIndex = 0;
            this.m_deleteAllBT.Values.Text = "Delete All";
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(130, 4);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.TabIndex = 1;
            this.m_deleteBT.Values.Text = "Delete ";
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_rightPanel.Location = new System.Drawing.Point(374, 0);
            this.m_rightPanel.MinimumSize = new System.Drawing.Size(400, 0);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(400, 375);
            this.m_rightPanel.TabIndex = 1;
            this.m_rightPanel.Visible = false;
            // 
            // RequisitionImageTestCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RequisitionImageTestCtr";
            this.Load += new System.EventHandler(this.RequisitionImageTestCtr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanelTop)).EndInit();
            this.m_leftPanelTop.ResumeLayout(false);
            this.m_leftPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).EndInit();
            this.m_bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
    public class RequisitionLabTestCtr : RequisitionCntbase
    {
        /// <summary>
        /// Position of the tick column in LoadTest1's result, whose columns are Id, ConceptId, the
        /// bit column named with a single space, and Name, so its index is 2. If the select list is
        /// reordered, this value must change with it.
        /// </summary>
        int _checkIndex = 2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RequisitionLabTestCtr() :base()
        {
            InitializeComponent();
            RightPanel.Visible = true;

        }
        public void Init()
        {
            ConceptType = VisitConceptType.Requisition_LabTest;
            base.Init();
        }
        /// <summary>
        /// With a null node it falls back to the first root node and selects it in the tree. It
        /// returns without touching the grid if the tree is empty or the node's Tag text is empty.
        /// The Tag is read as the group id.
        /// </summary>
        public void LoadTest1(TreeNode node)
        {
            if (node == null)
            {
                if (TreeView.Nodes.Count > 0)
                {
                    node = TreeView.Nodes[0];
                    TreeView.SelectedNode = node;
                }
            }
            if (node == null) return;
            string groupId = node.Tag.ToString();
            string  name = node.Text.Trim();
            if (string.IsNullOrEmpty(groupId)) return;
            EmedGrid1.AddCount = false;

            EmedGrid1.HeaderText = "Laboratory Tests ( " + name.Trim() + " ) : ";
            string sql = "";
            // The query is built only for lab tests, and Init sets ConceptType to that value.
            if (ConceptType == VisitConceptType.Requisition_LabTest)
            {
                // The CASE gives 1 only where the LEFT JOIN found a visit concept for this consult
                // and type. For example, a test with no matching VISITCONCEPTS row gets 0 and a
                // null ConceptId.
                sql = @"select lm.Id,vc.Id as ConceptId, case when vc.Other_Id=lm.Id then cast(1 as bit) else cast(0 as bit) end AS ' ', lm.Name  from LabTestMaster as lm ";
                sql += " LEFT JOIN VISITCONCEPTS as vc on vc.Other_Id=lm.Id and vc.Consult_Id=" + ConsultFile.Id;
                sql += " AND vc.Other_Type='" + ConceptType.ToString() + "'";
            // Each single quote in the group id is doubled, so the id stays inside the quoted
            // literal.
            sql += " WHERE lm.LabtestGroupId='" + groupId.Replace("'", "''") + "'";

            }

            EmedGrid1.DataGridView.DataSource = VellaRio.eMedDB.DBContext.RunQuery(sql);
            EmedGrid1.DataGridView.Columns[_checkIndex].Width = 30;
            // Only Name is made read-only here, and Id and ConceptId are hidden next. That leaves
            // the tick column as the only visible column this code does not lock.
            EmedGrid1.DataGridView.Columns["Name"].ReadOnly = true;
            List<string> cols = new List<string>();
            cols.Add("Id");cols.Add("ConceptId");
            EmedGrid1.SetInvisibleCols(cols);
            HandleGroupColor(node);
        }
        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
