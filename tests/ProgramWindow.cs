using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VelneVex.Tests
{
    /// <summary>
    /// Starts the program through Program.Main on a UI thread of its own, as a user does, and drives
    /// its window. The search goes to the loopback broadcast address, where the tests host the
    /// stand-in printers. All tests share the one window, so they run in one collection.
    /// </summary>
    public sealed class ProgramWindow : IDisposable
    {
        public readonly Form_Main Main;
        private readonly Thread Ui;

        public ProgramWindow()
        {
            Environment.SetEnvironmentVariable("PRINTER_BROADCAST", "127.255.255.255");
            Ui = new Thread(() => typeof(Form_Main).Assembly.EntryPoint.Invoke(null, null));
            Ui.SetApartmentState(ApartmentState.STA);
            Ui.Start();
            Main = WaitForForm<Form_Main>();
        }

        public static bool WaitFor(Func<bool> Condition, int Seconds = 20)
        {
            for (int i = 0; i < Seconds * 10; i++)
            {
                try
                {
                    if (Condition())
                    {
                        return true;
                    }
                }
                catch (InvalidOperationException)
                {
                    // Application.OpenForms changed while it was read: look again.
                }
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// A private field of a form, by the name the designer gave it.
        /// </summary>
        public static T Member<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Owner);
        }

        /// <summary>
        /// Runs Action on the form's thread without waiting for it, as a click does, so a modal
        /// dialog that it opens stays open for the test to answer.
        /// </summary>
        public static void Post(Control Owner, Action Action)
        {
            Owner.BeginInvoke(Action);
        }

        public T Read<T>(Func<T> Get)
        {
            return (T)Main.Invoke(Get);
        }

        /// <summary>
        /// Calls a method of Owner that is not public, such as a handler or an OnXxx raiser.
        /// </summary>
        public static void Call(object Owner, string Method, params object[] Args)
        {
            Owner.GetType().GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Owner, Args);
        }

        public void Click(string Button)
        {
            Post(Main, () => Member<ToolStripItem>(Main, Button).PerformClick());
        }

        public void Search()
        {
            Click("toolStripButton_Search");
            WaitForSearchEnd();
        }

        public void Select(int Row)
        {
            Read(() => Main.listView_Device.Items[Row].Selected = true);
        }

        public T WaitForForm<T>() where T : Form
        {
            Assert.True(WaitFor(() => Application.OpenForms.OfType<T>().Any(f => f.Visible)), typeof(T).Name + " did not open");
            return Application.OpenForms.OfType<T>().First(f => f.Visible);
        }

        /// <summary>
        /// Waits for a message box, gives it Answer and returns its text.
        /// </summary>
        public string AnswerMessageBox(DialogResult Answer = DialogResult.OK)
        {
            Func<Form> Box = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            Assert.True(WaitFor(() => Box() != null), "no message box");
            Form Shown = Box();
            Shown.Invoke((Action)(() => Shown.DialogResult = Answer));
            Assert.True(WaitFor(() => !Shown.Visible));
            return Member<string>(Shown, "msgbox_text");
        }

        /// <summary>
        /// Waits until the search picture has come and gone: a search, or a re-search after a
        /// dialog, has ended.
        /// </summary>
        public void WaitForSearchEnd()
        {
            Assert.True(WaitFor(() => Main.pictureBox_Search.Visible, 10), "no search started");
            Assert.True(WaitFor(() => !Main.pictureBox_Search.Visible), "the search did not end");
        }

        public string[][] Rows()
        {
            return Read(() => Main.listView_Device.Items.Cast<ListViewItem>()
                .Select(Item => Item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(Sub => Sub.Text.TrimEnd('\0')).ToArray())
                .ToArray());
        }

        public void Dispose()
        {
            Main.Invoke((Action)Main.Close);
            Ui.Join(10000);
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramWindow>
    {
    }
}
