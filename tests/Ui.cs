using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Super882;
using Xunit;

namespace Super882.Tests
{
    /// <summary>
    /// Every test class shares the running program, and the program closes after the last test.
    /// </summary>
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramCollection>, IDisposable
    {
        public void Dispose()
        {
            Ui.Main.Invoke((MethodInvoker)delegate { Ui.Main.Close(); });
            Ui.Thread.Join();
        }
    }

    /// <summary>
    /// The running program: frmMain started on a thread of its own, as Program.Main starts it, on
    /// the first run after its ini files are removed. Each test's body runs on that thread.
    /// </summary>
    public static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static frmMain Main;
        public static Thread Thread;
        static string dialogFile;
        static readonly List<string> boxes = new List<string>();

        static Ui()
        {
            foreach (string ini in new[] { "Pcd.ini", "Config.ini", "Keys.ini" })
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ini));
            ManualResetEvent started = new ManualResetEvent(false);
            frmMain window = null;
            Thread = new Thread(() =>
            {
                window = new frmMain();
                window.Show();
                started.Set();
                Application.Run(window);
            });
            Thread.IsBackground = true;
            Thread.SetApartmentState(ApartmentState.STA);
            Thread.Start();
            started.WaitOne();
            Main = window;
        }

        /// <summary>
        /// Runs body on the program's thread. Message boxes it shows are closed as a user would
        /// close them, and a file dialog gets the file named by ChooseFile.
        /// </summary>
        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            Main.Invoke((MethodInvoker)delegate
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += delegate { Answer(); };
                closer.Start();
                try { body(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                finally { closer.Dispose(); }
            });
            if (error != null)
                error.Throw();
        }

        /// <summary>
        /// Runs body, inside Run, and returns the text of each message box it showed.
        /// </summary>
        public static List<string> Boxes(Action body)
        {
            int before = boxes.Count;
            body();
            return boxes.Skip(before).ToList();
        }

        static void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    boxes.Add((string)Get(form, "msgbox_text"));
                    form.Close();
                }
                else if (form.GetType().Name == "DialogForm")
                {
                    object dialog = Get(form, "owner");
                    ((ComboBox)Get(dialog, "fileNameComboBox")).Text = dialogFile;
                    Button open = (Button)Get(dialog, "openSaveButton");
                    form.BeginInvoke((MethodInvoker)delegate { open.PerformClick(); });
                }
            }
        }

        public static void ChooseFile(string path)
        {
            dialogFile = Path.GetFullPath(path);
        }

        public static object Get(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Any) == null)
                type = type.BaseType;
            return type.GetField(name, Any).GetValue(owner);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Get(owner, name);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static void Set(object form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        public static List<string> Messages()
        {
            return Get<ListBox>(Main, "lstMessages").Items.Cast<string>().ToList();
        }

        /// <summary>
        /// Runs body and returns the message lines it added.
        /// </summary>
        public static List<string> NewMessages(Action body)
        {
            int before = Messages().Count;
            body();
            return Messages().Skip(before).ToList();
        }

        /// <summary>
        /// Writes one key of an ini file and reads the settings again, as the next start would.
        /// Disposing the result puts the old value back.
        /// </summary>
        public static IDisposable Setting(INIFile file, string section, string key, string value)
        {
            string old = file.IniReadValue(section, key);
            file.IniWriteValue(section, key, value);
            Param.GetParam();
            return new Undo(() => Setting(file, section, key, old));
        }

        public static IDisposable Config(string key, string value)
        {
            return Setting(Param.init, "CONFIG", key, value);
        }

        class Undo : IDisposable
        {
            readonly Action undo;
            public Undo(Action undo) { this.undo = undo; }
            public void Dispose() { undo(); }
        }

        public static void Connect()
        {
            if (Main.miConnect.Enabled)
                Main.miConnect.PerformClick();
        }

        public static void Disconnect()
        {
            if (Main.miDisconnect.Enabled)
                Main.miDisconnect.PerformClick();
        }

        public static void Menu(string item)
        {
            Get<MenuItem>(Main, item).PerformClick();
        }
    }
}
