using System;
using System.Windows.Forms;

namespace PrjStaff2.Ctl
{
    /// <summary>
    /// 画面で使う DataGridView
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        /// <summary>
        /// 画面はバインディングソースを先にグリッドに渡し、データは後からソースに入れる。
        /// Mono のグリッドはそのとき列を作らないので、ソースのデータが替わったら結び直す。
        /// また Mono はハンドルを作るときに列を作り直し、画面が設定した見出しなどを消すので、
        /// データソースを受け取った時点で（フォームにハンドルがあれば）ハンドルを作っておく。
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (!IsHandleCreated && FindForm() != null && FindForm().IsHandleCreated)
            {
                CreateHandle();
            }
            if (DataSource is BindingSource bindingSource)
            {
                bindingSource.DataSourceChanged -= BindingSource_DataSourceChanged;
                bindingSource.DataSourceChanged += BindingSource_DataSourceChanged;
            }
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            object dataSource = DataSource;
            DataSource = null;
            DataSource = dataSource;
        }

        /// <summary>
        /// Mono は列を隠しても Fill 列の幅を計算し直さないので、表示されるときに配置し直す。
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                PerformLayout();
            }
        }

        /// <summary>
        /// 行番号を描く RowPostPaint には行のフォントと文字色が要る。Mono は InheritedRowStyle に
        /// それらを入れないので、グリッドの既定の値を入れて渡す。
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (e.InheritedRowStyle.Font == null)
            {
                e.InheritedRowStyle.Font = DefaultCellStyle.Font ?? Font;
            }
            if (e.InheritedRowStyle.ForeColor.IsEmpty)
            {
                e.InheritedRowStyle.ForeColor = DefaultCellStyle.ForeColor;
            }
            base.OnRowPostPaint(e);
        }
    }
}
