using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Forms.Master
{
	public class DeformityMasterForm : MasterBase
	{
		private KryptonManager kryptonManager;

		private KryptonPanel kryptonPanel;

		private IContainer components = null;

		public DeformityMasterForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(components);
			kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			((System.ComponentModel.ISupportInitialize)kryptonPanel).BeginInit();
			base.SuspendLayout();
			((System.Windows.Forms.Control)kryptonPanel).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)kryptonPanel).Location = new System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)kryptonPanel).Name = "kryptonPanel";
			((System.Windows.Forms.Control)kryptonPanel).Size = new System.Drawing.Size(292, 266);
			((System.Windows.Forms.Control)kryptonPanel).TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(292, 266);
			base.Controls.Add((System.Windows.Forms.Control)kryptonPanel);
			base.Name = "DeformityMasterForm";
			this.Text = "DeformityMasterForm";
			((System.ComponentModel.ISupportInitialize)kryptonPanel).EndInit();
			base.ResumeLayout(false);
		}
	}
}
