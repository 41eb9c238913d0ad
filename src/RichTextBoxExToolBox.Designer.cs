using System.Drawing;

namespace Pub.WinForm
{
    partial class RichTextBoxExToolBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog od;
        private System.Windows.Forms.ColorDialog cd;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.SaveFileDialog sd;
        public System.Windows.Forms.ToolStrip tool1;
        public System.Windows.Forms.ToolStrip tool2;
        public System.Windows.Forms.ToolStripButton btn插入表格;
        public System.Windows.Forms.ToolStripButton btn插入对象;
        public System.Windows.Forms.ToolStripButton btn插入文件;
        public System.Windows.Forms.ToolStripLabel toolStripLabel3;
        public System.Windows.Forms.ToolStripLabel toolStripLabel4;
        public System.Windows.Forms.ToolStripComboBox txt字体大小;
        public System.Windows.Forms.ToolStripButton btn前景色;
        public System.Windows.Forms.ToolStripButton btn背景色;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton btn插入日期;
        public System.Windows.Forms.ToolStripButton btn插入图片;
        public System.Windows.Forms.ToolStripButton btn左对齐;
        public System.Windows.Forms.ToolStripButton btn剪切;
        public System.Windows.Forms.ToolStripButton btn复制;
        public System.Windows.Forms.ToolStripButton btn粘贴;
        public System.Windows.Forms.ToolStripButton btn右对齐;
        public System.Windows.Forms.ToolStripButton btn居中对齐;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton btn打印;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        public System.Windows.Forms.ToolStripButton btn加粗;
        public System.Windows.Forms.ToolStripButton btn下划线;
        public System.Windows.Forms.ToolStripButton btn倾斜;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        public System.Windows.Forms.ToolStripComboBox txt字体;
        public System.Windows.Forms.ToolStripButton btn页面设置;
        public System.Windows.Forms.ToolStripButton btn另存为;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RichTextBoxExToolBox));
            this.tool1 = new System.Windows.Forms.ToolStrip();
            this.btn剪切 = new System.Windows.Forms.ToolStripButton();
            this.btn复制 = new System.Windows.Forms.ToolStripButton();
            this.btn粘贴 = new System.Windows.Forms.ToolStripButton();
            this.btn另存为 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btn页面设置 = new System.Windows.Forms.ToolStripButton();
            this.btn打印 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btn插入图片 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn插入表格 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn插入对象 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn插入日期 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn插入文件 = new System.Windows.Forms.ToolStripButton();
            this.tool2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txt字体 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txt字体大小 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btn加粗 = new System.Windows.Forms.ToolStripButton();
            this.btn倾斜 = new System.Windows.Forms.ToolStripButton();
            this.btn下划线 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btn左对齐 = new System.Windows.Forms.ToolStripButton();
            this.btn居中对齐 = new System.Windows.Forms.ToolStripButton();
            this.btn右对齐 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btn前景色 = new System.Windows.Forms.ToolStripButton();
            this.btn背景色 = new System.Windows.Forms.ToolStripButton();
            this.od = new System.Windows.Forms.OpenFileDialog();
            this.cd = new System.Windows.Forms.ColorDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.sd = new System.Windows.Forms.SaveFileDialog();
            this.tool1.SuspendLayout();
            this.tool2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tool1
            // 
            this.tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn剪切,
            this.btn复制,
            this.btn粘贴,
            this.btn另存为,
            this.toolStripSeparator5,
            this.btn页面设置,
            this.btn打印,
            this.toolStripSeparator10,
            this.btn插入图片,
            this.toolStripSeparator1,
            this.btn插入表格,
            this.toolStripSeparator3,
            this.btn插入对象,
            this.toolStripSeparator4,
            this.btn插入日期,
            this.toolStripSeparator2,
            this.btn插入文件});
            this.tool1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tool1.Location = new System.Drawing.Point(0, 0);
            this.tool1.Name = "tool1";
            this.tool1.Size = new System.Drawing.Size(702, 25);
            this.tool1.TabIndex = 1;
            this.tool1.Text = "toolStrip1";
            // 
            // btn剪切
            // 
            this.btn剪切.Image = global::Pub.WinForm.Properties.Resources.cut;
            this.btn剪切.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn剪切.Name = "btn剪切";
            this.btn剪切.Size = new System.Drawing.Size(49, 22);
            this.btn剪切.Text = "剪切";
            this.btn剪切.Click += new System.EventHandler(this.btn剪切_Click);
            // 
            // btn复制
            // 
            this.btn复制.Image = global::Pub.WinForm.Properties.Resources.copy;
            this.btn复制.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn复制.Name = "btn复制";
            this.btn复制.Size = new System.Drawing.Size(49, 22);
            this.btn复制.Text = "复制";
            this.btn复制.Click += new System.EventHandler(this.btn复制_Click);
            // 
            // btn粘贴
            // 
            this.btn粘贴.Image = global::Pub.WinForm.Properties.Resources.paste;
            this.btn粘贴.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn粘贴.Name = "btn粘贴";
            this.btn粘贴.Size = new System.Drawing.Size(49, 22);
            this.btn粘贴.Text = "粘贴";
            this.btn粘贴.Click += new System.EventHandler(this.btn粘贴_Click);
            // 
            // btn另存为
            // 
            this.btn另存为.Image = global::Pub.WinForm.Properties.Resources.SAVE;
            this.btn另存为.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn另存为.Name = "btn另存为";
            this.btn另存为.Size = new System.Drawing.Size(61, 22);
            this.btn另存为.Text = "另存为";
            this.btn另存为.Click += new System.EventHandler(this.btn另存为_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btn页面设置
            // 
            this.btn页面设置.Image = global::Pub.WinForm.Properties.Resources.pagesetup;
            this.btn页面设置.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn页面设置.Name = "btn页面设置";
            this.btn页面设置.Size = new System.Drawing.Size(73, 22);
            this.btn页面设置.Text = "页面设置";
            this.btn页面设置.Click += new System.EventHandler(this.btn页面设置_Click);
            // 
            // btn打印
            // 
            this.btn打印.Image = global::Pub.WinForm.Properties.Resources.print;
            this.btn打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn打印.Name = "btn打印";
            this.btn打印.Size = new System.Drawing.Size(49, 22);
            this.btn打印.Text = "打印";
            this.btn打印.Click += new System.EventHandler(this.btn打印_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // btn插入图片
            // 
            this.btn插入图片.Image = global::Pub.WinForm.Properties.Resources.image;
            this.btn插入图片.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn插入图片.Name = "btn插入图片";
            this.btn插入图片.Size = new System.Drawing.Size(73, 22);
            this.btn插入图片.Text = "插入图片";
            this.btn插入图片.Click += new System.EventHandler(this.btn插入图片_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btn插入表格
            // 
            this.btn插入表格.Image = global::Pub.WinForm.Properties.Resources.table;
            this.btn插入表格.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn插入表格.Name = "btn插入表格";
            this.btn插入表格.Size = new System.Drawing.Size(73, 22);
            this.btn插入表格.Text = "插入表格";
            this.btn插入表格.Click += new System.EventHandler(this.btn插入表格_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btn插入对象
            // 
            this.btn插入对象.Image = ((System.Drawing.Image)(resources.GetObject("btn插入对象.Image")));
            this.btn插入对象.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn插入对象.Name = "btn插入对象";
            this.btn插入对象.Size = new System.Drawing.Size(73, 22);
            this.btn插入对象.Text = "插入对象";
            this.btn插入对象.Click += new System.EventHandler(this.btn插入对象_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btn插入日期
            // 
            this.btn插入日期.Image = global::Pub.WinForm.Properties.Resources.date;
            this.btn插入日期.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn插入日期.Name = "btn插入日期";
            this.btn插入日期.Size = new System.Drawing.Size(73, 22);
            this.btn插入日期.Text = "插入日期";
            this.btn插入日期.Click += new System.EventHandler(this.btn插入日期_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btn插入文件
            // 
            this.btn插入文件.Image = global::Pub.WinForm.Properties.Resources.file;
            this.btn插入文件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn插入文件.Name = "btn插入文件";
            this.btn插入文件.Size = new System.Drawing.Size(73, 20);
            this.btn插入文件.Text = "插入文件";
            this.btn插入文件.Click += new System.EventHandler(this.btn插入文件_Click);
            // 
            // tool2
            // 
            this.tool2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.txt字体,
            this.toolStripLabel4,
            this.txt字体大小,
            this.toolStripSeparator14,
            this.btn加粗,
            this.btn倾斜,
            this.btn下划线,
            this.toolStripSeparator9,
            this.btn左对齐,
            this.btn居中对齐,
            this.btn右对齐,
            this.toolStripSeparator11,
            this.btn前景色,
            this.btn背景色});
            this.tool2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tool2.Location = new System.Drawing.Point(0, 25);
            this.tool2.Name = "tool2";
            this.tool2.Size = new System.Drawing.Size(702, 25);
            this.tool2.TabIndex = 2;
            this.tool2.Text = "toolStrip2";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel3.Text = "字体：";
            // 
            // txt字体
            // 
            this.txt字体.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt字体.Name = "txt字体";
            this.txt字体.Size = new System.Drawing.Size(125, 25);
            this.txt字体.SelectedIndexChanged += new System.EventHandler(this.txt字体_SelectedIndexChanged);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel4.Text = "字体大小：";
            // 
            // txt字体大小
            // 
            this.txt字体大小.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt字体大小.Name = "txt字体大小";
            this.txt字体大小.Size = new System.Drawing.Size(75, 25);
            this.txt字体大小.SelectedIndexChanged += new System.EventHandler(this.txt字体大小_SelectedIndexChanged);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // btn加粗
            // 
            this.btn加粗.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn加粗.Image = global::Pub.WinForm.Properties.Resources.bold;
            this.btn加粗.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn加粗.Name = "btn加粗";
            this.btn加粗.Size = new System.Drawing.Size(23, 22);
            this.btn加粗.Text = "加粗";
            this.btn加粗.Click += new System.EventHandler(this.btn加粗_Click);
            // 
            // btn倾斜
            // 
            this.btn倾斜.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn倾斜.Image = global::Pub.WinForm.Properties.Resources.italic;
            this.btn倾斜.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn倾斜.Name = "btn倾斜";
            this.btn倾斜.Size = new System.Drawing.Size(23, 22);
            this.btn倾斜.Text = "倾斜";
            this.btn倾斜.Click += new System.EventHandler(this.btn倾斜_Click);
            // 
            // btn下划线
            // 
            this.btn下划线.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn下划线.Image = global::Pub.WinForm.Properties.Resources.underline;
            this.btn下划线.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn下划线.Name = "btn下划线";
            this.btn下划线.Size = new System.Drawing.Size(23, 22);
            this.btn下划线.Text = "下划线";
            this.btn下划线.Click += new System.EventHandler(this.btn下划线_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btn左对齐
            // 
            this.btn左对齐.Image = global::Pub.WinForm.Properties.Resources.alignLeft;
            this.btn左对齐.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn左对齐.Name = "btn左对齐";
            this.btn左对齐.Size = new System.Drawing.Size(61, 22);
            this.btn左对齐.Text = "左对齐";
            this.btn左对齐.Click += new System.EventHandler(this.btn左对齐_Click);
            // 
            // btn居中对齐
            // 
            this.btn居中对齐.Image = global::Pub.WinForm.Properties.Resources.center;
            this.btn居中对齐.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn居中对齐.Name = "btn居中对齐";
            this.btn居中对齐.Size = new System.Drawing.Size(73, 22);
            this.btn居中对齐.Text = "居中对齐";
            this.btn居中对齐.Click += new System.EventHandler(this.btn居中对齐_Click);
            // 
            // btn右对齐
            // 
            this.btn右对齐.Image = global::Pub.WinForm.Properties.Resources.alignright;
            this.btn右对齐.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn右对齐.Name = "btn右对齐";
            this.btn右对齐.Size = new System.Drawing.Size(61, 22);
            this.btn右对齐.Text = "右对齐";
            this.btn右对齐.Click += new System.EventHandler(this.btn右对齐_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btn前景色
            // 
            this.btn前景色.Image = global::Pub.WinForm.Properties.Resources.color;
            this.btn前景色.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn前景色.Name = "btn前景色";
            this.btn前景色.Size = new System.Drawing.Size(61, 22);
            this.btn前景色.Text = "前景色";
            this.btn前景色.Click += new System.EventHandler(this.btn前景色_Click);
            // 
            // btn背景色
            // 
            this.btn背景色.Image = global::Pub.WinForm.Properties.Resources.backcolor;
            this.btn背景色.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn背景色.Name = "btn背景色";
            this.btn背景色.Size = new System.Drawing.Size(61, 20);
            this.btn背景色.Text = "背景色";
            this.btn背景色.Click += new System.EventHandler(this.btn背景色_Click);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDocument;
            // 
            // RichTextBoxExToolBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tool2);
            this.Controls.Add(this.tool1);
            this.Name = "RichTextBoxExToolBox";
            this.Size = new System.Drawing.Size(702, 51);
            this.tool1.ResumeLayout(false);
            this.tool1.PerformLayout();
            this.tool2.ResumeLayout(false);
            this.tool2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
