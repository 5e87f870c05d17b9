/*
 * Checks that the help menu items and help buttons run and that the files they point to ship
 * beside the executable. It also checks that the -lang switch gives an English interface and that
 * resetting the UI culture brings Russian back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CalculatorCoreModule;
using CalculatorGUI;
using Xunit;

namespace CalculatorTests
{
    public class HelpAndLanguageTests
    {
        [Fact]
        public void HelpLinksAndTheirTargetsBesideTheExe()
        {
            string old = Directory.GetCurrentDirectory();
            // The current directory is moved to the test's base directory for the handlers and put
            // back in finally.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                Ui.Run(() =>
                {
                    Form1 w = WindowTests.NewWindow();
                    // Each handler is called by name; the test passes as long as none of them
                    // throws.
                    foreach (string handler in new[] { "miHelp_Click", "miHomepage_Click", "miOnlineHelp_Click", "miSourceRepo_Click", "miLicense_Click" })
                        Ui.Click(w, handler);
                    Ui.Click(new CalculateListForm(), "bHelp_Click");
                    Ui.Click(new InterpForm(), "bHelp_Click");
                    Ui.Click(new ApproxForm(), "bHelp_Click");
                    string exeDir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
                    foreach (string target in new[] { "help/index.htm", "help/lists.htm", "help/processing.htm", "license.txt" })
                        Assert.True(File.Exists(Path.Combine(exeDir, target)), target);
                    // The About box is closed with OK; the first text it showed must mention the
                    // MIT license.
                    var about = Ui.Answering(() => Ui.Click(w, "bAbout_Click"), Ui.Press(DialogResult.OK));
                    Assert.Contains("MIT", about[0]);
                    w.Close();
                });
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
            }
        }

        [Fact]
        public void EnglishInterfaceFromCommandLine()
        {
            Ui.Run(() =>
            {
                try
                {
                    // A "-lang en" pair on the command line switches the interface to English
                    // before the window is built.
                    Localization.ProcessCommandLine(new[] { "CalculatorGUI.exe", "-lang", "en" });
                    Assert.True(Localization.IsMuiEnabled);
                    Form1 w = WindowTests.NewWindow();
                    Assert.Equal("Workplace", Ui.Get<ToolStripMenuItem>(w, "miWorkplace").Text);
                    Assert.Equal("Engineering calculator", w.Text);
                    Assert.Equal("Error", RES.Messages_Error);
                    ConstantsForm c = new ConstantsForm();
                    c.Show();
                    Assert.Equal("Value", Ui.Get<ColumnHeader>(c, "cValue").Text);
                    c.Close();
                    w.Close();
                }
                finally
                {
                    // finally restores the Russian UI culture, and a window made after that must
                    // show the Russian menu text again.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
                }
                Form1 ru = WindowTests.NewWindow();
                Assert.Equal("Рабочее место", Ui.Get<ToolStripMenuItem>(ru, "miWorkplace").Text);
                ru.Close();
            });
        }
    }
}
