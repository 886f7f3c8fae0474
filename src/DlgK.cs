using System;
using System.Drawing;
using System.Windows.Forms;

namespace WTE
{
    /// <summary>
    /// The notice dialog: four labels and a script text that the caller fills, and a button
    /// that closes it.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DlgK : Form
    {
        public string Script;

        public DlgK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Labels stack 70 pixels apart, at y = 12, 82, 152 and 222, leaving room for multi-line
        /// text above the OK button at y = 300.
        /// </summary>
        private void InitializeComponent()
        {
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            OK_Button = new Button();
            SuspendLayout();
            Label[] labels = { Label1, Label2, Label3, Label4 };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12, 12 + i * 70);
                labels[i].Name = "Label" + (i + 1);
            }
            OK_Button.Location = new Point(12, 300);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(90, 26);
            OK_Button.Text = "OK";
            OK_Button.Click += OK_Button_Click;
            AcceptButton = OK_Button;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(460, 340);
            Controls.AddRange(labels);
            Controls.Add(OK_Button);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgK";
            StartPosition = FormStartPosition.CenterParent;
            Text = "確認";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label Label1 { get; set; }
        internal virtual Label Label2 { get; set; }
        internal virtual Label Label3 { get; set; }
        internal virtual Label Label4 { get; set; }
        internal virtual Button OK_Button { get; set; }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // ShowDialog returns this value to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
