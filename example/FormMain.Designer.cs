namespace Pub.WinForm.Example
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Pub.WinForm.RichTextBoxExToolBox richTextBoxExToolBox1;
        private Pub.WinForm.RichTextBoxEx richTextBoxEx1;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.richTextBoxExToolBox1 = new Pub.WinForm.RichTextBoxExToolBox();
            this.richTextBoxEx1 = new Pub.WinForm.RichTextBoxEx();
            this.SuspendLayout();
            // 
            // richTextBoxExToolBox1
            // 
            this.richTextBoxExToolBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxExToolBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxExToolBox1.Name = "richTextBoxExToolBox1";
            this.richTextBoxExToolBox1.RichTextBox = this.richTextBoxEx1;
            this.richTextBoxExToolBox1.Size = new System.Drawing.Size(784, 51);
            this.richTextBoxExToolBox1.TabIndex = 0;
            // 
            // richTextBoxEx1
            // 
            this.richTextBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxEx1.Location = new System.Drawing.Point(0, 51);
            this.richTextBoxEx1.Name = "richTextBoxEx1";
            this.richTextBoxEx1.Size = new System.Drawing.Size(784, 510);
            this.richTextBoxEx1.TabIndex = 1;
            this.richTextBoxEx1.Text = "";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.richTextBoxEx1);
            this.Controls.Add(this.richTextBoxExToolBox1);
            this.Name = "FormMain";
            this.Text = "RichTextBoxExToolBox 示例";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
