/*
 * Shows a small fixed-size dialog where the user picks a number from 0 to 99999, starting from the
 * value stored in Form1.configdata[28]. Pressing OK, or pressing Enter in the number box, runs
 * kaigyo, which passes the number to Form1.byteGotoNiKaigyo, writes it back to configdata[28] so
 * the next dialog opens with it, and closes the dialog; Cancel only closes it. The control
 * properties attach the Click and KeyDown handlers as InitializeComponent assigns them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WTE.My;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace WTE
{
    [DesignerGenerated()]
    public partial class Form9 : Form
    {
        // フォームがコンポーネントの一覧に後処理を実行するために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Base disposal sits in finally so it still runs if the container's Dispose throws.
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form9));
            Button2 = new Button();
            Button1 = new Button();
            GroupBox1 = new GroupBox();
            NumericUpDown1 = new NumericUpDown();
            GroupBox1.SuspendLayout();
            ((ISupportInitialize)NumericUpDown1).BeginInit();
            SuspendLayout();
            //
            //Button2
            //
            Button2.Location = new Point(113, 41);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 5;
            Button2.Text = "キャンセル";
            Button2.UseVisualStyleBackColor = true;
            //
            //Button1
            //
            Button1.Location = new Point(112, 12);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 4;
            Button1.Text = "OK";
            Button1.UseVisualStyleBackColor = true;
            //
            //GroupBox1
            //
            GroupBox1.Controls.Add(NumericUpDown1);
            GroupBox1.Location = new Point(12, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(95, 49);
            GroupBox1.TabIndex = 6;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "何バイト目で？";
            //
            //NumericUpDown1
            //
            NumericUpDown1.Font = new Font("ＭＳ ゴシック", 9F);
            NumericUpDown1.Location = new Point(6, 18);
            NumericUpDown1.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new Size(80, 19);
            NumericUpDown1.TabIndex = 0;
            //
            //Form9
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(204, 81);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(GroupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form9";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "改行";
            GroupBox1.ResumeLayout(false);
            ((ISupportInitialize)NumericUpDown1).EndInit();
            ResumeLayout(false);
        }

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

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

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

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        private GroupBox _GroupBox1;

        internal virtual NumericUpDown NumericUpDown1
        {
            get
            {
                return _NumericUpDown1;
            }

            // The setter moves KeyEnter from the previous number box to the new one, so the Enter
            // shortcut follows whichever control this property holds.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler value1 = KeyEnter;
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.KeyDown -= value1;
                }
                _NumericUpDown1 = value;
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.KeyDown += value1;
                }
            }
        }

        private NumericUpDown _NumericUpDown1;

        public Form9()
        {
            InitializeComponent();
            // The stored entry passes through a string and int.Parse, so it must be an integral
            // value. For example, a decimal 12 saved by kaigyo becomes "12" and then 12. Text that
            // is not an integer throws FormatException, and a number outside 0 to 99999 makes the
            // Value setter throw ArgumentOutOfRangeException.
            NumericUpDown1.Value = new decimal(int.Parse(Conversions.ToString(My.MyProject.Forms.Form1.configdata[28])));
            // Focus goes to the number box so the user can type right away and confirm with Enter.
            NumericUpDown1.Select();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            kaigyo();
        }

        private void KeyEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                kaigyo();
            }
        }

        private void kaigyo()
        {
            // The Form1 call runs before the save, so if it throws, configdata[28] keeps its
            // previous value and the dialog stays open.
            My.MyProject.Forms.Form1.byteGotoNiKaigyo(Convert.ToInt32(NumericUpDown1.Value));
            My.MyProject.Forms.Form1.configdata[28] = NumericUpDown1.Value;
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
