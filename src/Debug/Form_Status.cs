/*
 * Hooks each binding source so that any change of current item or list prints the form name,
 * source index, count and current row state.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Debug
{
    /// <summary>
    /// バインディングソースの状態をコンソールに書く（デバッグ用）
    /// </summary>
    public static class Form_Status
    {
        public static void Row_Status_Update(Form form, BindingSource[] bindingSources)
        {
            for (int i = 0; i < bindingSources.Length; i++)
            {
                // The copy keeps each handler's own index, because a for-loop variable is shared
                // across iterations.
                int index = i;
                BindingSource bindingSource = bindingSources[i];
                EventHandler write = (sender, e) => Console.WriteLine("{0} [{1}] Count={2} RowState={3}", form.Name, index, bindingSource.Count,
                    (bindingSource.Current as DataRowView)?.Row.RowState.ToString() ?? "-");
                bindingSource.CurrentChanged += write;
                bindingSource.ListChanged += (sender, e) => write(sender, e);
            }
        }
    }
}
