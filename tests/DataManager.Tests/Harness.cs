using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataManager.Tests
{
    /// <summary>
    /// Runs WinForms work on one STA thread shared by every test, answers the modal dialogs the
    /// program opens, and gives each test fresh copies of the shipped databases.
    /// </summary>
    public static class Harness
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        // Under dotnet test the program's folder (Application.StartupPath) is the test host's, so
        // the run-time files the build put beside the tests are laid out there too.
        static readonly string dir = Application.StartupPath;
        static readonly string output = Path.GetDirectoryName(new Uri(typeof(Harness).Assembly.CodeBase).LocalPath);
        static readonly string pristine = Path.Combine(Path.GetTempPath(), "dm-pristine-" + Guid.NewGuid().ToString("N"));

        /// <summary>Texts of the message boxes answered since the last Fresh().</summary>
        public static List<string> Messages = new List<string>();
        /// <summary>What message boxes are answered with.</summary>
        public static DialogResult Reply = DialogResult.Yes;
        static readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();

        static Harness()
        {
            Directory.CreateDirectory(pristine);
            foreach (string f in new[] { "SBData.db", "AData.db" })
                File.Copy(Path.Combine(output, "DataBase", f), Path.Combine(pristine, f));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            Directory.CreateDirectory(Path.Combine(dir, "image"));
            foreach (string f in new[] { "sLang.lng", "pLang.lng", Path.Combine("image", "noimage.png") })
                File.Copy(Path.Combine(output, f), Path.Combine(dir, f), true);
            Thread t = new Thread(() =>
            {
                // an exception that a handler lets escape is kept here, as the program would show it
                Application.ThreadException += (s, e) => escaped = e.Exception;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerOpenForms();
                timer.Start();
                foreach (Action a in queue.GetConsumingEnumerable()) a();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>Fresh databases beside the program, where MainApp.initDlg points the adapters.</summary>
        public static void Fresh()
        {
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            foreach (string f in new[] { "SBData.db", "AData.db" })
                File.Copy(Path.Combine(pristine, f), Path.Combine(dir, "DataBase", f), true);
            MainApp.sbCon = "Data Source = " + Path.Combine(dir, "DataBase", "SBData.db");
            MainApp.adbCon = "Data Source = " + Path.Combine(dir, "DataBase", "AData.db");
            foreach (string f in Directory.GetFiles(Path.Combine(dir, "image"), "*p.png")) File.Delete(f);
            Messages.Clear();
            Reply = DialogResult.Yes;
            answers.Clear();
        }

        static Exception escaped;

        public static void Ui(Action action)
        {
            Exception error = escaped = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { action(); if (escaped != null) throw escaped; }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromSeconds(60)))
                    Assert.True(false, "UI work did not finish; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? "(modal)" : ""))));
            }
            if (error != null) throw new Exception("UI work failed", error);
        }

        /// <summary>Answers the next shown form of type T with the given action.</summary>
        public static void Answer<T>(Action<T> act) where T : Form
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
        }

        /// <summary>Answers the next folder or file dialog with the given paths, or cancels it with none.</summary>
        public static void AnswerPath(params string[] paths)
        {
            Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            answers.Add(new KeyValuePair<Type, Action<Form>>(dialogForm, f =>
            {
                object dlg = dialogForm.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                if (paths.Length > 0 && dlg is FolderBrowserDialog) ((FolderBrowserDialog)dlg).SelectedPath = paths[0];
                if (paths.Length > 0 && dlg is FileDialog)
                {
                    typeof(FileDialog).GetField("fileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dlg, paths);
                    // else closing the form counts as Cancel
                    typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dlg, true);
                }
                f.DialogResult = paths.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
            }));
        }

        static void AnswerOpenForms()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = Reply;
                    continue;
                }
                int i = answers.FindIndex(a => a.Key == f.GetType());
                if (i < 0) continue;
                Action<Form> act = answers[i].Value;
                answers.RemoveAt(i);
                // Posted, not run here: a timer does not tick again while its Tick runs, and the
                // answer may open a message box that needs answering too.
                f.BeginInvoke(act, f);
            }
        }

        public static T Get<T>(object o, string name) where T : Control
        {
            return (T)((Control)o).Controls.Find(name, true).Single();
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Click(object o, string button)
        {
            object c = Field(o, button);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else ((Button)c).PerformClick();
        }

        /// <summary>Starts the main window as Program.Main does and logs in with the given password.</summary>
        public static MainApp Start(string password = "admin1")
        {
            MainApp app = new MainApp();
            Answer<Login>(l =>
            {
                Get<TextBox>(l, "text_pw").Text = password;
                Get<Button>(l, "btn_ok").PerformClick();
            });
            app.Show();
            return app;
        }

        /// <summary>Starts the program with one complex in the database and chooses it in the combo.</summary>
        public static MainApp StartWithComplex(string name = "Sakura")
        {
            Sql("insert into Apt(aName) values('" + name + "')");
            MainApp app = Start();
            ((ToolStripComboBox)Field(app, "menu_Combo")).SelectedIndex = 1;
            return app;
        }

        /// <summary>File > Open with these files chosen in the dialog.</summary>
        public static void Import(MainApp app, params string[] paths)
        {
            AnswerPath(paths);
            Click(app, "openToolStripMenuItem");
        }

        /// <summary>Per workType (0 TB, 1 IT, 2 EXE, 3 LOCK, 4 TR, 5 ELE, 6 IM, 7 E5): its Manage menu item, serial list and switch to the event side.</summary>
        public static readonly string[] Menus = { "tBToolStripMenuItem", "pASSCAToolStripMenuItem", "ExeToolStripMenuItem", "lOCKITToolStripMenuItem",
                                                  "tOUCHREADER1ToolStripMenuItem", "eLEVATORToolStripMenuItem", "mADOCAToolStripMenuItem", "e5000ToolStripMenuItem" };
        public static readonly string[] SnLists = { "tb_lst_Sn", "it_lst_sn", "exe_lst_sn", "lock_lst_sn", "tr_lst_sn", "ele_lst_sn", "im_lst_sn", "e5_lst_Sn" };
        public static readonly string[] ToEvents = { "tbu_btn_change", "itu_btn_Change", "exeu_btn_Change", "locku_btn_Change", "tru_btn_Change", "eleu_btn_Change", "imu_btn_Change", "e5u_btn_change" };

        /// <summary>Starts with a complex and opens the first device on the page of workType t.</summary>
        public static MainApp OpenDevice(int t)
        {
            MainApp app = StartWithComplex();
            Click(app, Menus[t]);
            ((ListView)Field(app, SnLists[t])).Items[0].Selected = true;
            return app;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void Sql(string text)
        {
            using (SQLiteConnection c = new SQLiteConnection(MainApp.sbCon))
            {
                c.Open();
                new SQLiteCommand(text, c).ExecuteNonQuery();
            }
        }

        public static System.Data.DataTable Query(string text)
        {
            System.Data.DataTable t = new System.Data.DataTable();
            using (SQLiteConnection c = new SQLiteConnection(MainApp.sbCon))
            {
                new SQLiteDataAdapter(text, c).Fill(t);
            }
            return t;
        }

        /// <summary>The rows of a query as "a|b|c" strings, for compact assertions.</summary>
        public static string[] Rows(string text)
        {
            return Query(text).Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        public static void Close(MainApp app)
        {
            ((Form)Field(app, "mUser")).Dispose();
            app.Dispose();
        }
    }
}
