/*
 * Replaces one staff ID with another in the SyokuinID column of six tables within one transaction,
 * so all six tables change together or none of them do. Connection settings come from
 * ClsDB.sb_Ini, and table names come from ClsDB.Get_DBName.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using PrjStaff2.DB;

namespace PrjStaff2.SyokuinIDConvert
{
    class ClsSyokuinIDConvertDB
    {
        public static void DB_Proc(string SyokuinID, string NewSyokuinID)
        {
            // If either the old or the new ID is blank, the method returns silently and opens no
            // connection.
            if (string.IsNullOrWhiteSpace(SyokuinID) || string.IsNullOrWhiteSpace(NewSyokuinID))
            {
                return;
            }

            using (SQLiteConnection Con = new SQLiteConnection(ClsDB.sb_Ini()))
            {
                Con.Open();

                using (SQLiteTransaction Transaction = Con.BeginTransaction())
                {
                    // Each table in this list gets the same update, and a table left out keeps the
                    // old ID.
                    List<string> DBNameList = new List<string>() { ClsDB.Get_DBName(DBName.職員台帳), 
                                                                   ClsDB.Get_DBName(DBName.扶養台帳), 
                                                                   ClsDB.Get_DBName(DBName.児童手当), 
                                                                   ClsDB.Get_DBName(DBName.勤務状況),
                                                                   ClsDB.Get_DBName(DBName.繰越台帳),
                                                                   ClsDB.Get_DBName(DBName.通勤台帳)};

                    try
                    {
                        foreach (string str in DBNameList)
                        {
                            // A table name cannot be bound as a parameter, so only the name is
                            // concatenated and both IDs are passed as parameters.
                            string SQL = "Update " + str + " Set SyokuinID = @NewSyokuinID Where SyokuinID = @SyokuinID";
                            using (SQLiteCommand Command = new SQLiteCommand(Con) { CommandText = SQL })
                            {
                                Command.Parameters.AddWithValue("@NewSyokuinID", NewSyokuinID);
                                Command.Parameters.AddWithValue("@SyokuinID", SyokuinID);
                                System.Console.WriteLine(Command.CommandText);
                                // A table with no matching rows is not an error, and the loop
                                // moves on.
                                Command.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (SQLiteException)
                    {
                        // This undoes the updates already made to earlier tables before the
                        // exception reaches the caller.
                        Transaction.Rollback();
                        throw;
                    }

                    // The commit is reached only after all six updates have succeeded.
                    Transaction.Commit();
                }

                Con.Close();
            }
        }
    }
}
