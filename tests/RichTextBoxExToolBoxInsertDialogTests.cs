/*
 * Checks the table dialog through the toolbar: OK with chosen rows and columns inserts a table,
 * and Cancel inserts nothing.
 */
using System.Windows.Forms;
using Pub.WinForm.RichTextBoxExWrapper;
using Xunit;

namespace Pub.WinForm.Tests
{
    public class RichTextBoxExToolBoxInsertDialogTests : ExampleTests
    {
        [Fact]
        public void InsertsATableOfTheChosenRowsAndCancelAddsNothing()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                Example.Answer(d =>
                {
                    RichTextBoxExToolBoxInsertDialog dialog = (RichTextBoxExToolBoxInsertDialog)d;
                    dialog.txt行.Value = 3;
                    dialog.txt列.Value = 2;
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                bar.btn插入表格.PerformClick();
                // The length minus the length without "\n" counts line breaks; each of the 3 rows
                // adds one.
                Assert.Equal(3, box.Text.Length - box.Text.Replace("\n", "").Length);

                string before = box.Text;
                // Cancel closes the dialog without inserting, so the text must match the snapshot
                // taken before.
                Example.Answer(d => ((Button)d.CancelButton).PerformClick());
                bar.btn插入表格.PerformClick();
                Assert.Equal(before, box.Text);
            }
        }
    }
}
