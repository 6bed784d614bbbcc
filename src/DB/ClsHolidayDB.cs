/*
 * Writes the pending changes of a holiday table back to SQLite, matching rows by their rowid
 * column. The passed table must hold rowid, Date and Name. All statements run in one transaction,
 * and AcceptChanges is left to the caller.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace PrjStaff2.DB
{
    /// <summary>
    /// 祝日の登録
    /// </summary>
    public static class ClsHolidayDB
    {
        /// <summary>
        /// 追加・変更・削除された行を rowid で書き込む。失敗したときは何も書かずに false を返す。
        /// </summary>
        public static bool DB_Update(DBName dBName, DataTable changes)
        {
            string table = ClsDB.Get_DBName(dBName);
            using (SQLiteConnection Con = new SQLiteConnection(ClsDB.sb_Ini()))
            {
                Con.Open();
                // Every statement shares this transaction, so any failure rolls back all the
                // inserts, updates and deletes made before it.
                using (SQLiteTransaction Transaction = Con.BeginTransaction())
                {
                    try
                    {
                        foreach (DataRow dr in changes.Rows)
                        {
                            using (SQLiteCommand Command = new SQLiteCommand(Con))
                            {
                                switch (dr.RowState)
                                {
                                    case DataRowState.Added:
                                        // The row's own rowid is passed explicitly rather than
                                        // letting SQLite choose one.
                                        Command.CommandText = "Insert Into " + table + " (rowid, Date, Name) Values (@rowid, @Date, @Name)";
                                        break;
                                    case DataRowState.Modified:
                                        Command.CommandText = "Update " + table + " Set Date = @Date, Name = @Name Where rowid = @rowid";
                                        break;
                                    case DataRowState.Deleted:
                                        Command.CommandText = "Delete From " + table + " Where rowid = @rowid";
                                        // A deleted row exposes only its Original version, so the
                                        // delete runs here and skips the shared parameters below,
                                        // which read current values.
                                        Command.Parameters.AddWithValue("@rowid", dr["rowid", DataRowVersion.Original]);
                                        Command.ExecuteNonQuery();
                                        continue;
                                    default:
                                        // Unchanged and detached rows write nothing.
                                        continue;
                                }
                                Command.Parameters.AddWithValue("@rowid", dr["rowid"]);
                                // The cast needs a DateTime value; a DBNull Date throws, and the
                                // whole batch rolls back.
                                Command.Parameters.AddWithValue("@Date", ((DateTime)dr["Date"]).ToSQLiteDateString());
                                Command.Parameters.AddWithValue("@Name", dr["Name"]);
                                Command.ExecuteNonQuery();
                            }
                        }
                        Transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The caller sees only false; the message goes to the console.
                        Console.WriteLine(ex.Message);
                        Transaction.Rollback();
                        return false;
                    }
                }
            }
        }
    }
}
