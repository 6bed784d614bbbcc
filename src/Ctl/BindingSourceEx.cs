using System.ComponentModel;
using System.Windows.Forms;

namespace PrjStaff2.Ctl
{
    /// <summary>
    /// 画面で使う BindingSource。Mono の BindingSource と DataGridView が .NET と違うところを合わせる。
    /// </summary>
    public class BindingSourceEx : BindingSource
    {
        private bool listChanging;
        private int count;

        /// <summary>
        /// .NET の BindingSource は ListChanged を送っている間に起きたリストの変化を送らないが、Mono は送る。
        /// ListChanged の処理で行のエラーを書き換える画面が止まらなくなるので、.NET と同じく送らない。
        /// また AddNew した行を確定すると、数の変わらないリストから ItemAdded が来る。.NET のグリッドはそれを
        /// 無視するが、Mono のグリッドは行をもう一つ加えるので、数が増えていない ItemAdded は送らない。
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            bool added = Count != count;
            count = Count;
            if (listChanging || (e.ListChangedType == ListChangedType.ItemAdded && !added))
            {
                return;
            }
            listChanging = true;
            try
            {
                base.OnListChanged(e);
            }
            finally
            {
                listChanging = false;
            }
        }
    }
}
