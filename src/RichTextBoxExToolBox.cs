/*
 * Provides a toolbar for a bound RichTextBoxEx, with edit, print, insert and formatting commands.
 * Binding an editor through the RichTextBox property subscribes to its SelectionChanged event, so
 * each selection move calls UpdateStat, which copies the selection's font, style, colours and
 * alignment into the buttons and combo boxes. A user action runs the other way: a handler changes
 * the selection's formatting and then calls UpdateStat so the toolbar matches again. The shared
 * _InitFlag keeps the toolbar's own programmatic updates from being applied back to the editor as
 * if the user had made them. Printing walks the editor text page by page, with checkPrint as the
 * character cursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.WinForm
{
    [ToolboxBitmap(typeof(ToolBar))]
    public partial class RichTextBoxExToolBox : UserControl
    {
        /// <summary>
        /// The bound editor, or null; every command handler returns without effect while it is
        /// null.
        /// </summary>
        private RichTextBoxEx _RichTextBox;
        /// <summary>
        /// Raised while the constructor, the RichTextBox setter or UpdateStat sets combo selections
        /// or button states. The SelectedIndexChanged handlers and most click handlers return at
        /// once while it is true, so filling the controls never reformats the selected text.
        /// </summary>
        private bool _InitFlag;
        /// <summary>
        /// Character index where the next printed page starts; BeginPrint resets it and PrintPage
        /// advances it.
        /// </summary>
        private int checkPrint;
        public RichTextBoxExToolBox()
        {
            InitializeComponent();

            try
            {
                // Both combo boxes are filled and selected below; without the flag, each
                // SelectedIndex assignment would fire its change handler.
                this._InitFlag = true;

                #region 程序:加载字体和字体大小
                //程序:加载字体和字体大小
                this.txt字体.Items.Clear();
                for (int i = 0; i < FontFamily.Families.Length; i++)
                {
                    this.txt字体.Items.Add(FontFamily.Families[i].Name);
                    // The font list keeps its installed order; the family with this name is
                    // preselected, and if no such family is installed the selection stays as it
                    // was.
                    if (FontFamily.Families[i].Name == "宋体")
                    {
                        this.txt字体.SelectedIndex = i;
                    }
                }

                this.txt字体大小.Items.Clear();
                // The items are the strings "1" to "99", so item i holds size i+1 and index = size
                // - 1, a mapping used throughout this class.
                for (int i = 1; i < 100; i++)
                {
                    this.txt字体大小.Items.Add(i.ToString());
                }
                //设置显示12号字
                this.txt字体大小.SelectedIndex = 11;

                // The setter repeats this sizing once an editor is bound.
                if (this._RichTextBox != null)
                {
                    //设置显示实际字体大小
                    this.txt字体大小.SelectedIndex = (int)this._RichTextBox.Font.Size - 1;
                }
                #endregion
            }
            catch
            { }
            finally
            {
                // The finally block clears the flag even when loading fonts throws, since the
                // empty catch swallows the error.
                this._InitFlag = false;
            }
        }
        /// <summary>
        /// Removes this toolbar's handler from the editor it is still bound to when the toolbar is
        /// finalized.
        /// </summary>
        ~RichTextBoxExToolBox()
        {
            if (this._RichTextBox == null)
            {
                return;
            }
            this._RichTextBox.SelectionChanged -= new EventHandler(this._RichTextBox_SelectionChanged);
        }

        #region 属性代码块
        /// <summary>
        /// 设置你要绑定的RichTextBoxEx控件
        /// </summary>
        [Description("设置你要绑定的RichTextBoxEx控件")]
        [Category("外部组件")]
        public RichTextBoxEx RichTextBox
        {
            get { return _RichTextBox; }
            set
            {
                // The handler on an earlier editor, or on the same one, is removed first, so each
                // selection change runs UpdateStat once and only for the bound editor.
                if (this._RichTextBox != null)
                {
                    this._RichTextBox.SelectionChanged -= new EventHandler(_RichTextBox_SelectionChanged);
                }
                this._RichTextBox = value;
                if (this._RichTextBox != null)
                {
                    this._RichTextBox.SelectionChanged += new EventHandler(_RichTextBox_SelectionChanged);
                }

                //设置显示实际字体大小
                if (this._RichTextBox != null && (int)this._RichTextBox.Font.Size <= this.txt字体大小.Items.Count)
                {
                    // _InitFlag is raised so the size handler does not apply the editor's own size
                    // to the current selection; a size of 100 or more has no item and keeps the list.
                    this._InitFlag = true;
                    this.txt字体大小.SelectedIndex = (int)this._RichTextBox.Font.Size - 1;
                    this._InitFlag = false;
                }

                // Refreshes the buttons for the newly bound editor's current selection; with null
                // bound, UpdateStat returns and the buttons keep their last state.
                this.UpdateStat();
            }
        }
        #endregion

        /// <summary>
        /// 设置工具栏状态
        /// </summary>
        public void UpdateStat()
        {
            // Called on every selection change and after every formatting command, so the buttons
            // and combo boxes always track the caret or selection.
            try
            {
                this._InitFlag = true;
                #region 程序:设置工具栏状态
                //程序:设置工具栏状态
                if (this._RichTextBox == null)
                {
                    // The return inside try still runs the finally block, so _InitFlag is always
                    // lowered again.
                    return;
                }
                // RichTextBox reports a null SelectionFont when the selection mixes fonts; the
                // toolbar then leaves every button and combo box as it was.
                if (this._RichTextBox.SelectionFont != null)
                {
                    this.btn加粗.Checked = this._RichTextBox.SelectionFont.Bold;
                    this.btn倾斜.Checked = this._RichTextBox.SelectionFont.Italic;
                    this.btn下划线.Checked = this._RichTextBox.SelectionFont.Underline;
                    // The colour buttons show the selection colours in their own text and
                    // background colours, and the colour handlers read them back to preset the
                    // dialog.
                    this.btn前景色.ForeColor = this._RichTextBox.SelectionColor;
                    this.btn背景色.BackColor = this._RichTextBox.SelectionBackColor;
                    this.btn左对齐.Checked = this._RichTextBox.SelectionAlignment == HorizontalAlignment.Left;
                    this.btn居中对齐.Checked = this._RichTextBox.SelectionAlignment == HorizontalAlignment.Center;
                    this.btn右对齐.Checked = this._RichTextBox.SelectionAlignment == HorizontalAlignment.Right;
                    // The font is matched by family name against the installed-family list filled
                    // in the constructor.
                    this.txt字体.SelectedItem = this._RichTextBox.SelectionFont.Name;
                    // The size is truncated to pick the item, e.g. 10.5 becomes 10, giving index 9
                    // and item "10". A size of 100 or more has no item, and the exception that
                    // follows is swallowed by the catch.
                    this.txt字体大小.SelectedIndex = (int)this._RichTextBox.SelectionFont.Size - 1;
                }
                #endregion
            }
            catch
            { }
            finally
            {
                this._InitFlag = false;
            }
        }

        private void _RichTextBox_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateStat();
        }

        #region 程序块

        /// <summary>
        /// Like Cut and Paste, this forwards to the editor and leaves toolbar state to the
        /// SelectionChanged handler.
        /// </summary>
        private void btn复制_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            this.RichTextBox.Copy();
        }

        private void btn剪切_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            this.RichTextBox.Cut();
        }

        private void btn打印_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            // The preview dialog is itself a Form, so this maximizes the preview window before it
            // opens.
            this.printPreviewDialog.FindForm().WindowState = FormWindowState.Maximized;
            // The preview renders printDocument, which fires BeginPrint and then PrintPage once
            // per page.
            printPreviewDialog.ShowDialog();
        }

        private void btn插入图片_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            // Image and file insertion share one open-file dialog, so the folder and name chosen
            // for one are offered again by the other.
            if (this.od.ShowDialog() == DialogResult.OK)
            {
                this.RichTextBox.InsertImage(this.od.FileName);
            }
        }

        private void btn插入表格_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            // The row and column dialog is disposed when this block ends, whether or not it was
            // confirmed.
            using (RichTextBoxExWrapper.RichTextBoxExToolBoxInsertDialog form表格规划 = new RichTextBoxExWrapper.RichTextBoxExToolBoxInsertDialog())
            {
                if (form表格规划.ShowDialog() == DialogResult.OK)
                {
                    // Both counts are read only after OK; a cancel inserts nothing.
                    this.RichTextBox.InsertTable((int)form表格规划.txt行.Value, (int)form表格规划.txt列.Value);
                }
            }
        }

        private void btn插入对象_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            this.RichTextBox.InsertOleObject();
        }

        private void btn插入日期_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            // The date is inserted as text at the caret, with a four-digit year and two-digit
            // month and day, each followed by its Chinese unit character.
            this.RichTextBox.InsertTxt(DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        private void btn插入文件_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this.od.ShowDialog() == DialogResult.OK)
            {
                this.RichTextBox.InsertFile(this.od.FileName);
            }
        }

        private void txt字体_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }
            if (this.txt字体.SelectedIndex == -1)
            {
                return;
            }

            // With a mixed-font selection, the whole selection gets the chosen family and the size
            // from the size combo box, keeping the style of the editor's base font.
            if (this.RichTextBox.SelectionFont == null)
            {
                this.RichTextBox.SelectionFont = new Font(this.txt字体.SelectedItem.ToString(), System.Convert.ToSingle(this.txt字体大小.SelectedItem.ToString()), this.RichTextBox.Font.Style);
            }
            else
            {
                // A single-font selection keeps its size and style and changes only the family.
                this.RichTextBox.SelectionFont = new Font(this.txt字体.SelectedItem.ToString(),
                    this.RichTextBox.SelectionFont.Size,
                    this.RichTextBox.SelectionFont.Style);
            }
            this.UpdateStat();
        }

        private void txt字体大小_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if ((this._InitFlag == true) || (this.txt字体大小.SelectedIndex == -1))
            {
                return;
            }

            // With a mixed-font selection, the font combo box supplies the family and the editor's
            // base font supplies the style; the item string is parsed, e.g. "14" becomes 14f.
            if (this.RichTextBox.SelectionFont == null)
            {
                this.RichTextBox.SelectionFont = new Font(this.txt字体.SelectedItem.ToString(), System.Convert.ToSingle(this.txt字体大小.SelectedItem.ToString()), this.RichTextBox.Font.Style);
            }
            else
            {
                // A single-font selection keeps its family and style and changes only the size.
                this.RichTextBox.SelectionFont = new Font(this.RichTextBox.SelectionFont.FontFamily, System.Convert.ToSingle(this.txt字体大小.SelectedItem.ToString()), this.RichTextBox.SelectionFont.Style);
            }
            this.UpdateStat();
        }

        private void btn左对齐_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }
            // Every case, default included, sets Left, so the click applies left alignment
            // whatever the current alignment is; the centre and right handlers follow the same
            // pattern.
            switch (this.RichTextBox.SelectionAlignment)
            {
                case HorizontalAlignment.Left:
                case HorizontalAlignment.Center:
                case HorizontalAlignment.Right:
                default:
                    this.RichTextBox.SelectionAlignment = HorizontalAlignment.Left;
                    break;
            }
            this.UpdateStat();
        }

        private void btn居中对齐_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }
            switch (this.RichTextBox.SelectionAlignment)
            {
                case HorizontalAlignment.Left:
                case HorizontalAlignment.Center:
                case HorizontalAlignment.Right:
                default:
                    this.RichTextBox.SelectionAlignment = HorizontalAlignment.Center;
                    break;
            }
            this.UpdateStat();
        }

        private void btn右对齐_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }
            switch (this.RichTextBox.SelectionAlignment)
            {
                case HorizontalAlignment.Left:
                case HorizontalAlignment.Center:
                case HorizontalAlignment.Right:
                default:
                    this.RichTextBox.SelectionAlignment = HorizontalAlignment.Right;
                    break;
            }
            this.UpdateStat();
        }

        private void btn前景色_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }
            // The switch has only a default branch, so the dialog opens on every click, preset to
            // the colour UpdateStat last copied from the selection.
            switch (this.RichTextBox.SelectionColor.ToString())
            {
                default:
                    this.cd.Color = this.btn前景色.ForeColor;
                    if (this.cd.ShowDialog() == DialogResult.OK)
                    {
                        // A cancelled dialog leaves the selection colour unchanged; UpdateStat
                        // still runs afterwards.
                        this.RichTextBox.SelectionColor = this.cd.Color;
                    }
                    break;
            }
            this.UpdateStat();
        }

        private void btn背景色_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }
            // Preset from the button's background, which UpdateStat sets to the selection's
            // background colour.
            this.cd.Color = this.btn背景色.BackColor;
            if (this.cd.ShowDialog() == DialogResult.OK)
            {
                this.RichTextBox.SelectionBackColor = this.cd.Color;
            }
            this.UpdateStat();
        }

        private void btn粘贴_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            this.RichTextBox.Paste();
        }

        private void btn加粗_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }

            // A mixed-font selection gets the combo boxes' family and size with Bold as its only
            // style, so italic or underline on parts of it is not kept.
            if (this.RichTextBox.SelectionFont == null)
            {
                this.RichTextBox.SelectionFont = new Font(this.txt字体.SelectedItem.ToString(), System.Convert.ToSingle(this.txt字体大小.SelectedItem.ToString()), FontStyle.Bold);
            }
            else
            {
                // The bold bit is toggled and the other bits are kept, e.g. Bold|Italic becomes
                // Italic and Italic becomes Bold|Italic.
                this.RichTextBox.SelectionFont = new Font(RichTextBox.SelectionFont.FontFamily,
                    this.RichTextBox.SelectionFont.Size,
                    (this.RichTextBox.SelectionFont.Style & FontStyle.Bold) == FontStyle.Bold ? this.RichTextBox.SelectionFont.Style & ~FontStyle.Bold : this.RichTextBox.SelectionFont.Style | FontStyle.Bold
                    );
            }
            this.UpdateStat();
        }

        private void btn下划线_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }

            // As with bold, a mixed-font selection gets Underline as its only style.
            if (this.RichTextBox.SelectionFont == null)
            {
                this.RichTextBox.SelectionFont = new Font(this.txt字体.SelectedItem.ToString(), System.Convert.ToSingle(this.txt字体大小.SelectedItem.ToString()), FontStyle.Underline);
            }
            else
            {
                // Only the underline bit is flipped, e.g. Bold becomes Bold|Underline and
                // Bold|Underline becomes Bold.
                this.RichTextBox.SelectionFont = new Font(this.RichTextBox.SelectionFont.FontFamily,
                    this.RichTextBox.SelectionFont.Size,
                    (this.RichTextBox.SelectionFont.Style & FontStyle.Underline) == FontStyle.Underline ? this.RichTextBox.SelectionFont.Style & ~FontStyle.Underline : this.RichTextBox.SelectionFont.Style | FontStyle.Underline
                    );
            }
            this.UpdateStat();
        }

        private void btn倾斜_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            if (this._InitFlag == true)
            {
                return;
            }

            // As with bold, a mixed-font selection gets Italic as its only style.
            if (this.RichTextBox.SelectionFont == null)
            {
                this.RichTextBox.SelectionFont = new Font(this.txt字体.SelectedItem.ToString(), System.Convert.ToSingle(this.txt字体大小.SelectedItem.ToString()), FontStyle.Italic);
            }
            else
            {
                // Only the italic bit is flipped; family and size stay unchanged.
                this.RichTextBox.SelectionFont = new Font(this.RichTextBox.SelectionFont.FontFamily,
                    this.RichTextBox.SelectionFont.Size,
                    (this.RichTextBox.SelectionFont.Style & FontStyle.Italic) == FontStyle.Italic ? this.RichTextBox.SelectionFont.Style & ~FontStyle.Italic : this.RichTextBox.SelectionFont.Style | FontStyle.Italic
                    );
            }
            this.UpdateStat();
        }

        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Each preview or print run starts from the first character, even when an earlier run
            // stopped partway.
            this.checkPrint = 0;
        }

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            // The value returned for this page is kept as the start of the next one, e.g. with
            // 5000 characters, a first page returning 2100 means the second page starts at 2100.
            this.checkPrint = this.RichTextBox.Print(this.checkPrint, this.RichTextBox.TextLength, e);
            // Pages keep coming until the cursor reaches the text length; an empty editor gives
            // one page and then stops.
            if (this.checkPrint < this.RichTextBox.TextLength)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        private void btn页面设置_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }
            // The dialog is linked to printDocument, so the page settings chosen here apply to
            // later previews and prints.
            this.pageSetupDialog.ShowDialog();
        }

        private void btn另存为_Click(object sender, EventArgs e)
        {
            if (this.RichTextBox == null)
            {
                return;
            }

            // The filter is set again before each showing and limits the dialog to .rtf names.
            this.sd.Filter = "RTF 文件|*.rtf";
            if (this.sd.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog saves nothing; otherwise the editor writes its content to the
                // chosen path through SaveFile.
                this.RichTextBox.SaveFile(this.sd.FileName);
            }
        }
        #endregion
    }
}
