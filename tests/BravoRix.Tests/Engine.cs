using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BravoRix.Tests
{
    /// <summary>
    /// Starts the program's configuration once per test run, as Program.Main does, on a fresh copy
    /// of the stand-in engine folder (stubs/engine), from a working folder that holds the
    /// program's data files. Message boxes that the code shows are closed and their texts kept.
    /// </summary>
    internal static class Engine
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        public static readonly string WorkDir = Path.Combine(Path.GetTempPath(), "bravorix-" + Guid.NewGuid().ToString("N"));
        public static readonly string BasePath = Path.Combine(WorkDir, "engine/Engine/Resource/server_data/");
        public static readonly List<string> Messages = new List<string>();
        private static bool started;
        private static System.Threading.Timer closer;

        public static void Start()
        {
            if (started)
            {
                // Other tests point these elsewhere: back to what ConfigData.init gave them.
                Environment.CurrentDirectory = WorkDir;
                ConfigData.basePath = BasePath.Replace("/", @"\");
                return;
            }
            started = true;
            copy(Path.Combine(Root, "stubs/engine"), Path.Combine(WorkDir, "engine"));
            foreach (string name in new[] { "WarningConfig.txt", "keyExplanation.txt", "GEECustomItemNames.txt", "Keys.txt" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(WorkDir, name));
            }
            File.WriteAllText(Path.Combine(WorkDir, "config.ini"), "BasePath=" + BasePath + "\n" +
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini")).Replace("BasePath=", "OldBasePath="));
            Environment.CurrentDirectory = WorkDir;
            // Each message box is closed on its own thread, whichever test thread showed it.
            closer = new System.Threading.Timer(delegate
            {
                try
                {
                    foreach (Form box in new List<Form>(GetOpenForms()))
                    {
                        if (box.GetType().Name == "MessageBoxForm" && box.IsHandleCreated)
                        {
                            box.BeginInvoke(new Action(CloseDialogs));
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }, null, 100, 100);
            ConfigData.init();
        }

        /// <summary>
        /// Closes the message boxes that are open and keeps their texts.
        /// </summary>
        public static void CloseDialogs()
        {
            foreach (Form form in new List<Form>(GetOpenForms()))
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    foreach (Control control in form.Controls)
                    {
                        Messages.Add(control.Text);
                    }
                    Messages.Add(form.Text);
                    form.Close();
                }
            }
        }

        private static IEnumerable<Form> GetOpenForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }

        private static void copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }
}
