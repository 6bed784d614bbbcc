/*
 * A label that paints a centered × in its ForeColor on top of the normal label painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrjStaff2.Ctr
{
    /// <summary>
    /// TextBoxEx の右端のクリアーボタン（ForeColor で × を描く）
    /// </summary>
    public class ClearButton : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "×", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
