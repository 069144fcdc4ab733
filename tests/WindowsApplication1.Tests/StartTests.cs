/*
 * Checks the state MDIParent1 reaches once it is shown. That covers the sura and para trees, the
 * default fonts and sizes, the ayas-per-page count and the first page with its status labels. Aya
 * nodes carry tags of the form sura-aya, so the sixth node under sura 2 is tagged "2-6".
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication1.Tests.Viewer;

namespace WindowsApplication1.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFillsTreesFontsAndFirstPage()
        {
            using (MDIParent1 form = Start())
            {
                TreeView tv = Get<TreeView>(form, "TV");
                TreeView tvPara = Get<TreeView>(form, "TVPara");
                Assert.Equal(new[] { "1 - Sample One", "2 - Sample Two", "3 - Sample Three" },
                    new[] { tv.Nodes[0].Text, tv.Nodes[1].Text, tv.Nodes[2].Text });
                // Sura 2 has six aya nodes; the para tree has two roots, and the second child of
                // the first root is tagged "1-2" and titled with sura 2.
                Assert.Equal(6, tv.Nodes[1].Nodes.Count);
                Assert.Equal("2-6", tv.Nodes[1].Nodes[5].Tag);
                Assert.Equal(2, tvPara.Nodes.Count);
                Assert.Equal("1-2", tvPara.Nodes[0].Nodes[1].Tag);
                Assert.Equal("2 - Sample Two", tvPara.Nodes[0].Nodes[1].Text);

                Assert.Equal("Noto Naskh Arabic", form.fontUrduText.Name);
                Assert.Equal(14f, form.fontUrduText.Size);
                Assert.Equal("DejaVu Serif", form.fontEnglishText.Name);
                Assert.Equal(20f, form.fontArabicText.Size);
                Assert.Equal(11f, tv.Font.Size);
                // miAyaCount, the number of ayas on a fixed-mode page, starts at 5.
                Assert.Equal(5, Get<int>(form, "miAyaCount"));

                RichTextBox page = Get<RichTextBox>(form, "richTextBox1");
                Assert.Contains("السورة التجريبية الأولى", page.Text);
                // The first page shows sura 1 in fixed-aya mode.
                Assert.Equal("Sura No: 1", Get<StatusStrip>(form, "statusStripNo").Items["TSNo1"].Text);
                Assert.Equal("View Mode: FIXED AYA", Get<StatusStrip>(form, "statusStripNo").Items["TSViewMode"].Text);
            }
        }
    }
}
