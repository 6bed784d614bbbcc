/*
 * Locates the configured SQLite file, creates it from schema.sql on first run, and reads tables
 * into typed DataTables. Every query method funnels into Select, which builds the statement text
 * from the table enum. Select then calls Fill, which opens a fresh connection for each call and
 * closes it before returning. Two helpers then decorate loaded staff rows in memory with a numeric
 * sort key and the job-title name.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace PrjStaff2.DB
{
    /// <summary>
    /// テーブル名（DBName の名前がそのままテーブル名）
    /// </summary>
    public enum DBName
    {
        /// <summary>
        /// Each member name is used verbatim as the table name, so renaming a member changes the
        /// table queried.
        /// </summary>
        職員台帳,
        職員台帳年齢,
        職,
        課程,
        教科,
        学科,
        校務分掌,
        学校種別,
        祝日,
        通勤台帳,
        扶養台帳,
        児童手当,
        勤務状況,
        繰越台帳
    }

    /// <summary>
    /// 職員台帳の列位置
    /// </summary>
    public enum FieldName
    {
        /// <summary>
        /// The values are column positions, not a sequence; position 1 has no member.
        /// </summary>
        職員番号 = 0,
        職名 = 2,
        職員名 = 3
    }

    /// <summary>
    /// SQLite データベースの読み出し
    /// </summary>
    public static class ClsDB
    {
        /// <summary>
        /// データベースファイル（App.config の DBPath、exe のフォルダーから見たパス）
        /// </summary>
        public static string DBPath
        {
            // The path resolves from the exe folder rather than the working directory. An absolute
            // setting is kept as is, because Path.Combine drops the base when the second part is
            // rooted.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DBPath"]); }
        }

        /// <summary>
        /// 接続文字列
        /// </summary>
        public static string sb_Ini()
        {
            return new SQLiteConnectionStringBuilder() { DataSource = DBPath }.ToString();
        }

        /// <summary>
        /// データベースファイルが無ければ schema.sql から作成する
        /// </summary>
        public static void Create_DB()
        {
            // Only a missing file triggers creation; an existing file is never checked against the
            // schema.
            if (File.Exists(DBPath))
            {
                return;
            }
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            // Opening a connection to a missing file creates an empty database, which the script
            // then fills.
            using (SQLiteConnection Con = new SQLiteConnection(sb_Ini()))
            {
                Con.Open();
                using (SQLiteCommand Command = new SQLiteCommand(sql, Con))
                {
                    Command.ExecuteNonQuery();
                }
            }
        }

        public static string Get_DBName(DBName dBName)
        {
            return dBName.ToString();
        }

        public static DataTable SelectDB(DBName dBName)
        {
            return SelectDB_Where(dBName, null, null);
        }

        public static DataTable SelectDB(DBName dBName, string sort)
        {
            return SelectDB_Where(dBName, null, sort);
        }

        public static DataTable SelectDB_Where(DBName dBName, string where, string sort)
        {
            return Select("*", dBName, where, sort);
        }

        /// <summary>
        /// rowid を 0 列目に付けて読み出す
        /// </summary>
        public static DataTable SelectDB_RowID_Where(DBName dBName, string where, string sort)
        {
            return Select("rowid, *", dBName, where, sort);
        }

        /// <summary>
        /// 列と型だけの空のテーブル
        /// </summary>
        public static DataTable SelectDB_Schema(DBName dBName, bool rowid)
        {
            // The condition "0" is always false, so no rows return, but the reader still reports
            // each column's name and type.
            return Select(rowid ? "rowid, *" : "*", dBName, "0", null);
        }

        private static DataTable Select(string columns, DBName dBName, string where, string sort)
        {
            // The where and sort values are inserted as SQL text; a blank or whitespace value
            // leaves its clause out.
            return Fill("Select " + columns + " From " + Get_DBName(dBName)
                + (string.IsNullOrWhiteSpace(where) ? "" : " Where " + where)
                + (string.IsNullOrWhiteSpace(sort) ? "" : " Order By " + sort));
        }

        /// <summary>
        /// SQL の結果を列の型付きで DataTable にする
        /// </summary>
        internal static DataTable Fill(string sql)
        {
            var dataTable = new DataTable();
            using (SQLiteConnection Con = new SQLiteConnection(sb_Ini()))
            {
                Con.Open();
                using (SQLiteCommand Command = new SQLiteCommand(sql, Con))
                using (SQLiteDataReader reader = Command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Each column takes the type the reader reports for it, so the table is
                        // typed rather than all strings.
                        dataTable.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                    }
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        dataTable.Rows.Add(values);
                    }
                }
            }
            // Marking the loaded rows Unchanged means later RowState checks and GetChanges see
            // only edits made afterwards.
            dataTable.AcceptChanges();
            return dataTable;
        }

        /// <summary>
        /// SortID に職員番号を数値にして入れる（"0012" は 12、数字でなければ空）
        /// </summary>
        public static void Set_SortID(DataTable dataTable)
        {
            foreach (DataRow dr in dataTable.Rows)
            {
                // For example, "0012" stores 12, while "A12" or a DBNull ID fails the parse and
                // stores DBNull; the SortID column must already exist.
                if (long.TryParse(dr["SyokuinID"].ToString(), out long SortID))
                {
                    dr["SortID"] = SortID;
                }
                else
                {
                    dr["SortID"] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// SyokuMei 列を追加し、SyokuID の職名を入れる
        /// </summary>
        public static void Set_SyokuMei(DataTable dataTable)
        {
            DataTable dt_syoku = SelectDB(DBName.職);
            // Adding the column throws if SyokuMei already exists, so this runs once per table.
            // Rows with no matching ID keep DBNull.
            dataTable.Columns.Add("SyokuMei", typeof(string));
            foreach (DataRow dr in dataTable.Rows)
            {
                foreach (DataRow syoku in dt_syoku.Rows)
                {
                    // IDs are compared as strings, so 1 and "1" match but "01" and "1" do not.
                    if (syoku["ID"].ToString() == dr["SyokuID"].ToString())
                    {
                        dr["SyokuMei"] = syoku["SyokuMei"];
                        break;
                    }
                }
            }
        }
    }
}
