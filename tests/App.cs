using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LoLStudio2.Tests
{
    /// <summary>
    /// Starts MAIN the way Program.Main does, on a settings.xml written beside the test host's
    /// executable, with a copy of the shipped Data folder and an empty game folder.
    /// </summary>
    class App : IDisposable
    {
        private readonly string root;
        public readonly string data;
        public readonly string lol;
        public MAIN main;

        /// <summary>
        /// dataBesideExe puts the data in the default folder, Data beside the executable, which
        /// Save Settings always saves; it is removed again at the end.
        /// </summary>
        public App(string settings = null, bool dataBesideExe = false)
        {
            root = Path.Combine(Path.GetTempPath(), "lolstudio2-" + Guid.NewGuid().ToString("N"));
            data = dataBesideExe ? Path.Combine(Application.StartupPath, "Data") : Path.Combine(root, "Data");
            if (dataBesideExe && Directory.Exists(data)) Directory.Delete(data, true);
            lol = Path.Combine(root, "LoL");
            copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), data);
            Directory.CreateDirectory(lol);
            Global.data = new Data();
            File.WriteAllText(SettingsFile, settings ?? "<Settings><pathData>" + data + "</pathData><pathLoL>" + lol
                + "</pathLoL><remindPath>false</remindPath></Settings>");
        }

        public static string SettingsFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "settings.xml"); }
        }

        public MAIN start()
        {
            main = new MAIN();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Starts MAIN and clicks Start.</summary>
        public MAIN load()
        {
            start();
            get<Button>("bStart").PerformClick();
            Application.DoEvents();
            return main;
        }

        public T get<T>(string name) where T : Control
        {
            return (T)main.Controls.Find(name, true).Single();
        }

        /// <summary>A component of MAIN that isn't among its controls, such as a menu.</summary>
        public T field<T>(string name)
        {
            return (T)typeof(MAIN).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        }

        /// <summary>The button of a record in flpItem or flpChampion, by its id.</summary>
        public Label button(string list, string id)
        {
            return get<FlowLayoutPanel>(list).Controls.Cast<Label>().Single(l => l.Tag.ToString() == id);
        }

        public string[] tags(string list)
        {
            return get<FlowLayoutPanel>(list).Controls.Cast<Control>().Select(c => c.Tag.ToString()).ToArray();
        }

        public string log
        {
            get { return get<TextBox>("tLog").Text; }
        }

        /// <summary>Raises a protected On... event method of a control, as a user's action does.</summary>
        public static void raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
            Application.DoEvents();
        }

        public static void click(Control control)
        {
            raise(control, "OnClick", EventArgs.Empty);
        }

        public static void rightClick(Control control)
        {
            raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
        }

        /// <summary>Opens the control's menu, as a right click does.</summary>
        public static void menu(Control control)
        {
            const int WM_CONTEXTMENU = 0x7B;
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { System.Windows.Forms.Message.Create(control.Handle, WM_CONTEXTMENU, control.Handle, IntPtr.Zero) });
            Application.DoEvents();
        }

        /// <summary>Drops source on target, as the end of a drag does.</summary>
        public static void drop(Label source, Label target)
        {
            raise(target, "OnDragDrop", new DragEventArgs(new DataObject(source), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
            if (data.StartsWith(Application.StartupPath)) Directory.Delete(data, true);
            if (main == null) return;
            Messenger.unsubscribe(main, MsgType.log);
            Messenger.unsubscribe(main, MsgType.progress);
            if (CALCULATOR.calculator != null) CALCULATOR.calculator.Close();
            if (PROFILE.profile != null) PROFILE.profile.Close();
            main.Close();
            main.Dispose();
        }

        private static void copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from)) copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }
}
