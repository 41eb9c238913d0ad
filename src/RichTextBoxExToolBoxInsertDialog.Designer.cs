namespace Pub.WinForm.RichTextBoxExWrapper
{
    partial class RichTextBoxExToolBoxInsertDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown txt行;
        public System.Windows.Forms.NumericUpDown txt列;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Button btn取消;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt行 = new System.Windows.Forms.NumericUpDown();
            this.txt列 = new System.Windows.Forms.NumericUpDown();
            this.btn确定 = new System.Windows.Forms.Button();
            this.btn取消 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txt行)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt列)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "行数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "列数：";
            // 
            // txt行
            // 
            this.txt行.Location = new System.Drawing.Point(83, 18);
            this.txt行.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt行.Name = "txt行";
            this.txt行.Size = new System.Drawing.Size(120, 21);
            this.txt行.TabIndex = 1;
            this.txt行.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txt列
            // 
            this.txt列.Location = new System.Drawing.Point(83, 48);
            this.txt列.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt列.Name = "txt列";
            this.txt列.Size = new System.Drawing.Size(120, 21);
            this.txt列.TabIndex = 3;
            this.txt列.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btn确定
            // 
            this.btn确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn确定.Location = new System.Drawing.Point(47, 84);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.TabIndex = 4;
            this.btn确定.Text = "确定";
            this.btn确定.UseVisualStyleBackColor = true;
            // 
            // btn取消
            // 
            this.btn取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn取消.Location = new System.Drawing.Point(128, 84);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.TabIndex = 5;
            this.btn取消.Text = "取消";
            this.btn取消.UseVisualStyleBackColor = true;
            // 
            // RichTextBoxExToolBoxInsertDialog
            // 
            this.AcceptButton = this.btn确定;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn取消;
            this.ClientSize = new System.Drawing.Size(229, 122);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.txt列);
            this.Controls.Add(this.txt行);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RichTextBoxExToolBoxInsertDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "插入表格";
            ((System.ComponentModel.ISupportInitialize)(this.txt行)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt列)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
