/*
 * Builds a borderless, always-on-top window that is centered on screen and kept out of the
 * taskbar, showing a title logo with a red side panel and a caption above two large buttons.
 * InitializeComponent creates and places the controls, and assigning Button1 and Button2 through
 * their properties wires up their Click handlers. Clicking Button1 opens the shared Form1 while
 * this window stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WTE
{
    [DesignerGenerated()]
    public partial class Form8 : Form
    {
        public Form8()
        {
            InitializeComponent();
        }

        // フォームがコンポーネントの一覧に後処理を実行するために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block ensures the base form is still disposed if disposing the component
            // container throws, and the null check covers a container that was never created.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // メンバー変数の宣言はここで行います。
        private IContainer components;

        /// <summary>
        /// Controls added earlier sit higher in the z-order, so Label1 draws above the red
        /// PictureBox2. That panel in turn covers the logo's left 40 pixels, since the logo starts
        /// at x 160 and the panel ends at x 200.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            Label1 = new Label();
            Timer1 = new Timer(components);
            PictureBox2 = new PictureBox();
            PictureBox1 = new PictureBox();
            Button1 = new Button();
            Button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            //
            //Label1
            //
            Label1.AutoSize = true;
            Label1.BackColor = Color.FromArgb(192, 0, 0);
            Label1.ForeColor = Color.White;
            Label1.Location = new Point(190, 197);
            Label1.Name = "Label1";
            Label1.Size = new Size(151, 12);
            Label1.TabIndex = 2;
            Label1.Text = "Wabi Script Editer (Ver 1.02)";
            //
            //PictureBox2
            //
            PictureBox2.BackColor = Color.FromArgb(192, 0, 0);
            PictureBox2.Location = new Point(0, 0);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(200, 240);
            PictureBox2.TabIndex = 1;
            PictureBox2.TabStop = false;
            //
            //PictureBox1
            //
            PictureBox1.Image = My.Resources.Resources.wsetitlelogo1;
            PictureBox1.Location = new Point(160, 0);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(320, 240);
            PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            //
            //Button1
            //
            Button1.Location = new Point(0, 240);
            Button1.Name = "Button1";
            Button1.Size = new Size(240, 80);
            Button1.TabIndex = 3;
            Button1.Text = "スタート(&S)";
            Button1.UseVisualStyleBackColor = true;
            //
            //Button2
            //
            Button2.Location = new Point(240, 240);
            Button2.Name = "Button2";
            Button2.Size = new Size(240, 80);
            Button2.TabIndex = 4;
            Button2.Text = "簡易モード(&E)";
            Button2.UseVisualStyleBackColor = true;
            //
            //Form8
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(480, 320);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(Label1);
            Controls.Add(PictureBox2);
            Controls.Add(PictureBox1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form8";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form8";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual PictureBox PictureBox1 { get; set; }

        internal virtual PictureBox PictureBox2 { get; set; }

        internal virtual Label Label1 { get; set; }

        internal virtual Timer Timer1 { get; set; }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            // The setter unhooks Button1_Click from the old button and hooks it to the new one, so
            // the handler follows whichever button the property holds. Synchronized locks the
            // setter on the form instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= value1;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += value1;
                }
            }
        }

        private Button _Button1;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= value1;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value1;
                }
            }
        }

        private Button _Button2;

        private void Button1_Click(object sender, EventArgs e)
        {
            // Shows the default Form1, the window the sub-windows and dialogs insert into, so
            // repeated clicks show that same window.
            My.MyProject.Forms.Form1.Show();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
        }
    }
}
