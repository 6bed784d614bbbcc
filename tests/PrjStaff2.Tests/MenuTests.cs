/*
 * Opens each screen from the main menu on a database created without seed rows, to show each
 * starts on empty tables with no prompt or error. Ui.When registers a handler per form type that
 * records the title and closes the form as soon as it appears, so the clicks run in turn. The
 * commuting print menu is closed only after FormMain.context is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrjStaff2.Holiday;
using PrjStaff2.Jidouteate;
using PrjStaff2.Print;
using PrjStaff2.SyukkinKyuuka;
using PrjStaff2.Tuukin;
using Xunit;

namespace PrjStaff2.Tests
{
    public class MenuTests
    {
        [Fact]
        public void Each_menu_button_opens_its_screen_on_an_empty_database()
        {
            Ui.FreshDb(seed: false);
            var opened = new List<string>();
            Ui.Run(() =>
            {
                Action<Form> close = f => { opened.Add(f.Text); f.Close(); };
                Ui.When<FormHoliday>(close);
                Ui.When<FormSyokuinMenu>(close);
                Ui.When<FormSyukkinKyuuka>(close);
                Ui.When<FormTuukinPrint>(f => { Ui.Until(() => FormMain.context != null); close(f); });
                Ui.When<Form児童手当>(close);
                var menu = Ui.Show(new FormMain());
                foreach (var button in new[] { "Cmd_Holiday", "Cmd_SyokuinMenu", "Cmd_SyukkinKyuuka", "Cmd_Tuukin", "Cmd_Jidouteate" })
                {
                    Ui.Click(menu, button);
                }
            });
            Assert.Equal(new[] { "祝日編集", "職員帳票印刷", "出勤簿・休暇処理簿印刷", "通勤事実確認簿印刷メニュー", "児童手当登録編集" }, opened);
            // No screen asks or reports anything; the holiday editor adds no blank row on its own.
            Assert.Empty(Ui.Messages);
        }
    }
}
