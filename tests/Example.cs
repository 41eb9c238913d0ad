using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pub.WinForm.Example;

namespace Pub.WinForm.Tests
{
    /// <summary>
    /// Opens the example's form, as a user starts it, and answers its modal dialogs as a user would.
    /// </summary>
    static class Example
    {
        public static Form Open(out RichTextBoxExToolBox bar, out RichTextBoxEx box)
        {
            Form form = new FormMain();
            form.Show();
            bar = form.Controls.OfType<RichTextBoxExToolBox>().Single();
            box = form.Controls.OfType<RichTextBoxEx>().Single();
            return form;
        }

        /// <summary>
        /// Calls answer with the next modal dialog that opens; the dialog is found by a WinForms
        /// timer, which runs inside the dialog's own message loop. It answers on the fifth tick
        /// that sees the dialog: Mono's file dialog deadlocks when closed while it still draws
        /// thumbnails of the pictures in its folder.
        /// </summary>
        public static Timer Answer(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            int seen = 0;
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null && ++seen == 5)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T;
                if (found == null || !match(found))
                {
                    found = Find(child, match);
                }
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static void Press(Form dialog, string text)
        {
            Find<Button>(dialog, b => b.Text == text).PerformClick();
        }

        /// <summary>Types the file name into an open or save dialog and presses its accept button.</summary>
        public static void Choose(Form fileDialog, string fileName)
        {
            Find<ComboBox>(fileDialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            ((Button)fileDialog.AcceptButton).PerformClick();
        }

        /// <summary>Picks the colour in a colour dialog and presses OK or Cancel.</summary>
        public static void Pick(Form colorDialog, Color color, string button)
        {
            Find<Panel>(colorDialog, p => p.GetType() == typeof(Panel)).BackColor = color;
            Press(colorDialog, button);
        }

        public static PrintDocument PrintDocument(RichTextBoxExToolBox bar)
        {
            return (PrintDocument)typeof(RichTextBoxExToolBox).GetField("printDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);
        }
    }

    /// <summary>
    /// The example's toolbar and editor, and one folder for the files a test makes. The folder
    /// stays: Mono's file dialog opens in the last folder used and fails when it is gone.
    /// </summary>
    public abstract class ExampleTests : IDisposable
    {
        protected RichTextBoxExToolBox bar;
        protected RichTextBoxEx box;
        protected readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Pub.WinForm.Tests")).FullName;

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Delete(file);
            }
        }
    }
}
