/*
 * Starts the desktop app: creates the database when it is missing, turns on visual styles, then
 * runs the main menu until it closes.
 */
using System;
using System.Windows.Forms;
using PrjStaff2.DB;

namespace PrjStaff2
{
    static class Program
    {
        /// <summary>
        /// データベースが無ければ作成し、メインメニューを開く
        /// </summary>
        [STAThread]
        static void Main()
        {
            ClsDB.Create_DB();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
