/*
 * Drives Form1's file list through drops, the add dialog, its menu items and the option that ends
 * Office processes, then reads back what is listed. The checks show that the list is grouped by
 * type in the order docx, xlsx, pptx, txt, html, xml, not in drop order. Label27 is hidden once
 * files are listed and shows again after clearing.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FileReAID.Tests
{
    public class FileListTests : FormTest
    {
        [Fact]
        public void DroppedFilesAreListedByTypeWithoutLockFilesOrUntickedTypes()
        {
            string txt = Write("a.txt"), xml = Write("b.xml"), html = Write("c.html"), pptx = Write("d.pptx"), xlsx = Write("e.xlsx"), docx = Write("f.docx");
            Write("~$g.docx");
            // The ~$ lock file and the .pdf are dropped too, and neither is listed.
            Drop(txt, xml, html, pptx, xlsx, docx, Dir + "\\~$g.docx", Write("h.pdf"));
            Assert.Equal(new[] { docx, xlsx, pptx, txt, html, xml }, Listed());
            Assert.False(Form.Label27.Visible);

            Form.TXTToolStripMenuItem.PerformClick();
            Assert.False(Form.TXTToolStripMenuItem.Checked);
            Drop(txt, docx);
            // With TXT unticked, only the docx is added, and it is listed a second time although
            // it is already there: 6 + 1 = 7.
            Assert.Equal(7, Listed().Count);
            Assert.Equal(docx, Listed().Last());
        }

        [Fact]
        public void DroppedFolderListsEachMatchingFileOnce()
        {
            string[] files = { Write("x/a.docx"), Write("x/sub/b.doc"), Write("x/sub/c.txt"), Write("x/d.xml") };
            Write("x/sub/e.pdf");
            Drop(Path.Combine(Dir, "x"));
            // Both sides are sorted, so only which files are listed is checked. b.doc shows that
            // .doc files count, and e.pdf is left out.
            Assert.Equal(files.OrderBy(f => f), Listed().OrderBy(f => f));
            Assert.False(Form.Label1.Visible);
        }

        [Fact]
        public void AddDialogListsTheChosenFiles()
        {
            string txt = Write("a.txt"), docx = Write("b.docx");
            // Reads FileDialog's private fields form, fileNameComboBox and openSaveButton from the
            // WinForms in use. The dialog is modal, so a timer on the same thread is what acts
            // while it is open.
            var dialog = (Form)typeof(FileDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form.OpenFileDialog1);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Polls every 100 ms until the dialog shows, then types both paths, quoted and
            // separated by a space, and presses Open. Stopping first keeps the timer from firing
            // again.
            timer.Tick += (s, e) =>
            {
                if (!dialog.Visible)
                    return;
                timer.Stop();
                var field = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance);
                ((ComboBox)field.GetValue(Form.OpenFileDialog1)).Text = "\"" + txt + "\" \"" + docx + "\"";
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form.OpenFileDialog1)).PerformClick();
            };
            timer.Start();
            // Returns only when the dialog has closed, so the timer can be disposed right after.
            Form.添加文件ToolStripMenuItem.PerformClick();
            timer.Dispose();
            // Grouped by type, docx before txt, whatever order the names were typed in.
            Assert.Equal(new[] { docx, txt }, Listed());
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowsAndClearEmptiesTheList()
        {
            string a = Write("a.txt"), b = Write("b.txt"), c = Write("c.txt");
            Drop(a, b, c);
            Form.DGV1.ClearSelection();
            // Only row 1, b, is selected, so the delete leaves a and c.
            Form.DGV1.Rows[1].Selected = true;
            Form.删除ToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { a, c }, Listed());

            // A nonzero value, so that the check below shows clearing resets the bar to 0.
            Form.ToolStripProgressBar1.Value = 50;
            Form.清空ToolStripMenuItem.PerformClick();
            Assert.Empty(Listed());
            Assert.True(Form.Label27.Visible);
            Assert.Equal(0, Form.ToolStripProgressBar1.Value);
        }

        [Fact]
        public void OpenHandsTheFileToExplorer()
        {
            Assert.Equal("请您添加文件！", MessageOf(() => Form.打开文件ToolStripMenuItem.PerformClick()));

            string record = FakeXdgOpen();
            // The space in the name checks that the path reaches the opener whole; WaitForFile
            // reads the record file FakeXdgOpen gave.
            string a = Write("a b.txt");
            Drop(a);
            Form.打开文件ToolStripMenuItem.PerformClick();
            Assert.Equal(a, WaitForFile(record));
        }

        [Fact]
        public void CopyPutsTheFileOnTheClipboard()
        {
            Assert.Equal("请您添加文件！", MessageOf(() => Form.复制文件ToolStripMenuItem.PerformClick()));

            string a = Write("a.txt"), b = Write("b.txt");
            Drop(a, b);
            // Row 1 is made current, and only its file, b, goes to the clipboard.
            Form.DGV1.CurrentCell = Form.DGV1[0, 1];
            Form.复制文件ToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { b }, Clipboard.GetFileDropList().Cast<string>());
        }

        [Fact]
        public void CloseOfficeProcessesEndsOnlyOfficeNames()
        {
            // Both are copies of sleep, named so that only the first looks like an Office process.
            // The second must survive and is killed by the test itself.
            var word = StartCopyOfSleep("WINWORD");
            var other = StartCopyOfSleep("NOTWORD");
            Form.关闭后台Office进程ToolStripMenuItem.PerformClick();
            Assert.True(word.WaitForExit(5000));
            Assert.False(other.HasExited);
            other.Kill();
        }

        private Process StartCopyOfSleep(string name)
        {
            string path = Path.Combine(Dir, name);
            File.Copy("/bin/sleep", path);
            Process.Start("chmod", "+x " + path).WaitForExit();
            // Sleeps 30 seconds, longer than the 5-second wait. The 300 ms pause gives the process
            // time to start before the menu item looks for it.
            var process = Process.Start(path, "30");
            Thread.Sleep(300);
            return process;
        }
    }
}
