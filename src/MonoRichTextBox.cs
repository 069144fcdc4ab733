using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsApplication1
{
    // The viewer's and the search box's RichTextBox under Mono's Windows Forms. It answers these faults of
    // Mono's RichTextBox that MDIParent1's display code meets (on Windows the plain RichTextBox does):
    // 1. Setting SelectionFont, SelectionColor or SelectionBackColor with the caret at the end of a
    //    right-aligned line throws IndexOutOfRangeException from Document.UpdateView, after the format
    //    is applied.
    // 2. A font or colour set on an empty selection at the end of a non-empty line is not carried to the
    //    text inserted next: that text keeps the previous run's format.
    // So a format set on an empty selection is kept and given to the text inserted next.
    // 3. Once Mono has found a font kerned, it measures each line that starts in that font by whole
    //    prefixes in each run's own font, so a line that mixes fonts is measured too short and a
    //    right-aligned line runs past the right edge. Mono's list of kerned fonts is kept empty.
    // 4. When Mono lays out again a line that it had wrapped, it drops the height of the text before the
    //    wrap, so lines are drawn over each other. Once the caller has written or formatted the text, and
    //    before it scrolls to the caret, the whole text is laid out again from unwrapped lines.
    // 5. Mono lays the text out for the width it has before its vertical scroll bar shows, and does not
    //    lay it out again when the bar takes its room: right-aligned lines run past the right edge.
    //    The bar is always shown.
    // 6. Mono ignores RightToLeft for a paragraph whose alignment is not set: it stands at the left edge.
    //    An emptied right-to-left box starts right-aligned.
    public class MonoRichTextBox : System.Windows.Forms.RichTextBox
    {
        private class NoKerningFonts : Hashtable
        {
            public override void Add(object key, object value)
            {
            }
        }

        static MonoRichTextBox()
        {
            Type tLine = typeof(RichTextBox).Assembly.GetType("System.Windows.Forms.Line");
            FieldInfo fKerning = tLine == null ? null : tLine.GetField("kerning_fonts", BindingFlags.Static | BindingFlags.NonPublic);
            if (fKerning != null && fKerning.FieldType == typeof(Hashtable))
                fKerning.SetValue(null, new NoKerningFonts());
        }

        // fault 5
        public MonoRichTextBox()
        {
            ScrollBars = RichTextBoxScrollBars.ForcedVertical;
        }

        private Font mFont = null;
        private Color mColor = Color.Empty;
        private Color mBackColor = Color.Empty;
        private bool mLayoutPending = false;

        public new Font SelectionFont
        {
            get { return base.SelectionFont; }
            set
            {
                if (SelectionLength == 0)
                    mFont = value;
                else
                    Format(value, Color.Empty, Color.Empty);
            }
        }

        public new Color SelectionColor
        {
            get { return base.SelectionColor; }
            set
            {
                if (SelectionLength == 0)
                    mColor = value;
                else
                    Format(null, value, Color.Empty);
            }
        }

        public new Color SelectionBackColor
        {
            get { return base.SelectionBackColor; }
            set
            {
                if (SelectionLength == 0)
                    mBackColor = value;
                else
                    Format(null, Color.Empty, value);
            }
        }

        public override string SelectedText
        {
            get { return base.SelectedText; }
            set
            {
                int iStart = SelectionStart;
                base.SelectedText = value;
                int iEnd = SelectionStart;
                Select(iStart, iEnd - iStart);
                Format(mFont, mColor, mBackColor);
                Select(iEnd, 0);
            }
        }

        // fault 6
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (value == "" && RightToLeft == RightToLeft.Yes)
                    base.SelectionAlignment = HorizontalAlignment.Right;
            }
        }

        // the text is laid out before Mono looks for the caret (fault 4)
        public new void ScrollToCaret()
        {
            LayOut();
            base.ScrollToCaret();
        }

        // switching WordWrap unwraps the whole text and lays it out again (fault 4)
        private void LayOut()
        {
            if (!mLayoutPending)
                return;
            mLayoutPending = false;
            WordWrap = !WordWrap;
            WordWrap = !WordWrap;
        }

        private void Format(Font font, Color color, Color backColor)
        {
            try
            {
                if (font != null)
                    base.SelectionFont = font;
            }
            catch (IndexOutOfRangeException)
            {
            }
            try
            {
                if (!color.IsEmpty)
                    base.SelectionColor = color;
            }
            catch (IndexOutOfRangeException)
            {
            }
            try
            {
                if (!backColor.IsEmpty)
                    base.SelectionBackColor = backColor;
            }
            catch (IndexOutOfRangeException)
            {
            }
            if (IsHandleCreated && !mLayoutPending)
            {
                mLayoutPending = true;
                BeginInvoke(new MethodInvoker(LayOut));
            }
        }
    }
}
