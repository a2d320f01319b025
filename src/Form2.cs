using System.Reflection;
using System.Windows.Forms;

namespace FanucUpdateIOComments
{
    // About window, opened by the 关于 label on Form1
    public class Form2 : Form
    {
        private Label label_name;

        public Form2()
        {
            InitializeComponent();
            label_name.Text = @"明宇FANUC机器人IO注释写入器 V: " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }

        private void InitializeComponent()
        {
            this.label_name = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(20, 20);
            this.label_name.Name = "label_name";
            this.label_name.TabIndex = 0;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 60);
            this.Controls.Add(this.label_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.ShowIcon = false;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
