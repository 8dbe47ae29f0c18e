/*
 * A ListView that enables optimized double buffering, with all painting done in WM_PAINT, so
 * redraws don't flicker.
 */
using System.Windows.Forms;

namespace NewWebPic
{
    /// <summary>
    /// 双缓冲ListView，刷新缩略图时不闪烁
    /// </summary>
    public class DoubleBufferListView : ListView {
        public DoubleBufferListView() {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
        }
    }
}
