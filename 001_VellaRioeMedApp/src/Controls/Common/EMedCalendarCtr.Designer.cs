namespace VellaRio.eMedApp.Controls.Common
{
    partial class EMedCalendarCtr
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_header = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_nextBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_leftBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_datesGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_datesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_header);
            this.kryptonPanel1.Controls.Add(this.m_nextBT);
            this.kryptonPanel1.Controls.Add(this.m_leftBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(284, 47);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_header
            // 
            this.m_header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_header.Location = new System.Drawing.Point(52, 0);
            this.m_header.Name = "m_header";
            this.m_header.Size = new System.Drawing.Size(180, 47);
            this.m_header.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_header.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_header.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_header.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_header.TabIndex = 2;
            this.m_header.Values.Description = "";
            this.m_header.Values.Heading = "";
            this.m_header.Values.Image = null;
            // 
            // m_nextBT
            // 
            this.m_nextBT.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_nextBT.Location = new System.Drawing.Point(232, 0);
            this.m_nextBT.Name = "m_nextBT";
            this.m_nextBT.Size = new System.Drawing.Size(52, 47);
            this.m_nextBT.TabIndex = 1;
            this.m_nextBT.Values.Text = ">>";
            this.m_nextBT.Click += new System.EventHandler(this.HandleNextClick);
            // 
            // m_leftBT
            // 
            this.m_leftBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftBT.Location = new System.Drawing.Point(0, 0);
            this.m_leftBT.Name = "m_leftBT";
            this.m_leftBT.Size = new System.Drawing.Size(52, 47);
            this.m_leftBT.TabIndex = 0;
            this.m_leftBT.Values.Text = "<<";
            this.m_leftBT.Click += new System.EventHandler(this.HandlePreviousClick);
            // 
            // m_datesGrid
            // 
            this.m_datesGrid.AllowUserToAddRows = false;
            this.m_datesGrid.AllowUserToDeleteRows = false;
            this.m_datesGrid.AllowUserToResizeColumns = false;
            this.m_datesGrid.AllowUserToResizeRows = false;
            this.m_datesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_datesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_datesGrid.Location = new System.Drawing.Point(0, 47);
            this.m_datesGrid.MultiSelect = false;
            this.m_datesGrid.Name = "m_datesGrid";
            this.m_datesGrid.ReadOnly = true;
            this.m_datesGrid.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_datesGrid.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_datesGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.m_datesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_datesGrid.Size = new System.Drawing.Size(284, 136);
            this.m_datesGrid.TabIndex = 1;
            this.m_datesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleCellDoubleClick);
            this.m_datesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleCellDoubleClick);
            // 
            // EMedCalendarCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_datesGrid);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "EMedCalendarCtr";
            this.Size = new System.Drawing.Size(284, 183);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_datesGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_nextBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_leftBT;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_header;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView m_datesGrid;
    }
}
