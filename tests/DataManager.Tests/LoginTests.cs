/*
 * Tests the login dialog and the password change on the settings tab. Answer registers an action
 * for the next Login dialog, and TryLogin types a password and clicks OK. The tests show that
 * refused logins keep the dialog open and each adds one pLang[1] message, and that current
 * passwords match regardless of case. The change rules are checked in order: empty current, wrong
 * current, a new password that is too short, and a confirmation that does not match.
 */
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class LoginTests
    {
        static void TryLogin(Login l, string password)
        {
            Get<TextBox>(l, "text_pw").Text = password;
            Get<Button>(l, "btn_ok").PerformClick();
        }

        [Fact]
        public void MainWindowStartsBehindTheLoginGate()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = new MainApp();
                // a wrong password is refused and the dialog stays; the right one lets the program on
                Answer<Login>(l => { TryLogin(l, "wrong1"); TryLogin(l, "ADMIN1"); });
                app.Show();
                Assert.Equal(new[] { app.pLang[1] }, Messages);
                Assert.True(app.Visible);
                // After a successful login the window opens on tab 9, lists sLang[57] first in the
                // menu combo, and shows the user form.
                Assert.Equal(9, ((TabControl)Field(app, "tabControl1")).SelectedIndex);
                Assert.Equal(app.sLang[57], ((ToolStripComboBox)Field(app, "menu_Combo")).Items[0]);
                Assert.True(((Form)Field(app, "mUser")).Visible);
                Close(app);
            });
        }

        [Fact]
        public void LoginRefusesEmptyAndWrongAndCancel()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                Login login = new Login(app);
                // Both failed attempts leave the dialog open, so Cancel is what closes it.
                Answer<Login>(l => { TryLogin(l, ""); TryLogin(l, "admin"); Get<Button>(l, "btn_cancel").PerformClick(); });
                Assert.Equal(DialogResult.Cancel, login.ShowDialog());
                Assert.Equal(new[] { app.pLang[1], app.pLang[1] }, Messages);
                Close(app);
            });
        }

        static void ChangePassword(MainApp app, string current, string fresh, string confirm)
        {
            ((TextBox)Field(app, "t1")).Text = current;
            ((TextBox)Field(app, "t2")).Text = fresh;
            ((TextBox)Field(app, "t3")).Text = confirm;
            Click(app, "set_btn_acceptPw");
        }

        [Fact]
        public void PasswordChangeRulesAndNextLogin()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                Click(app, "settingToolStripMenuItem");
                Assert.Equal(0, ((TabControl)Field(app, "tabControl1")).SelectedIndex);
                // Each of these four calls breaks one rule and is expected to show pLang[25]
                // through pLang[28] in turn.
                ChangePassword(app, "", "secret9", "secret9");
                ChangePassword(app, "admin2", "secret9", "secret9");
                // "admin1" passes the current-password check against the stored "ADMIN1", so this
                // call fails only on the short new password.
                ChangePassword(app, "admin1", "short", "short");
                ChangePassword(app, "admin1", "secret9", "secret8");
                Assert.Equal(new[] { app.pLang[25], app.pLang[26], app.pLang[27], app.pLang[28] }, Messages);
                // None of the refused changes touches the stored password.
                Assert.Equal("ADMIN1", app.mDB.aGetPassOne().aPW);
                // The current password is accepted in mixed case too.
                ChangePassword(app, "Admin1", "secret9", "secret9");
                Assert.Equal(app.pLang[29], Messages[4]);
                Close(app);

                // after a restart only the new password opens the program
                app = new MainApp();
                // The old password is refused with one pLang[1] message, and "SECRET9" opens the
                // program after the change to "secret9".
                Answer<Login>(l => { TryLogin(l, "admin1"); TryLogin(l, "SECRET9"); });
                app.Show();
                Assert.Equal(app.pLang[1], Messages[5]);
                Assert.True(app.Visible);
                Close(app);
            });
        }
    }
}
