/*
 * Draws a small round toggle that fills blue when checked and light gray when not, and flips that
 * state on each mouse click. A click goes through Toggle, which sets IsChecked (triggering a
 * repaint) and then reports the new state to the attached listener, if one is set. Setting
 * IsChecked directly only repaints and does not notify the listener.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class HotSpot : UserControl
    {
        public ScoreInterface.IHotSpotListener HotSpotListener { get; set; }
        private bool m_isChecked = false;
        private IContainer components = null;

        public HotSpot()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            this.BackColor = Color.White;
            Graphics g = pe.Graphics;
            Pen p = new Pen(Color.Black);
            SolidBrush brush = new SolidBrush(Color.Green);
            // Only this brush is used; the ellipse spans the whole client area, so resizing the
            // control resizes the circle.
            SolidBrush noCheckBrush = new SolidBrush(m_isChecked ? Color.Blue : Color.LightGray);
            g.FillEllipse(noCheckBrush, 0, 0, this.ClientSize.Width, this.ClientSize.Height);
        }

        public string Name { get; set; }

        public bool IsChecked
        {
            get { return m_isChecked; }
            set
            {
                // Invalidate queues a repaint, so OnPaint redraws with the new colour.
                m_isChecked = value; this.Invalidate();
            }
        }

        private void Toggle()
        {
            // The listener hears the value after the change, so it receives the new state.
            IsChecked = !IsChecked;
            if (HotSpotListener != null)
            {
                HotSpotListener.OnCheckChange(this, IsChecked);
            }
        }

        private void HotSpot_MouseClick(object sender, MouseEventArgs e)
        {
            Toggle();
        }

        private void HotSpot_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The second click of a quick pair arrives here instead of through MouseClick, so
            // handling it keeps each click toggling.
            Toggle();
        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "HotSpot";
            this.Size = new Size(20, 19);
            this.MouseClick += new MouseEventHandler(this.HotSpot_MouseClick);
            this.MouseDoubleClick += new MouseEventHandler(this.HotSpot_MouseDoubleClick);
            this.ResumeLayout(false);
        }
    }
}
