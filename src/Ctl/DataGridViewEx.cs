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
        /// Mono はフォーカスが離れるとき空のセルの空文字も列の型に変換して確定しようとし、
        /// DataError を出す（.NET は空文字を DBNull として確定する）。その確定はせず、画面には渡さない。
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && "".Equals(Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue))
            {
                return;
            }
            base.OnDataError(displayErrorDialogIfNoHandler, e);
        }

        /// <summary>
        /// 画面は登録の前に Validate で編集中の行を確定させるが、Mono の Validate は何もしない。
        /// そのためグリッドを離れるときに行の編集を確定する。
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            (DataSource as BindingSource)?.EndEdit();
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
