/*
 * Extends RichTextBox with methods that put new content at the current selection: plain text, a
 * file's text or RTF, a PNG picture, an RTF table or an embedded file package. Wherever formatting
 * is needed, the content is built as an RTF string and assigned through SelectedRtf; otherwise it
 * goes through SelectedText. Print renders a slice of the plain text onto one printed page and
 * returns where the next page should start, so a caller drives it once per page. The methods share
 * no state beyond the control's own selection and font.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 扩展的RichTextBox：插入文字、文件、图片、表格、对象，并按页打印
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        /// <summary>
        /// 在光标处插入文字
        /// </summary>
        public void InsertTxt(string text)
        {
            // Replaces the selection, or inserts at the caret when nothing is selected; the string
            // is taken literally and never parsed as RTF.
            this.SelectedText = text;
        }

        /// <summary>
        /// 在光标处插入文件内容：RTF 文件带格式插入，其他文件按纯文本插入
        /// </summary>
        public void InsertFile(string fileName)
        {
            // The whole file is read first, so a missing file throws before the editor is touched.
            string text = File.ReadAllText(fileName);
            // Only a leading "{\rtf" header chooses the formatted path; a text file that merely
            // contains RTF groups elsewhere is inserted literally.
            if (text.StartsWith(@"{\rtf"))
            {
                this.SelectedRtf = text;
            }
            else
            {
                this.SelectedText = text;
            }
        }

        /// <summary>
        /// 在光标处插入图片
        /// </summary>
        public void InsertImage(string fileName)
        {
            // The decoded image is re-encoded as PNG whatever its source format, because the RTF
            // below declares \pngblip.
            using (Image image = Image.FromFile(fileName))
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                // \picw and \pich carry the pixel size, \picwgoal and \pichgoal the display size
                // in twips (1440 per inch): a 4-pixel-wide image at 96 dpi gives 4 * 1440 / 96 =
                // 60 twips. The PNG bytes follow as hex, two digits per byte, with BitConverter's
                // dashes removed.
                this.SelectedRtf = string.Format(@"{{\rtf1{{\pict\pngblip\picw{0}\pich{1}\picwgoal{2}\pichgoal{3} {4}}}}}",
                    image.Width, image.Height,
                    (int)(image.Width * 1440 / image.HorizontalResolution), (int)(image.Height * 1440 / image.VerticalResolution),
                    BitConverter.ToString(stream.ToArray()).Replace("-", ""));
            }
        }

        /// <summary>
        /// 在光标处插入 rows 行 cols 列的表格
        /// </summary>
        public void InsertTable(int rows, int cols)
        {
            // 列宽均分控件宽度，单位为缇（1 像素 = 15 缇）
            int width = this.ClientSize.Width * 15 / cols;
            // Each row repeats its own \trowd definition, because RTF gives cell geometry per row.
            // A cols of zero makes the width division above throw DivideByZeroException, and a
            // rows of zero yields an empty group.
            StringBuilder rtf = new StringBuilder(@"{\rtf1");
            for (int i = 0; i < rows; i++)
            {
                rtf.Append(@"\trowd");
                for (int j = 1; j <= cols; j++)
                {
                    // \cellx gives each cell's right edge measured from the row's left, so the
                    // edges grow cumulatively: a 600-pixel client and 2 columns give 4500 twips
                    // per column and edges at 4500 and 9000.
                    rtf.Append(@"\cellx").Append(width * j);
                }
                rtf.Append(@"\intbl");
                // One empty \cell per column, matching the \cellx edges defined above.
                for (int j = 0; j < cols; j++)
                {
                    rtf.Append(@"\cell");
                }
                rtf.Append(@"\row");
            }
            rtf.Append("}");
            this.SelectedRtf = rtf.ToString();
        }

        /// <summary>
        /// 选择一个文件，作为 OLE 对象（Package）嵌入到光标处
        /// </summary>
        public void InsertOleObject()
        {
            // The dialog is disposed on every exit path; cancelling returns before any file is
            // read or the selection changes.
            using (OpenFileDialog od = new OpenFileDialog())
            {
                if (od.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                byte[] content = File.ReadAllBytes(od.FileName);
                // The path, encoded with Encoding.Default and NUL-terminated, is written twice
                // below: once as a bare string and once after its length.
                byte[] path = Encoding.Default.GetBytes(od.FileName + "\0");
                // native holds the package's own data: a short header, the display name, the
                // source path, then the file's bytes prefixed by their length.
                MemoryStream native = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(native);
                writer.Write((short)2);
                writer.Write(Encoding.Default.GetBytes(Path.GetFileName(od.FileName) + "\0"));
                writer.Write(path);
                writer.Write(0x00030000);
                writer.Write(path.Length);
                writer.Write(path);
                writer.Write(content.Length);
                writer.Write(content);

                // OLE 1.0 嵌入对象流：版本、格式、类名、主题名、项目名、本地数据，无表示数据
                MemoryStream ole = new MemoryStream();
                writer = new BinaryWriter(ole);
                writer.Write(0x00000501);
                writer.Write(0x00000002);
                writer.Write(8);
                writer.Write(Encoding.ASCII.GetBytes("Package\0"));
                writer.Write(0);
                writer.Write(0);
                // The native data is written after its byte length, so the stream records how much
                // to read.
                writer.Write((int)native.Length);
                writer.Write(native.ToArray());
                writer.Write(0x00000501);
                writer.Write(0x00000000);

                // The finished stream goes into \objdata as hex, two digits per byte, under an
                // embedded (\objemb) object of class Package.
                this.SelectedRtf = @"{\rtf1{\object\objemb{\*\objclass Package}{\*\objdata " + BitConverter.ToString(ole.ToArray()).Replace("-", "") + "}}}";
            }
        }

        /// <summary>
        /// 从 charFrom 开始在 e.MarginBounds 内打印文字，返回下一页开始的字符位置
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            // Substring throws when charTo is less than charFrom or past the end of Text; only the
            // plain Text is printed, so RTF formatting does not reach the paper.
            string text = this.Text.Substring(charFrom, charTo - charFrom);
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                int chars, lines;
                // With LineLimit, MeasureString counts only the characters on lines that fit whole
                // inside the margin box, so a partly visible last line is left for the next page.
                e.Graphics.MeasureString(text, this.Font, e.MarginBounds.Size, format, out chars, out lines);
                e.Graphics.DrawString(text.Substring(0, chars), this.Font, Brushes.Black, e.MarginBounds, format);
                // Example: starting from 0, if 1200 characters fit, the page draws them and 1200
                // is returned as the next start.
                return charFrom + chars;
            }
        }
    }
}
