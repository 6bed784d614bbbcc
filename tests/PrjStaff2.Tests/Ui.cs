using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrjStaff2.DB;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PrjStaff2.Tests
{
    /// <summary>
    /// What a preview dialog was handed: its document, its pages and the table it prints.
    /// </summary>
    public class Preview
    {
        public PrintDocument Document;
        public int Pages;
        public DataTable Table;
    }

    /// <summary>
    /// Runs a test on a UI thread of its own and answers the dialogs the program opens:
    /// message boxes (recorded, answered with Answer), print previews (recorded with their page
    /// count, then closed), the file dialog (FileToOpen, or cancelled) and forms a test waits for.
    /// </summary>
    public static class Ui
    {
        public static List<string> Messages = new List<string>();
        public static List<Preview> Previews = new List<Preview>();
        public static DialogResult Answer = DialogResult.Yes;
        public static string FileToOpen;
        private static readonly Dictionary<Type, Action<Form>> OnOpen = new Dictionary<Type, Action<Form>>();
        private static readonly HashSet<Form> Handled = new HashSet<Form>();

        /// <summary>A fresh database from the shipped schema, with the seed rows when asked.</summary>
        public static void FreshDb(bool seed = true)
        {
            SQLiteConnection.ClearAllPools();
            File.Delete(ClsDB.DBPath);
            ClsDB.Create_DB();
            if (seed)
            {
                Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql")));
            }
        }

        public static void Sql(string sql)
        {
            using (var con = new SQLiteConnection(ClsDB.sb_Ini()))
            {
                con.Open();
                new SQLiteCommand(sql, con).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (var con = new SQLiteConnection(ClsDB.sb_Ini()))
            {
                con.Open();
                return new SQLiteCommand(sql, con).ExecuteScalar();
            }
        }

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Bodies = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Exception error;

        /// <summary>
        /// One UI thread for all tests: Mono's WinForms synchronization context posts through a
        /// control of the first thread that used it.
        /// </summary>
        private static readonly Thread UiThread = Start();

        private static Thread Start()
        {
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.ThreadException += (s, e) => error = error ?? e.Exception;
                var timer = new System.Windows.Forms.Timer() { Interval = 50 };
                timer.Tick += (s, e) => Tick();
                timer.Start();
                foreach (Action body in Bodies.GetConsumingEnumerable())
                {
                    body();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        public static void Run(Action body)
        {
            error = null;
            Messages.Clear();
            Previews.Clear();
            OnOpen.Clear();
            Handled.Clear();
            Answer = DialogResult.Yes;
            FileToOpen = null;
            var done = new ManualResetEventSlim();
            Bodies.Add(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.Dispose();
                }
                Application.DoEvents();
                done.Set();
            });
            done.Wait();
            if (error != null)
            {
                throw new Exception("UI thread failed: " + error.Message, error);
            }
        }

        /// <summary>Pumps messages until the condition holds.</summary>
        public static void Until(Func<bool> condition, int timeoutMs = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("condition not met; messages: " + string.Join(" / ", Messages));
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Shows a form as the menu would and lets its Load run.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Until(() => form.IsHandleCreated);
            Application.DoEvents();
            return form;
        }

        public static void When<T>(Action<T> action) where T : Form
        {
            OnOpen[typeof(T)] = f => action((T)f);
        }

        /// <summary>A private field of a form (its controls and tables).</summary>
        public static T Get<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null && type.BaseType != null && type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
            return (T)type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Moves the focus to the button, as a mouse click does, then clicks it.</summary>
        public static void Click(Form form, string button)
        {
            var control = Get<Button>(form, button);
            control.Focus();
            Application.DoEvents();
            control.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Hands a window message to a control as Mono's message loop does: dialog and command keys first,
        /// then the control's window procedure.
        /// </summary>
        public static void Send(Control control, int msg, int wParam, int lParam = 0)
        {
            var m = Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            if (control.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
            {
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
            }
            Application.DoEvents();
        }

        /// <summary>A mouse click on a grid cell.</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            int at = (cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2);
            Send(grid, 0x201, 1, at);
            Send(grid, 0x202, 0, at);
        }

        /// <summary>Keys pressed in the grid or in the cell it edits; text is typed character by character.</summary>
        public static void Press(DataGridView grid, params object[] keys)
        {
            foreach (object key in keys)
            {
                if (key is string text)
                {
                    foreach (char c in text)
                    {
                        Send(grid.EditingControl ?? grid, 0x102, c);
                    }
                    continue;
                }
                Send(grid.EditingControl ?? grid, 0x100, (int)(Keys)key);
            }
        }

        private static void Tick()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Visible || !Handled.Add(form))
                {
                    continue;
                }
                string kind = form.GetType().Name;
                if (kind == "MessageBoxForm")
                {
                    Messages.Add(Get<string>(form, "msgbox_text"));
                    form.DialogResult = Answer;
                }
                else if (form is PrintPreviewDialog dialog)
                {
                    var controller = new PreviewPrintController();
                    dialog.Document.PrintController = controller;
                    dialog.Document.Print();
                    Previews.Add(new Preview
                    {
                        Document = dialog.Document,
                        Pages = controller.GetPreviewPageInfo().Length,
                        Table = Get<DataTable>(dialog.Document, "dt")
                    });
                    dialog.Close();
                }
                else if (kind == "DialogForm")
                {
                    var fileDialog = Get<FileDialog>(form, "owner");
                    if (FileToOpen == null)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    Get<ComboBox>(fileDialog, "fileNameComboBox").Text = FileToOpen;
                    Get<Button>(fileDialog, "openSaveButton").PerformClick();
                }
                else if (OnOpen.TryGetValue(form.GetType(), out Action<Form> action))
                {
                    // Posted, so that dialogs the action opens are answered by the next ticks. A
                    // failing action closes its form, so that the test ends instead of hanging.
                    form.BeginInvoke(new Action(() =>
                    {
                        try { action(form); }
                        catch (Exception ex) { error = error ?? ex; form.Close(); }
                    }));
                }
                else
                {
                    Handled.Remove(form);
                }
            }
        }
    }
}
