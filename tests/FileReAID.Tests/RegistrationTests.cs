/*
 * Checks the registration panel's buttons, that a wrong code is refused without registering, that
 * the serial repeats, and Module1's INI reading and writing.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FileReAID.Tests
{
    public class RegistrationTests : FormTest
    {
        /// <summary>
        /// The form's rflag, read by name.
        /// </summary>
        private bool Registered => (bool)Field("rflag");

        [Fact]
        public void PanelButtonsAndAWrongCode()
        {
            Form.ToolStripSplitButton1.PerformButtonClick();
            Assert.True(Form.GroupBox5.Visible);

            Form.ButtonCopy.PerformClick();
            Assert.Equal(Form.TextBoxSN.Text, Clipboard.GetText());

            Assert.Contains("注册码错误", MessageOf(() => Form.ButtonSignin.PerformClick()));
            // The shown serial with FiRe added is still refused: rflag stays false and sec3, pre1
            // stays unwritten.
            Clipboard.SetText(Form.TextBoxSN.Text + "FiRe");
            Form.ButtonPaste.PerformClick();
            Assert.Equal(Form.TextBoxSN.Text + "FiRe", Form.TextBoxRe.Text);
            Assert.Contains("注册码错误", MessageOf(() => Form.ButtonSignin.PerformClick()));
            Assert.False(Registered);
            Assert.Equal("", Module1.GetStrFromINI("sec3", "pre1", "", Module1.inifile));

            Form.ButtonHide.PerformClick();
            Assert.False(Form.GroupBox5.Visible);
        }

        [Fact]
        public void SerialStaysTheSameFromRunToRun()
        {
            // udisk starts true so the test can see GetSUID set it; the test expects its folder
            // not to be on a removable drive.
            bool udisk = true;
            Assert.Equal(Module1.GetSUID(ref udisk), Module1.GetSUID(ref udisk));
            Assert.False(udisk);
        }

        [Fact]
        public void IniKeysAreWrittenInTheirSectionAndReadBack()
        {
            File.WriteAllText(Module1.inifile, "[sec1]\nWPSMode=False\n\n[sec2]\nx=1\n");
            // sec1 lacks DefaultPPTdoc, so it goes in after WPSMode=False, ahead of the blank
            // line.
            Module1.WriteStrINI("sec1", "DefaultPPTdoc", "True", Module1.inifile);
            // The lower-case wpsmode still finds WPSMode=False and overwrites it.
            Module1.WriteStrINI("sec1", "wpsmode", "True", Module1.inifile);
            // sec3 does not exist, so [sec3] and x=3 are appended, and sec2's x stays 1.
            Module1.WriteStrINI("sec3", "x", "3", Module1.inifile);

            Assert.Equal("True", Module1.GetStrFromINI("sec1", "WPSMode", "", Module1.inifile));
            Assert.Equal("True", Module1.GetStrFromINI("sec1", "DefaultPPTdoc", "", Module1.inifile));
            Assert.Equal("1", Module1.GetStrFromINI("sec2", "x", "", Module1.inifile));
            Assert.Equal("3", Module1.GetStrFromINI("sec3", "x", "", Module1.inifile));
            Assert.Equal("none", Module1.GetStrFromINI("sec2", "y", "none", Module1.inifile));
            // A missing key or a missing file gives the default.
            Assert.Equal("none", Module1.GetStrFromINI("sec1", "x", "none", Path.Combine(Dir, "missing.ini")));
        }
    }
}
