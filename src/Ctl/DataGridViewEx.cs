using System.Windows.Forms;

namespace PrjStaff2.Ctl
{
    /// <summary>
    /// 画面で使う DataGridView
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
    }
}
