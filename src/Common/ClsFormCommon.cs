/*
 * Draws drop shadows behind a container's visible child controls by hooking the container's Paint
 * event.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrjStaff2
{
    /// <summary>
    /// 画面の共通処理
    /// </summary>
    public static class ClsFormCommon
    {
        /// <summary>
        /// 表示中の子コントロールの右下に灰色の影を描く
        /// </summary>
        public static void Make_Shadows(Control control)
        {
            control.Paint += (sender, e) =>
            {
                foreach (Control child in control.Controls)
                {
                    if (child.Visible)
                    {
                        // Each shadow fills the child's bounds shifted 3 pixels right and down, so
                        // only the offset edge shows around the child.
                        e.Graphics.FillRectangle(Brushes.Gray, child.Left + 3, child.Top + 3, child.Width, child.Height);
                    }
                }
            };
        }
    }
}
