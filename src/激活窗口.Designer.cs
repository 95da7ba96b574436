namespace 通用
{
    partial class 激活窗口
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_卡密 = new System.Windows.Forms.Label();
            this.textBox_卡密 = new System.Windows.Forms.TextBox();
            this.button_激活 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_卡密
            // 
            this.label_卡密.AutoSize = true;
            this.label_卡密.Location = new System.Drawing.Point(12, 21);
            this.label_卡密.Name = "label_卡密";
            this.label_卡密.Size = new System.Drawing.Size(51, 20);
            this.label_卡密.TabIndex = 0;
            this.label_卡密.Text = "卡密：";
            // 
            // textBox_卡密
            // 
            this.textBox_卡密.Location = new System.Drawing.Point(69, 18);
            this.textBox_卡密.Name = "textBox_卡密";
            this.textBox_卡密.Size = new System.Drawing.Size(300, 26);
            this.textBox_卡密.TabIndex = 1;
            // 
            // button_激活
            // 
            this.button_激活.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button_激活.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_激活.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_激活.Location = new System.Drawing.Point(277, 58);
            this.button_激活.Name = "button_激活";
            this.button_激活.Size = new System.Drawing.Size(92, 36);
            this.button_激活.TabIndex = 2;
            this.button_激活.Text = "激活";
            this.button_激活.UseVisualStyleBackColor = false;
            this.button_激活.Click += new System.EventHandler(this.button_激活_Click);
            // 
            // 激活窗口
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 106);
            this.Controls.Add(this.button_激活);
            this.Controls.Add(this.textBox_卡密);
            this.Controls.Add(this.label_卡密);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "激活窗口";
            this.Text = "激活软件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_卡密;
        private System.Windows.Forms.TextBox textBox_卡密;
        private System.Windows.Forms.Button button_激活;
    }
}
