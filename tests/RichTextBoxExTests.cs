/*
 * Drives RichTextBoxEx through the example's toolbar buttons and dialogs. The tests check
 * insertion of dates, files, pictures and objects, failure on missing files, and paged print
 * preview. Each test opens a fresh example form. When a button opens a modal dialog,
 * Example.Answer is armed before the click, because the click blocks until the dialog closes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Xunit;

namespace Pub.WinForm.Tests
{
    public class RichTextBoxExTests : ExampleTests
    {
        [Fact]
        public void InsertsTodaysDateAtTheCaret()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "[]";
                box.Select(1, 0);
                // The caret sits between the brackets, so the date must land inside them in
                // year-month-day form with its Chinese unit characters.
                bar.btn插入日期.PerformClick();
                Assert.Equal("[" + DateTime.Now.ToString("yyyy年MM月dd日") + "]", box.Text);
            }
        }

        [Fact]
        public void InsertsRtfFilesFormattedAndOtherFilesAsText()
        {
            string rtf = Path.Combine(folder, "formatted.rtf");
            string txt = Path.Combine(folder, "plain.txt");
            // The .txt content looks like RTF but lacks the "{\rtf" header, so it must appear
            // literally rather than as bold text.
            File.WriteAllText(rtf, @"{\rtf1\ansi plain {\b bold}}");
            File.WriteAllText(txt, @"{\b not rtf}");
            using (Example.Open(out bar, out box))
            {
                Example.Answer(d => Example.Choose(d, rtf));
                bar.btn插入文件.PerformClick();
                box.Select(box.Text.IndexOf("bold"), 4);
                Assert.True(box.SelectionFont.Bold);

                // Moving the caret to the start puts the literal text before the earlier "plain
                // bold".
                box.Select(0, 0);
                Example.Answer(d => Example.Choose(d, txt));
                bar.btn插入文件.PerformClick();
                Assert.StartsWith(@"{\b not rtf}plain bold", box.Text);
            }
        }

        [Fact]
        public void InsertsAPictureAsOneCharacter()
        {
            string png = Path.Combine(folder, "picture.png");
            // Any small picture works; only the fact that it becomes one character is checked.
            using (Bitmap bitmap = new Bitmap(4, 3))
            {
                bitmap.Save(png);
            }
            using (Example.Open(out bar, out box))
            {
                box.Text = "ab";
                Example.Answer(d => Example.Choose(d, png));
                // Two letters plus the picture give three characters once line breaks are
                // stripped.
                bar.btn插入图片.PerformClick();
                // Mono's RichTextBox puts a line break after a picture.
                Assert.Equal(3, box.Text.Replace("\n", "").Length);
            }
        }

        [Fact]
        public void InsertObjectAsksForAFileAndCancelEmbedsNothing()
        {
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                string asked = null;
                // Cancel makes InsertOleObject return before reading a file, so the text is
                // unchanged; the captured title shows which dialog was asked.
                Example.Answer(d => { asked = d.Text; Example.Press(d, "Cancel"); });
                bar.btn插入对象.PerformClick();
                Assert.Equal("Open", asked);
                Assert.Equal("text", box.Text);
            }
        }

        [Fact]
        public void AMissingFileFailsWhereItIsRead()
        {
            string missing = Path.Combine(folder, "missing.txt");
            using (Example.Open(out bar, out box))
            {
                box.Text = "text";
                // Both reads throw before the selection is assigned, which is why the text stays
                // "text".
                Assert.Throws<FileNotFoundException>(() => box.InsertFile(missing));
                Assert.Throws<FileNotFoundException>(() => box.InsertImage(missing));
                Assert.Equal("text", box.Text);
            }
        }

        [Fact]
        public void PreviewGivesAsManyPagesAsTheTextFills()
        {
            using (Example.Open(out bar, out box))
            {
                PrintDocument document = Example.PrintDocument(bar);
                // Three thousand words overflow one page's margins, so Print must produce more
                // than one page.
                box.Text = string.Join(" ", Enumerable.Repeat("word", 3000));
                PreviewPrintController preview = new PreviewPrintController();
                document.PrintController = preview;
                // Print runs synchronously through the preview controller, which records each page
                // instead of sending it to a printer.
                document.Print();
                Assert.True(preview.GetPreviewPageInfo().Length > 1);

                box.Text = "short";
                // The same controller is reused and its page list reflects only the latest print,
                // so one short word gives one page.
                document.Print();
                Assert.Single(preview.GetPreviewPageInfo());
            }
        }
    }
}
