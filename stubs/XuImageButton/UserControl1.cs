// Stand-in for XuImageButton.UserControl1, the image button of the maker's own control library,
// which no registry serves: only the members Any Image Downloader calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XuImageButton
{
    public class UserControl1 : UserControl {
        private string caption;
        private bool labHint;
        private bool mouseOn;
        private bool mouseDown;
        private ToolTip hint = new ToolTip();

        public UserControl1() {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 按钮上的文字
        /// </summary>
        public string Caption {
            get { return caption; }
            set { caption = value; UpdateHint(); Invalidate(); }
        }

        /// <summary>
        /// 是否以 Caption 作为提示
        /// </summary>
        public bool LabHint {
            get { return labHint; }
            set { labHint = value; UpdateHint(); }
        }

        public Image MouNormal { get; set; }
        public Image MouMouseOn { get; set; }
        public Image MouMouseDown { get; set; }
        public Image MouDisabled { get; set; }

        private void UpdateHint() {
            hint.SetToolTip(this, labHint ? caption : null);
        }

        protected override void OnMouseEnter(EventArgs e) {
            mouseOn = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            mouseOn = false;
            mouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            mouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            mouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e) {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            Image img = !Enabled ? MouDisabled : mouseDown ? MouMouseDown : mouseOn ? MouMouseOn : MouNormal;
            if (img != null) {
                e.Graphics.DrawImage(img, ClientRectangle);
            }
            if (!string.IsNullOrEmpty(caption)) {
                TextRenderer.DrawText(e.Graphics, caption, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
