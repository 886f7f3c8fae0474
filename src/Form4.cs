using System;
using System.Drawing;
using System.Windows.Forms;
using WTE.My;

namespace WTE
{
    /// <summary>
    /// The version information dialog: the product name, the version and a close button.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form4 : Form
    {
        public Form4()
        {
            // This must run first, because LabelVersion only exists afterwards and setting its
            // text below would otherwise fail.
            InitializeComponent();
            LabelVersion.Text = MyProject.Application.Info.ProductName + "\r\nバージョン：" + MyProject.Application.Info.Version.ToString();
        }

        private void InitializeComponent()
        {
            LabelVersion = new Label();
            OK_Button = new Button();
            SuspendLayout();
            LabelVersion.AutoSize = true;
            LabelVersion.Location = new Point(12, 12);
            LabelVersion.Name = "LabelVersion";
            OK_Button.Location = new Point(12, 60);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(90, 26);
            OK_Button.Text = "閉じる";
            OK_Button.Click += OK_Button_Click;
            AcceptButton = OK_Button;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 100);
            Controls.Add(LabelVersion);
            Controls.Add(OK_Button);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form4";
            StartPosition = FormStartPosition.CenterParent;
            Text = "バージョン情報";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label LabelVersion { get; set; }
        internal virtual Button OK_Button { get; set; }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
