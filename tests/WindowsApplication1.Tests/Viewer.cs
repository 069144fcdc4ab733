/*
 * Starts MDIParent1 and drives it by reflection. Get reads any instance field by name. Call
 * invokes any instance method and then pumps messages, so UI updates land before the next
 * assertion. Click calls an event handler with a null sender and empty arguments. OnDialog has to
 * be set up before the action that opens a modal dialog, because that action does not return until
 * the dialog closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    // Drives the real MDIParent1 as Program starts it, through its own handlers.
    static class Viewer
    {
        /// <summary>
        /// These flags include non-public members, so the form's controls and handlers can be
        /// reached by name.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static MDIParent1 Start()
        {
            // Showing the form and pumping once lets the trees and first page fill before a test
            // reads them.
            MDIParent1 form = new MDIParent1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            // A wrong name makes GetField return null and the call throw NullReferenceException; a
            // wrong T fails at the cast.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, All).Invoke(o, args);
            Application.DoEvents();
        }

        public static void Click(object o, string handler)
        {
            // Passes a null sender and EventArgs.Empty, the shape of a standard EventHandler call.
            Call(o, handler, null, EventArgs.Empty);
        }

        public static RichTextBox Page(MDIParent1 form)
        {
            return Get<RichTextBox>(form, "richTextBox1");
        }

        public static string Status(MDIParent1 form, string label)
        {
            return Get<ToolStripStatusLabel>(form, label).Text;
        }

        public static void Select(MDIParent1 form, string tree, params int[] path)
        {
            TreeView tv = Get<TreeView>(form, tree);
            TreeNode node = tv.Nodes[path[0]];
            // path is a root index, optionally followed by a child index. Setting SelectedNode
            // raises the tree's selection event, and pumping lets its handling finish.
            if (path.Length > 1) node = node.Nodes[path[1]];
            tv.SelectedNode = node;
            Application.DoEvents();
        }

        // the colour of the text at a reference such as "(2:3)"
        public static Color ColorAt(RichTextBox box, string text)
        {
            // Puts the caret one character into the text, inside the parentheses, and reads the
            // colour there. If the text is absent, IndexOf gives -1 and the caret lands at 0.
            box.Select(box.Text.IndexOf(text) + 1, 0);
            return box.SelectionColor;
        }

        // Answers the next modal dialog of type T once it is open.
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's own loop,
            // so it can answer the dialog while ShowDialog holds the caller.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible modal form of type T counts. Until one appears the timer polls
                // every 50 ms; it stops before answering, so it answers once.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }
    }
}
