/*
 * Checks the main window's start-up state, plain-text replacement, the unregistered file limit,
 * the about box and the shipped settings. Replace's first flag acts as match case: the same pairs
 * leave "Price (old)" alone when it is true and change it when it is false.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace FileReAID.Tests
{
    public class MainWindowTests : FormTest
    {
        [Fact]
        public void StartShowsTheSerialAndWritesItToTheIniFile()
        {
            // GetSUID's hex digits followed by FiRe; the same text must be stored under sec3,
            // psn1.
            Assert.Matches("^[0-9A-F]+FiRe$", Form.TextBoxSN.Text);
            Assert.Equal(Form.TextBoxSN.Text, Module1.GetStrFromINI("sec3", "psn1", "", Module1.inifile));
            Assert.NotNull(Form.PictureBox1.Image);
        }

        [Fact]
        public void TextFilesFollowTheCaseOption()
        {
            string a = Write("a.txt", "Price (old) is 1.5 and price is 1x5");
            string b = Write("b.html", "<p>Price (old)</p>");
            string c = Path.Combine(Dir, "c.xml");
            File.WriteAllText(c, "<p>价格 1.5</p>", Encoding.Unicode);
            // A null replacement deletes, so "1x5" goes. "1.5" and "(old)" are matched literally,
            // or "1.5" would also have turned "1x5" into 2.
            AddPairs("price (old)", "cost", "1.5", "2", "1x5", null);

            Replace(true, false, a, b, c);
            Assert.Equal("Price (old) is 2 and price is ", Read(a));
            // c.xml, written as UTF-16 with its byte order mark, keeps both after the change.
            Assert.Equal(Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes("<p>价格 2</p>")), File.ReadAllBytes(c));
            Assert.Equal("<p>Price (old)</p>", Read(b));
            Assert.Equal("已完成", Form.ToolStripStatusLabel1.Text);

            Replace(false, false, a, b);
            Assert.Equal("cost is 2 and price is ", Read(a));
            Assert.Equal("<p>cost</p>", Read(b));
        }

        [Fact]
        public void UnregisteredCopyChangesOnlyTheFirstThreeFiles()
        {
            Assert.Equal("请先添加文件！", MessageOf(() => Form.BtnStart.PerformClick()));

            AddPairs("old", "new");
            var files = new string[5];
            // Five files with the same text; unregistered, only indexes 0 to 2 change.
            for (int i = 0; i < 5; i++)
                files[i] = Write(i + ".xml", "<a>old</a>");
            Replace(true, false, files);
            for (int i = 0; i < 5; i++)
                Assert.Equal(i < 3 ? "<a>new</a>" : "<a>old</a>", Read(files[i]));
        }

        [Fact]
        public void SettingsButtonOpensTheAboutFormAndTheIniShipsBesideTheProgram()
        {
            Form.ToolStripSplitButton2.PerformButtonClick();
            Assert.True(My.MyProject.Forms.about.Visible);
            Assert.Contains("FileReAID", My.MyProject.Forms.about.Label1.Text);
            My.MyProject.Forms.about.Close();

            string shipped = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "FileReAID.ini");
            // The ini beside the build must start with WPS mode off and DefaultPPTdoc on.
            Assert.Equal("False", Module1.GetStrFromINI("sec1", "WPSMode", "", shipped));
            Assert.Equal("True", Module1.GetStrFromINI("sec1", "DefaultPPTdoc", "", shipped));
        }
    }
}
