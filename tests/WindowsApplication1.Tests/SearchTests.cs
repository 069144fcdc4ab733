/*
 * Exercises the Search tab. Search fills the word box, optionally sets the language, runs the
 * search handler and returns the result box. ClickResult puts the caret on a result reference and
 * invokes the mouse-click handler. The assertions pin the count label, which ayas appear and how
 * often, their colour and alignment, that pattern and quote characters find nothing, and that
 * clicking a result opens the aya in the fixed, sura and para view modes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication1.Tests.Viewer;

namespace WindowsApplication1.Tests
{
    public class SearchTests
    {
        static RichTextBox Search(MDIParent1 form, string word, string language)
        {
            // Switches to tab 1 as a user would before searching; a null language leaves the combo
            // box as it is.
            Get<TabControl>(form, "TB").SelectedIndex = 1;
            Get<TextBox>(form, "txtSearch1").Text = word;
            if (language != null) Get<ComboBox>(form, "cmbLang").Text = language;
            Click(form, "cmdSearch_Click");
            return Get<RichTextBox>(form, "RTSearch");
        }

        [Fact]
        public void SearchShowsEveryAyaWithTheWord()
        {
            using (MDIParent1 form = Start())
            {
                // Searches for the word already in the box at start-up, with the preselected
                // language; the label shows it as 'نماز' found twice.
                RichTextBox results = Search(form, Get<TextBox>(form, "txtSearch1").Text, null);
                Assert.Equal("The word(s) & 'نماز' appears 2 time(s).", Get<Label>(form, "label1").Text);
                // Each matching aya gives three result lines ending in its reference, so 2:3 and
                // 3:2 count 3 each, while 1:1 does not appear at all.
                Assert.Equal(3, results.Lines.Count(l => l.EndsWith("(2:3)")));
                Assert.Equal(3, results.Lines.Count(l => l.EndsWith("(3:2)")));
                Assert.DoesNotContain("(1:1)", results.Text);
                // The reference is blue, the first line is right-aligned, and the four characters
                // of the found word carry a yellow background.
                Assert.Equal(Color.Blue, ColorAt(results, "(3:2)"));
                results.Select(0, 0);
                Assert.Equal(HorizontalAlignment.Right, results.SelectionAlignment);
                results.Select(results.Text.IndexOf("نماز"), 4);
                Assert.Equal(Color.Yellow, results.SelectionBackColor);

                results = Search(form, "prayer", "ENGLISH");
                Assert.Equal("The word(s) & 'prayer' appears 2 time(s).", Get<Label>(form, "label1").Text);
                Assert.Contains("Sample English text of aya 2 of Sample Three, where prayer is named.\u200E (3:2)", results.Lines);
            }
        }

        [Fact]
        public void SearchTakesWildcardsAndQuotesAsText()
        {
            using (MDIParent1 form = Start())
            {
                // Each of these strings must count 0 hits, so '%', a leading quote and '[S]' are
                // matched as literal characters rather than as patterns.
                Search(form, "%", "ENGLISH");
                Assert.Equal("The word(s) & '%' appears 0 time(s).", Get<Label>(form, "label1").Text);
                Search(form, "'s", "ENGLISH");
                Assert.Equal("The word(s) & ''s' appears 0 time(s).", Get<Label>(form, "label1").Text);
                Search(form, "[S]ample", "ENGLISH");
                Assert.Equal("The word(s) & '[S]ample' appears 0 time(s).", Get<Label>(form, "label1").Text);
            }
        }

        [Fact]
        public void EmptySearchAsksForText()
        {
            using (MDIParent1 form = Start())
            {
                string shown = null;
                // An empty search must raise a message box, whose text is read through its
                // msgbox_text field before it is closed; the result box must stay empty
                // afterwards.
                OnDialog<Form>(dialog =>
                {
                    shown = Get<string>(dialog, "msgbox_text");
                    dialog.Close();
                });
                Search(form, "", "URDU");
                Assert.Equal("Please Enter some Text.", shown);
                Assert.Equal("", Get<RichTextBox>(form, "RTSearch").Text);
            }
        }

        static void ClickResult(MDIParent1 form, string reference)
        {
            RichTextBox results = Get<RichTextBox>(form, "RTSearch");
            // Puts the caret two characters into the reference, inside the parentheses. Because
            // the click is sent at (0,0), only the caret can tell the handler which result was
            // clicked.
            results.Select(results.Text.IndexOf(reference) + 2, 0);
            Call(form, "RTSearch_MouseClick", results, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        [Fact]
        public void ResultClickShowsTheAyaInEachMode()
        {
            using (MDIParent1 form = Start())
            {
                Search(form, "prayer", "ENGLISH");
                ClickResult(form, "(3:2)");
                // A click goes back to tab 0; in the default fixed mode the page then starts at
                // the clicked aya, which is coloured blue.
                Assert.Equal(0, Get<TabControl>(form, "TB").SelectedIndex);
                Assert.StartsWith("نص مبسط تجريبي للآية الثانية من السورة التجريبية الثالثة", Page(form).Text);
                Assert.Equal(Color.Blue, ColorAt(Page(form), "(3:2)"));

                // Each mode needs a fresh search because the click left tab 1. In sura mode the
                // page holds the whole of sura 2, including 2:6; in para mode 3:2 brings up para
                // 2.
                Click(form, "suraToolStripMenuItem_Click");
                Search(form, "prayer", "ENGLISH");
                ClickResult(form, "(2:3)");
                Assert.Contains("(2:6)", Page(form).Text);
                Assert.Equal("Sura No: 2", Status(form, "TSNo1"));
                Assert.Equal(Color.Blue, ColorAt(Page(form), "(2:3)"));

                Click(form, "paraToolStripMenuItem_Click");
                Search(form, "prayer", "ENGLISH");
                ClickResult(form, "(3:2)");
                Assert.Equal("Para No: 2", Status(form, "TSNo1"));
                Assert.Equal(Color.Blue, ColorAt(Page(form), "(3:2)"));
            }
        }
    }
}
