/*
 * Covers viewing against a small sample of three suras and two paras. The areas are the sura, para
 * and fixed-aya view modes, paging, languages, script choice, sajda and bookmark jumps, fonts and
 * sura headings. Each test starts a fresh form and drives it through its handlers. It then checks
 * the page by aya references such as "(2:3)", by status labels and by the colour, font or position
 * at chosen characters.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication1.Tests.Viewer;

namespace WindowsApplication1.Tests
{
    public class ViewerTests
    {
        [Fact]
        public void SuraShowsWholeSuraAndItsDetails()
        {
            using (MDIParent1 form = Start())
            {
                // Sura mode comes first; selecting root node 1 then shows all of sura 2 and
                // nothing of suras 1 or 3, and the status gives its number, its count of 6, its
                // place and the paras it spans.
                Click(form, "suraToolStripMenuItem_Click");
                Select(form, "TV", 1);
                string page = Page(form).Text;
                Assert.Contains("(2:1)", page);
                Assert.Contains("(2:6)", page);
                Assert.DoesNotContain("(1:4)", page);
                Assert.DoesNotContain("(3:1)", page);
                Assert.Equal("Sura No: 2", Status(form, "TSNo1"));
                Assert.Equal("Total Aya:6", Status(form, "TSCount1"));
                Assert.Equal("Place:Madani", Status(form, "TSPlace"));
                Assert.Equal("Para: 1,2", Status(form, "TSPara1"));
            }
        }

        [Fact]
        public void AyaInFixedModeShowsAPageFromThatAya()
        {
            using (MDIParent1 form = Start())
            {
                // In the default five-aya fixed mode, choosing node 2 of sura 2 shows 2:3 to 2:6
                // and runs on into 3:1. The Where keeps only the references present, so 2:2 and
                // 3:2 must be absent.
                Select(form, "TV", 1, 2);
                string page = Page(form).Text;
                Assert.Equal(new[] { "(2:3)", "(2:4)", "(2:5)", "(2:6)", "(3:1)" },
                    new[] { "(2:2)", "(2:3)", "(2:4)", "(2:5)", "(2:6)", "(3:1)", "(3:2)" }.Where(page.Contains));
            }
        }

        [Fact]
        public void PageShowsEachTextInItsOwnFontWithinTheBox()
        {
            using (MDIParent1 form = Start())
            {
                RichTextBox box = Page(form);
                // The reference is set in 8-point type, while the Arabic and the text at Sample
                // One take the form's Arabic and Urdu sizes.
                box.Select(box.Text.IndexOf("(1:2)"), 0);
                Assert.Equal(8f, box.SelectionFont.Size);
                box.Select(box.Text.IndexOf("نص مبسط"), 0);
                Assert.Equal(form.fontArabicText.Size, box.SelectionFont.Size);
                box.Select(box.Text.IndexOf("Sample One"), 0);
                Assert.Equal(form.fontUrduText.Size, box.SelectionFont.Size);

                Select(form, "TV", 1);
                // Walks the lines of sura 2 by character offset. Lines drops each newline, so
                // every step adds one. The last line is skipped because no following line exists
                // to measure against.
                int start = 0;
                foreach (string line in box.Lines)
                {
                    if (line.Length > 0 && start + line.Length < box.TextLength)
                    {
                        // Selecting the first character makes SelectionFont that line's font. Both
                        // ends of the line must fall within the client width, so no text runs off
                        // either side.
                        box.Select(start, 1);
                        Point first = box.GetPositionFromCharIndex(start);
                        Assert.InRange(first.X, 0, box.ClientSize.Width);
                        Assert.InRange(box.GetPositionFromCharIndex(start + line.Length).X, 0, box.ClientSize.Width);
                        // the line is at least as high as its font's em at 96 dpi
                        int next = box.GetFirstCharIndexFromLine(box.GetLineFromCharIndex(start) + 1);
                        // A point is 4/3 pixel at 96 dpi, so a 20-point Arabic line needs at least
                        // 26.7 pixels down to the next line.
                        Assert.True(box.GetPositionFromCharIndex(next).Y - first.Y >= box.SelectionFont.SizeInPoints * 4 / 3, line);
                    }
                    start += line.Length + 1;
                }
            }
        }

        [Fact]
        public void OpeningLineStandsAboveTheFirstAya()
        {
            using (MDIParent1 form = Start())
            {
                // The opening line, with its trailing space, must be a line of its own above 2:1,
                // and 1:1 must likewise form a whole line.
                Select(form, "TV", 1);
                string[] lines = Page(form).Lines;
                Assert.Contains("سطر الافتتاح التجريبي في بداية السورة ", lines);
                Assert.Contains("نص مبسط تجريبي للآية الأولى من السورة التجريبية الثانية (2:1)", lines);
                Select(form, "TV", 0);
                Assert.Contains("نص مبسط تجريبي للآية الأولى من السورة التجريبية الأولى (1:1)", Page(form).Lines);
            }
        }

        [Fact]
        public void ParaShowsItsAyasAndAParaSuraShowsItsPart()
        {
            using (MDIParent1 form = Start())
            {
                // Switching TB2 to its second tab must select the first para and show para 1
                // without any node click.
                Get<TabControl>(form, "TB2").SelectedIndex = 1;
                TreeView paras = Get<TreeView>(form, "TVPara");
                Assert.Same(paras.Nodes[0], paras.SelectedNode);
                Assert.Equal("Para No: 1", Status(form, "TSNo1"));
                // Para 2 runs from 2:5 to 3:4, which is six ayas, matching Total Aya:6; 2:4 still
                // belongs to para 1.
                Select(form, "TVPara", 1);
                string page = Page(form).Text;
                Assert.Contains("(2:5)", page);
                Assert.Contains("(3:4)", page);
                Assert.DoesNotContain("(2:4)", page);
                Assert.Equal("Para No: 2", Status(form, "TSNo1"));
                Assert.Equal("Para Name:Sample Para Two", Status(form, "TSName1"));
                Assert.Equal("Total Aya:6", Status(form, "TSCount1"));

                // The second child of para 1 is sura 2; selecting it shows only the part of sura 2
                // inside para 1, 2:1 to 2:4.
                Select(form, "TVPara", 0, 1);
                page = Page(form).Text;
                Assert.Contains("(2:1)", page);
                Assert.Contains("(2:4)", page);
                Assert.DoesNotContain("(1:4)", page);
                Assert.DoesNotContain("(2:5)", page);
            }
        }

        [Fact]
        public void ViewModesChangeMenuStatusAndCaptions()
        {
            using (MDIParent1 form = Start())
            {
                // Para mode sets miViewMode to 3, and the navigation buttons take mode-specific
                // captions.
                Click(form, "paraToolStripMenuItem_Click");
                Assert.Equal(3, Get<int>(form, "miViewMode"));
                Assert.True(Get<ToolStripMenuItem>(form, "paraToolStripMenuItem").Checked);
                Assert.Equal("Next Para", Get<ToolStripButton>(form, "tsLast").Text);
                Assert.Equal("View Mode: PARA", Status(form, "TSViewMode"));

                Click(form, "suraToolStripMenuItem_Click");
                Assert.Equal("Prev Sura", Get<ToolStripButton>(form, "tsFirst").Text);
                Assert.Equal("View Mode: SURA", Status(form, "TSViewMode"));
                Assert.Contains("(1:4)", Page(form).Text);

                // Choosing fixed mode opens the ayas-per-page dialog; answering 2 sets miAyaCount,
                // so the page from 1:1 holds 1:2 but not 1:3.
                OnDialog<frmAyatInput>(dialog =>
                {
                    Get<NumericUpDown>(dialog, "numAyaNo").Value = 2;
                    Get<Button>(dialog, "cmdOK").PerformClick();
                });
                Click(form, "fixedAyaToolStripMenuItem_Click");
                Assert.Equal(2, Get<int>(form, "miAyaCount"));
                Assert.True(Get<ToolStripMenuItem>(form, "fixedAyaToolStripMenuItem").Checked);
                Assert.False(Get<ToolStripMenuItem>(form, "suraToolStripMenuItem").Checked);
                Assert.Equal("Next Page", Get<ToolStripButton>(form, "tsLast").Text);
                Assert.Contains("(1:2)", Page(form).Text);
                Assert.DoesNotContain("(1:3)", Page(form).Text);
            }
        }

        [Fact]
        public void PagesTurnAndStopAtTheFirst()
        {
            using (MDIParent1 form = Start())
            {
                // With five ayas a page, sura 1's four ayas plus 2:1 fill the first page, so the
                // next page starts at 2:2 in sura 2.
                Click(form, "tsLast_Click");
                Assert.StartsWith("نص مبسط تجريبي للآية الثانية من السورة التجريبية الثانية", Page(form).Text);
                Assert.Equal("Sura No: 2", Status(form, "TSNo1"));
                // Two steps back from the second page must stop at the first page, with igSerial
                // left at 1.
                Click(form, "tsFirst_Click");
                Click(form, "tsFirst_Click");
                Assert.Contains("(1:1)", Page(form).Text);
                Assert.Equal(1, Get<int>(form, "igSerial"));

                // In sura mode, going back from sura 1 keeps giSuraNo at 1, and going forward
                // shows all of sura 2.
                Click(form, "suraToolStripMenuItem_Click");
                Click(form, "tsFirst_Click");
                Assert.Equal(1, Get<int>(form, "giSuraNo"));
                Click(form, "tsLast_Click");
                Assert.Contains("(2:6)", Page(form).Text);
                Assert.Equal("Sura No: 2", Status(form, "TSNo1"));

                // From para 1, the next page gives para 2, and two steps back stop at para 1.
                Click(form, "paraToolStripMenuItem_Click");
                Click(form, "tsLast_Click");
                Assert.Equal("Para No: 2", Status(form, "TSNo1"));
                Click(form, "tsFirst_Click");
                Click(form, "tsFirst_Click");
                Assert.Equal("Para No: 1", Status(form, "TSNo1"));
            }
        }

        [Fact]
        public void LanguagesShowJustTheirTexts()
        {
            using (MDIParent1 form = Start())
            {
                // The language is applied when the drop-down closes, so the test sets the text and
                // then calls that handler; English alone hides both Arabic and Urdu, and the
                // combined choice shows all three.
                Get<ToolStripComboBox>(form, "cmbLangTool").Text = "ENGLISH";
                Click(form, "cmbLangTool_DDClose");
                string page = Page(form).Text;
                Assert.Contains("Sample English text of aya 1 of Sample One.\u200E (1:1)", page);
                Assert.DoesNotContain("نص مبسط", page);
                Assert.DoesNotContain("اردو", page);

                Get<ToolStripComboBox>(form, "cmbLangTool").Text = "ARABIC+URDU+ENGLISH";
                Click(form, "cmbLangTool_DDClose");
                page = Page(form).Text;
                Assert.Contains("نص مبسط", page);
                Assert.Contains("اردو", page);
                Assert.Contains("Sample English", page);
            }
        }

        [Fact]
        public void ScriptChoosesUsmaniOrSimpleArabic()
        {
            using (MDIParent1 form = Start())
            {
                // The script choice, also applied on drop-down close, swaps which Arabic text the
                // page shows.
                Get<ToolStripComboBox>(form, "cmbScript").Text = "Usmani Text";
                Click(form, "cmbScript_DropDownClosed");
                Assert.Contains("نص عثماني", Page(form).Text);
                Assert.DoesNotContain("نص مبسط", Page(form).Text);
            }
        }

        [Fact]
        public void SajdaShowsItsAyaInBlueAndStopsAtTheFirst()
        {
            using (MDIParent1 form = Start())
            {
                // Going back before the first sajda leaves giSajdaNo at 0. In the sample the
                // sajdas in order are 2:3 and then 3:2, so two steps forward colour 3:2 blue and
                // leave 3:3 black, and one step back colours 2:3.
                Click(form, "TSPrevSajda_Click");
                Assert.Equal(0, Get<int>(form, "giSajdaNo"));
                Click(form, "TSNextSajda_Click");
                Click(form, "TSNextSajda_Click");
                Assert.Equal(Color.Blue, ColorAt(Page(form), "(3:2)"));
                Assert.Equal(Color.Black, ColorAt(Page(form), "(3:3)"));
                Click(form, "TSPrevSajda_Click");
                Assert.Equal(Color.Blue, ColorAt(Page(form), "(2:3)"));
                // In sura mode, a sajda jump opens the whole sura that holds it.
                Click(form, "suraToolStripMenuItem_Click");
                Click(form, "TSNextSajda_Click");
                Assert.Equal("Sura No: 3", Status(form, "TSNo1"));
                Assert.Equal(Color.Blue, ColorAt(Page(form), "(3:2)"));
            }
        }

        [Fact]
        public void ColouredAyaStandsInViewWithItsLinesApart()
        {
            using (MDIParent1 form = Start())
            {
                // Finds the start of the reference's line, the Arabic, and of the next line, the
                // Urdu. The line after the Urdu must begin within the visible height, and the
                // Arabic-to-Urdu gap must be at least the Arabic font's height.
                void AssertInViewAndApart(string reference)
                {
                    RichTextBox box = Page(form);
                    int arabic = box.Text.LastIndexOf('\n', box.Text.IndexOf(reference)) + 1;
                    int urdu = box.Text.IndexOf('\n', arabic) + 1;
                    Assert.InRange(box.GetPositionFromCharIndex(box.Text.IndexOf('\n', urdu) + 1).Y, 0, box.ClientSize.Height);
                    Assert.True(box.GetPositionFromCharIndex(urdu).Y - box.GetPositionFromCharIndex(arabic).Y >= form.fontArabicText.Height);
                    Assert.Equal(Color.Blue, ColorAt(box, reference));
                }

                Click(form, "paraToolStripMenuItem_Click");
                // Sura index 1 with aya index 4 is 2:5, which in para mode falls inside para 2.
                OnDialog<frmBookMark>(dialog =>
                {
                    Get<ComboBox>(dialog, "cmbSurah").SelectedIndex = 1;
                    Get<ComboBox>(dialog, "cmbAya").SelectedIndex = 4;
                    Get<Button>(dialog, "cmdOK").PerformClick();
                });
                Click(form, "TSBookMark_Click");
                AssertInViewAndApart("(2:5)");

                // A 26-point Arabic font, set directly on the field, must still keep the next
                // coloured aya, sajda 2:3, in view with its lines apart.
                form.fontArabicText = new Font(form.fontArabicText.FontFamily, 26);
                Click(form, "TSNextSajda_Click");
                AssertInViewAndApart("(2:3)");
            }
        }

        [Fact]
        public void BookmarkGoesToTheChosenAya()
        {
            using (MDIParent1 form = Start())
            {
                // Cancel must leave the page unchanged; so must OK with a sura chosen but no aya.
                string first = Page(form).Text;
                OnDialog<frmBookMark>(dialog => Get<Button>(dialog, "cmdCancel").PerformClick());
                Click(form, "TSBookMark_Click");
                Assert.Equal(first, Page(form).Text);

                OnDialog<frmBookMark>(dialog =>
                {
                    Get<ComboBox>(dialog, "cmbSurah").SelectedIndex = 2;
                    Get<Button>(dialog, "cmdOK").PerformClick();
                });
                Click(form, "TSBookMark_Click");
                Assert.Equal(first, Page(form).Text);

                // Sura index 2 with aya index 1 is 3:2; the fixed-mode page then starts there,
                // with 3:2 blue and the status on sura 3.
                OnDialog<frmBookMark>(dialog =>
                {
                    Get<ComboBox>(dialog, "cmbSurah").SelectedIndex = 2;
                    Get<ComboBox>(dialog, "cmbAya").SelectedIndex = 1;
                    Get<Button>(dialog, "cmdOK").PerformClick();
                });
                Click(form, "TSBookMark_Click");
                Assert.StartsWith("نص مبسط تجريبي للآية الثانية من السورة التجريبية الثالثة", Page(form).Text);
                Assert.Equal(Color.Blue, ColorAt(Page(form), "(3:2)"));
                Assert.Equal("Sura No: 3", Status(form, "TSNo1"));
            }
        }

        [Fact]
        public void FontsApplyOnOkAndANewIndexFontReloadsTheTrees()
        {
            using (MDIParent1 form = Start())
            {
                // The first tree node is kept to tell whether the trees get rebuilt. Cancel must
                // discard the changed English size, which stays at 12.
                TreeNode firstNode = Get<TreeView>(form, "TV").Nodes[0];
                OnDialog<FrmFontSelection>(dialog =>
                {
                    Get<NumericUpDown>(dialog, "numEnglish").Value = 16;
                    Get<Button>(dialog, "cmdCancel").PerformClick();
                });
                Click(form, "TSFontSelection_Click");
                Assert.Equal(12f, form.fontEnglishText.Size);

                OnDialog<FrmFontSelection>(dialog =>
                {
                    Get<NumericUpDown>(dialog, "numUrdu").Value = 18;
                    Get<Button>(dialog, "cmdOK").PerformClick();
                });
                // OK with a new Urdu size must apply it to the page at once and keep the same tree
                // nodes.
                Click(form, "TSFontSelection_Click");
                Assert.Equal(18f, form.fontUrduText.Size);
                RichTextBox box = Page(form);
                box.Select(box.Text.IndexOf("Sample One"), 0);
                Assert.Equal(18f, box.SelectionFont.Size);
                Assert.Same(firstNode, Get<TreeView>(form, "TV").Nodes[0]);

                OnDialog<FrmFontSelection>(dialog =>
                {
                    Get<NumericUpDown>(dialog, "numSurahIndex").Value = 14;
                    Get<Button>(dialog, "cmdOK").PerformClick();
                });
                // A new index font size must rebuild both trees, with the same node counts and the
                // new size.
                Click(form, "TSFontSelection_Click");
                Assert.NotSame(firstNode, Get<TreeView>(form, "TV").Nodes[0]);
                Assert.Equal(3, Get<TreeView>(form, "TV").Nodes.Count);
                Assert.Equal(2, Get<TreeView>(form, "TVPara").Nodes.Count);
                Assert.Equal(14f, Get<TreeView>(form, "TVPara").Font.Size);
            }
        }

        [Fact]
        public void SuraHeadingReplacesTheLinesAndBack()
        {
            using (MDIParent1 form = Start())
            {
                // The heading option toggles: switched on, sura 2 shows its heading with no =====
                // lines; switched off again, sura 3 shows them.
                Click(form, "displaySuraHeadingToolStripMenuItem_Click");
                Select(form, "TV", 1);
                Assert.DoesNotContain("=====", Page(form).Text);
                Assert.Contains("السورة التجريبية الثانية", Page(form).Text);
                Click(form, "displaySuraHeadingToolStripMenuItem_Click");
                Select(form, "TV", 2);
                Assert.Contains("=====", Page(form).Text);
            }
        }
    }
}
