/*
 * Checks each toolbar control against the editor. The tests cover the state shown for the
 * selection, the clipboard, saving, page setup, font, style, alignment and colour changes, plus a
 * toolbar with no editor attached. Tests select text before acting, since the commands apply to
 * the selection. Modal dialogs are answered by an Example.Answer timer armed before the click.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Pub.WinForm.Tests
{
    public class RichTextBoxExToolBoxTests : ExampleTests
    {
        [Fact]
        public void ShowsTheSelectionStateAsTheCaretMoves()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "plain styled";
                // Styles only "styled" (characters 6 to 11), leaving "plain " at its defaults for
                // the last check.
                box.Select(6, 6);
                box.SelectionFont = new Font(box.Font.FontFamily, 20, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                box.SelectionColor = Color.Red;
                box.SelectionBackColor = Color.Yellow;
                box.SelectionAlignment = HorizontalAlignment.Right;

                // The caret moves away first, so that selecting inside the styled word is a change
                // of selection.
                box.Select(0, 0);
                // Characters 7 and 8 lie inside "styled", so every style toggle must read as on.
                box.Select(7, 2);
                Assert.True(bar.btn加粗.Checked && bar.btn倾斜.Checked && bar.btn下划线.Checked && bar.btn右对齐.Checked);
                Assert.False(bar.btn左对齐.Checked);
                // The size list holds strings, so 20 is compared as "20".
                Assert.Equal("20", bar.txt字体大小.SelectedItem);
                Assert.Equal(box.Font.Name, bar.txt字体.SelectedItem);
                Assert.Equal(Color.Red.ToArgb(), bar.btn前景色.ForeColor.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), bar.btn背景色.BackColor.ToArgb());

                // Characters 1 and 2 lie in "plain", so all the toggles must clear.
                box.Select(1, 2);
                Assert.False(bar.btn加粗.Checked || bar.btn倾斜.Checked || bar.btn下划线.Checked);
            }
        }

        [Fact]
        public void CutCopyAndPaste()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "one two";
                box.Select(0, 4);
                // Cutting "one " leaves "two"; copying it and pasting at its end gives "twotwo" at
                // the start of the text.
                bar.btn剪切.PerformClick();
                Assert.Equal("two", box.Text);
                box.Select(0, 3);
                bar.btn复制.PerformClick();
                box.Select(3, 0);
                bar.btn粘贴.PerformClick();
                Assert.StartsWith("twotwo", box.Text);
            }
        }

        [Fact]
        public void SavesAsRtf()
        {
            string file = Path.Combine(folder, "saved.rtf");
            using (Example.Open(out bar, out box))
            {
                box.Text = "saved text";
                Example.Answer(d => Example.Choose(d, file));
                // The save dialog is answered with a path in the test folder, and the file is read
                // back to check that it holds RTF with the text.
                bar.btn另存为.PerformClick();
                string rtf = File.ReadAllText(file);
                Assert.StartsWith(@"{\rtf", rtf);
                Assert.Contains("saved text", rtf);
            }
        }

        [Fact]
        public void PageSetupSetsTheDocumentsPage()
        {
            using (Example.Open(out bar, out box))
            {
                Example.Answer(d =>
                {
                    // Ticking landscape and pressing OK must carry the choice into the toolbar's
                    // private printDocument, which is read back by reflection.
                    Example.Find<RadioButton>(d, r => r.Name == "radio_landscape").Checked = true;
                    Example.Press(d, "OK");
                });
                bar.btn页面设置.PerformClick();
                Assert.True(Example.PrintDocument(bar).DefaultPageSettings.Landscape);
            }
        }

        [Fact]
        public void ChangesTheFontFamily()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                box.SelectAll();
                // Picks whichever of the first two fonts is not already selected, so the change
                // can be seen.
                int other = bar.txt字体.SelectedIndex == 0 ? 1 : 0;
                bar.txt字体.SelectedIndex = other;
                // Selecting all again reads the font back from the text rather than from the
                // toolbar.
                box.SelectAll();
                Assert.Equal(bar.txt字体.Items[other], box.SelectionFont.Name);
            }
        }

        [Fact]
        public void ChangesTheFontSize()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                box.SelectAll();
                // The test relies on the size list's item at index 23 being 24.
                bar.txt字体大小.SelectedIndex = 23;
                box.SelectAll();
                Assert.Equal(24, box.SelectionFont.Size);
            }
        }

        [Fact]
        public void TogglesBoldItalicAndUnderline()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                box.SelectAll();
                // A second click on each toggle must remove its style, so each toggle flips its
                // style rather than setting it.
                bar.btn加粗.PerformClick();
                bar.btn倾斜.PerformClick();
                bar.btn下划线.PerformClick();
                Assert.Equal(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, box.SelectionFont.Style);
                Assert.True(bar.btn加粗.Checked && bar.btn倾斜.Checked && bar.btn下划线.Checked);
                bar.btn加粗.PerformClick();
                bar.btn倾斜.PerformClick();
                bar.btn下划线.PerformClick();
                Assert.Equal(FontStyle.Regular, box.SelectionFont.Style);
            }
        }

        [Fact]
        public void AlignsLeftCentreAndRight()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                // Nothing is selected; the caret's paragraph is still aligned.
                bar.btn居中对齐.PerformClick();
                Assert.Equal(HorizontalAlignment.Center, box.SelectionAlignment);
                bar.btn右对齐.PerformClick();
                Assert.Equal(HorizontalAlignment.Right, box.SelectionAlignment);
                // The alignment buttons act as a group: only the latest one shows checked.
                Assert.True(bar.btn右对齐.Checked && !bar.btn居中对齐.Checked);
                bar.btn左对齐.PerformClick();
                Assert.Equal(HorizontalAlignment.Left, box.SelectionAlignment);
            }
        }

        [Fact]
        public void SetsTheForeColourOnOkOnly()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                box.SelectAll();
                Example.Answer(d => Example.Pick(d, Color.Blue, "OK"));
                bar.btn前景色.PerformClick();
                Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());

                // Cancel must leave the blue set before, even though green was picked in the
                // dialog.
                Example.Answer(d => Example.Pick(d, Color.Green, "Cancel"));
                bar.btn前景色.PerformClick();
                Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void SetsTheBackColour()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                box.SelectAll();
                Example.Answer(d => Example.Pick(d, Color.Yellow, "OK"));
                // Yellow picked and confirmed with OK must become the selection's background.
                bar.btn背景色.PerformClick();
                Assert.Equal(Color.Yellow.ToArgb(), box.SelectionBackColor.ToArgb());
            }
        }

        [Fact]
        public void EveryHandlerReturnsAtOnceWithNoEditor()
        {
            // A bare form hosts a toolbar whose editor is never set.
            using (Form form = new Form())
            {
                RichTextBoxExToolBox alone = new RichTextBoxExToolBox();
                form.Controls.Add(alone);
                form.Show();
                Form opened = null;
                // If any click opened a modal dialog, the timer would record and close it, so
                // opened staying null shows that none opened.
                Timer timer = Example.Answer(d => { opened = d; d.Close(); });
                foreach (ToolStrip strip in new[] { alone.tool1, alone.tool2 })
                {
                    foreach (ToolStripItem item in strip.Items)
                    {
                        item.PerformClick();
                    }
                }
                // The two lists are changed as well, to cover their change handlers.
                alone.txt字体大小.SelectedIndex = 30;
                alone.txt字体.SelectedIndex = 0;
                // The timer is disposed before asserting, so it cannot fire on a later dialog.
                timer.Dispose();
                Assert.Null(opened);
            }
        }
    }
}
