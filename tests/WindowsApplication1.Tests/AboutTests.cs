/*
 * Checks the About tab, the help dialog and the on-screen keyboard button. Each test starts the
 * main form through Viewer, invokes its handlers directly and reads its controls by field name.
 * Because of that, a renamed field or handler ends the test with an exception rather than a failed
 * assertion.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication1.Tests.Viewer;

namespace WindowsApplication1.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutTabShowsUrduEnglishAndUrduSupport()
        {
            using (MDIParent1 form = Start())
            {
                RichTextBox about = Get<RichTextBox>(form, "RTBHelp");
                // Selecting tab 2 and pumping messages once is what puts the Urdu About text into
                // RTBHelp before it is read.
                Get<TabControl>(form, "TB").SelectedIndex = 2;
                Application.DoEvents();
                Assert.StartsWith("اس پروگرام کے بارے میں", about.Text);

                // The English handler must both swap the About text and check its own menu item;
                // the Urdu handler then brings the Urdu text back.
                Click(form, "englishToolStripMenuItem_Click_2");
                Assert.StartsWith("About this program", about.Text);
                Assert.True(Get<ToolStripMenuItem>(form, "englishToolStripMenuItem").Checked);

                Click(form, "ToolStripMenuItemurdu_Click_1");
                Assert.StartsWith("اس پروگرام کے بارے میں", about.Text);

                // toolStripButton5 shows a separate Urdu Support text in the same box.
                Click(form, "toolStripButton5_Click_4");
                Assert.StartsWith("Urdu Support", about.Text);
            }
        }

        [Fact]
        public void HelpOpensTheProgramsHelp()
        {
            using (MDIParent1 form = Start())
            {
                string help = null;
                // The help window is modal, so its answer is registered before the click. The
                // timer fires inside the dialog's loop, copies the help text and closes the dialog
                // so that Click can return.
                OnDialog<frmHelp>(dialog =>
                {
                    help = Get<RichTextBox>(dialog, "RTBHelp").Text;
                    dialog.Close();
                });
                Click(form, "TSAbout_Click");
                Assert.Contains("Search: type a word", help);
            }
        }

        [Fact]
        public void KeyboardStartsTheOnScreenKeyboardAndKeepsTheSearchBox()
        {
            using (MDIParent1 form = Start())
            {
                Get<TabControl>(form, "TB").SelectedIndex = 1;
                Click(form, "cmdOSK_Click");
                // After the keyboard starts, the search box must still hold the focus.
                Assert.True(Get<TextBox>(form, "txtSearch1").Focused);
                Process[] keyboards = new Process[0];
                // Polls up to 50 times at 100 ms, about five seconds, for an xvkbd process, then
                // kills every one found so that none outlives the test.
                for (int i = 0; i < 50 && keyboards.Length == 0; i++)
                {
                    Thread.Sleep(100);
                    keyboards = Process.GetProcessesByName("xvkbd");
                }
                Assert.NotEmpty(keyboards);
                foreach (Process keyboard in keyboards) keyboard.Kill();
            }
        }
    }
}
