/*
 * Reads every staff ledger row joined with its commute columns, covering five route slots, through
 * the shared Fill helper.
 */
using System.Data;
using System.Linq;

namespace PrjStaff2.DB
{
    /// <summary>
    /// 通勤台帳の読み出し
    /// </summary>
    public static class ClsTuukinDB
    {
        /// <summary>
        /// 職員台帳の列（同じ順）に各職員の通勤台帳の列を付けたもの。通勤台帳に行の無い職員も含む。
        /// </summary>
        public static DataTable SelectDB()
        {
            // The range 1 to 5 expands to 25 columns, Kukan1 through Kingaku5, in slot order; the
            // left join leaves them DBNull when a staff member has no commute row.
            string columns = string.Join(", ", Enumerable.Range(1, 5).Select(i =>
                string.Format("t.Kukan{0}, t.Tuukin{0}, t.Kyori{0}, t.Teiki{0}, t.Kingaku{0}", i)));
            return ClsDB.Fill("Select s.*, " + columns + " From " + ClsDB.Get_DBName(DBName.職員台帳) + " s Left Join "
                + ClsDB.Get_DBName(DBName.通勤台帳) + " t On t.SyokuinID = s.SyokuinID");
        }
    }
}
