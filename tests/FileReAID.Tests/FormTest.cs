/*
 * Builds each test's fixture and drives the main window the way a user would: dropping files onto
 * the file grid, filling the find and replacement grid, setting the two option boxes and clicking
 * the start button. Protected and private members are reached through reflection, both the
 * control's OnDragDrop and the window's fields. Message boxes are caught by a timer that reads and
 * closes them while the action runs. FakeXdgOpen and WaitForFile work as a pair, letting a test
 * see what the program asked the system to open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileReAID.Tests
{
    // Each test gets the main window as Program.Main makes it (unregistered), with the INI file in
    // a temporary folder of its own.
    public abstract class FormTest : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "fireaid-" + Guid.NewGuid().ToString("N"));
        protected readonly Form1 Form;

        protected FormTest()
        {
            Directory.CreateDirectory(Dir);
            // Pointing Module1.inifile into Dir gives every test an INI path in its own folder.
            Module1.inifile = Path.Combine(Dir, "FileReAID.ini");
            Form = My.MyProject.Forms.Form1;
            Form.Show();
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Dir, true);
        }

        protected string Write(string name, string text = "")
        {
            string path = Path.Combine(Dir, name);
            // Creating the parent folder lets name hold subfolders, such as "a/b.txt".
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        protected string Read(string path) => File.ReadAllText(path);

        protected void Drop(params string[] paths)
        {
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);
            // OnDragDrop is protected, so reflection calls it on DGV1 directly, raising its
            // DragDrop handlers without a real drag.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form.DGV1, new object[] { e });
        }

        // The main window's private field of that name.
        protected object Field(string name) => typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        protected List<string> Listed() => Form.DGV1.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();

        protected void AddPairs(params string[] texts)
        {
            // Texts go in pairs, find then replacement: ("a","b","c","d") adds rows (a,b) and
            // (c,d); an odd count throws IndexOutOfRangeException on texts[i + 1].
            for (int i = 0; i < texts.Length; i += 2)
                Form.DGV2.Rows.Add(texts[i], texts[i + 1]);
        }

        // Lists the files, sets the two options and clicks 开始替换.
        protected void Replace(bool matchCase, bool wholeWord, params string[] files)
        {
            // Clearing first leaves only the given files listed.
            Form.清空ToolStripMenuItem.PerformClick();
            Drop(files);
            Form.CheckBox1.Checked = matchCase;
            Form.CheckBox2.Checked = wholeWord;
            Form.BtnStart.PerformClick();
        }

        // Runs the action and returns the text of the message box it shows, closing it.
        protected static string MessageOf(Action action)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires every 50 ms while a
            // modal box's message loop runs inside action.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches before Close alters OpenForms; with several boxes,
                // text keeps the last one read.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }

        // Puts on PATH the stubs' explorer.exe and, before it, a program named xdg-open that writes
        // what it is handed to a file; returns that file's path.
        protected string FakeXdgOpen()
        {
            string record = Path.Combine(Dir, "opened.txt");
            string bin = Path.Combine(Dir, "bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + record + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            // Climbs five folders from the test output folder to the repository's stubs/bin; ':'
            // is the Unix PATH separator.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin"));
            Environment.SetEnvironmentVariable("PATH", bin + ":" + stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            return record;
        }

        protected static string WaitForFile(string path)
        {
            // Polls at most 100 times at 100 ms, about ten seconds; if the file never appears,
            // ReadAllText throws FileNotFoundException.
            for (int i = 0; i < 100 && !File.Exists(path); i++)
                Thread.Sleep(100);
            return File.ReadAllText(path).Trim();
        }
    }
}
