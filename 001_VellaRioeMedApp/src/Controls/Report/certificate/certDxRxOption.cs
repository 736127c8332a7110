/*
 * A user control that collects a "problem since" date together with Year, Month and Day check
 * boxes, and turns them into a Hashtable of report options. The host reads GenerateButton to react
 * to clicks and calls GetOptions to get the formatted date under the key "problemsince". All three
 * boxes start checked, so by default the full day/month/year form is used.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace VellaRio.eMedApp.Controls.Report.certificate
{
	public class certDxRxOption : System.Windows.Forms.UserControl, syreToReport.interfaces.ICertOption
	{
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_genBT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_leaveFrom;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_year;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_month;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_day;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public certDxRxOption()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

        }

        /// <summary>
        /// Exposes the generate button so the hosting form can attach its own click handling.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonButton GenerateButton
        {
            get
            {
                return this.m_genBT;
            }
        }

        /// <summary>
        /// Builds a new table on each call, holding the single key "problemsince" with the chosen
        /// date as text.
        /// </summary>
        public Hashtable GetOptions()
        {
            String since = this.m_leaveFrom.Value.ToString("dd/MM/yyyy");
            // With all three boxes checked, the default day/month/year text set just above is
            // kept.
            if (this.m_year.Checked && this.m_month.Checked && this.m_day.Checked)
            {
            }
            else if (this.m_year.Checked && this.m_month.Checked)
            {
                // Year and month checked (with Day unchecked) gives the full month name followed
                // by the year, for example "March, 2020".
                since = this.m_leaveFrom.Value.ToString("MMMM, yyyy");
            }
            else if (this.m_year.Checked)
            {
                // Year checked without Month gives only the four-digit year, whether or not Day is
                // checked.
                since = this.m_leaveFrom.Value.ToString("yyyy");
            }
            else if (this.m_month.Checked)
            {
                // Month checked without Year gives only the month name, even if Day is checked;
                // Day alone or no box checked falls back to the day/month/year text.
                since = this.m_leaveFrom.Value.ToString("MMMM");
            }
            
            Hashtable result = new Hashtable();
            result.Add("problemsince", since);

            return result;
        }

        private void HandleOnGenReport(object sender, EventArgs e)
        {
            
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// The designer container is released only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_day = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_month = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_year = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_leaveFrom = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_genBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_day);
            this.kryptonPanel1.Controls.Add(this.m_month);
            this.kryptonPanel1.Controls.Add(this.m_year);
            this.kryptonPanel1.Controls.Add(this.m_leaveFrom);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_genBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(328, 128);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_day
            // 
            this.m_day.Checked = true;
            this.m_day.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_day.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_day.Location = new System.Drawing.Point(247, 44);
            this.m_day.Name = "m_day";
            this.m_day.Size = new System.Drawing.Size(44, 20);
            this.m_day.TabIndex = 5;
            this.m_day.Text = "Day";
            this.m_day.Values.Text = "Day";
            // 
            // m_month
            // 
            this.m_month.Checked = true;
            this.m_month.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_month.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_month.Location = new System.Drawing.Point(181, 45);
            this.m_month.Name = "m_month";
            this.m_month.Size = new System.Drawing.Size(60, 20);
            this.m_month.TabIndex = 4;
            this.m_month.Text = "Month";
            this.m_month.Values.Text = "Month";
            // 
            // m_year
            // 
            this.m_year.Checked = true;
            this.m_year.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_year.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_year.Location = new System.Drawing.Point(128, 45);
            this.m_year.Name = "m_year";
            this.m_year.Size = new System.Drawing.Size(47, 20);
            this.m_year.TabIndex = 3;
            this.m_year.Text = "Year";
            this.m_year.Values.Text = "Year";
            // 
            // m_leaveFrom
            // 
            this.m_leaveFrom.CustomFormat = "dd/MM/yyyy";
            this.m_leaveFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_leaveFrom.Location = new System.Drawing.Point(128, 17);
            this.m_leaveFrom.Name = "m_leaveFrom";
            this.m_leaveFrom.Size = new System.Drawing.Size(173, 21);
            this.m_leaveFrom.TabIndex = 2;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 17);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(98, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Problem Since  : ";
            // 
            // m_genBT
            // 
            this.m_genBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_genBT.Location = new System.Drawing.Point(0, 69);
            this.m_genBT.Name = "m_genBT";
            this.m_genBT.Size = new System.Drawing.Size(328, 59);
            this.m_genBT.TabIndex = 0;
            this.m_genBT.Values.Text = "GENERATE REPORT";
            this.m_genBT.Click += new System.EventHandler(this.HandleOnGenReport);
            // 
            // certDxRxOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "certDxRxOption";
            this.Size = new System.Drawing.Size(328, 128);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
