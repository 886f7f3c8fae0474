using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WTE;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class Form6 : Form
{

    private System.ComponentModel.IContainer components;


    // Visual Basic は、Dispose を呼び出してフォームのコンポーネント一覧を
    // 消去するメソッドでフォームをオーバーライドします。
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // 次のプロシージャは Windows フォーム デザイナで必要です
    // 変更するには、Windows フォーム デザイナを使用してください。  
    // コード エディターを使って変更しないでください。

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6));
        this.NumericUpDown1 = new NumericUpDown();
        this.Button1 = new Button();
        this.Button2 = new Button();
        this.GroupBox1 = new GroupBox();
        ((global::System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
        this.GroupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // NumericUpDown1
        // 
        this.NumericUpDown1.Font = new Font("ＭＳ ゴシック", 9f);
        this.NumericUpDown1.Location = new Point(6, 18);
        this.NumericUpDown1.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
        this.NumericUpDown1.Name = "NumericUpDown1";
        this.NumericUpDown1.Size = new Size(80, 19);
        this.NumericUpDown1.TabIndex = 0;
        // 
        // Button1
        // 
        this.Button1.Location = new Point(112, 12);
        this.Button1.Name = "Button1";
        this.Button1.Size = new Size(75, 23);
        this.Button1.TabIndex = 1;
        this.Button1.Text = "OK";
        this.Button1.UseVisualStyleBackColor = true;
        // 
        // Button2
        // 
        this.Button2.Location = new Point(113, 41);
        this.Button2.Name = "Button2";
        this.Button2.Size = new Size(75, 23);
        this.Button2.TabIndex = 2;
        this.Button2.Text = "キャンセル";
        this.Button2.UseVisualStyleBackColor = true;
        // 
        // GroupBox1
        // 
        this.GroupBox1.Controls.Add(this.NumericUpDown1);
        this.GroupBox1.Location = new Point(12, 12);
        this.GroupBox1.Name = "GroupBox1";
        this.GroupBox1.Size = new Size(95, 49);
        this.GroupBox1.TabIndex = 3;
        this.GroupBox1.TabStop = false;
        this.GroupBox1.Text = "最大数";
        // 
        // Form6
        // 
        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(204, 81);
        this.Controls.Add(this.Button2);
        this.Controls.Add(this.Button1);
        this.Controls.Add(this.GroupBox1);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.Name = "Form6";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "最大数";
        ((global::System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
        this.GroupBox1.ResumeLayout(false);
        ResumeLayout(false);
    }

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("NumericUpDown1")]
    private NumericUpDown _NumericUpDown1;

    internal virtual NumericUpDown NumericUpDown1
    {
        get => _NumericUpDown1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            KeyEventHandler eventHandler = KeyEnter;
            if (_NumericUpDown1 is not null)
            {
                _NumericUpDown1.KeyDown -= eventHandler;
            }

            _NumericUpDown1 = value;
            if (_NumericUpDown1 is not null)
            {
                _NumericUpDown1.KeyDown += eventHandler;
            }
        }
    }

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
    private Button _Button1;

    internal virtual Button Button1
    {
        get => _Button1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = Button1_Click;
            if (_Button1 is not null)
            {
                _Button1.Click -= eventHandler;
            }

            _Button1 = value;
            if (_Button1 is not null)
            {
                _Button1.Click += eventHandler;
            }
        }
    }

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
    private Button _Button2;

    internal virtual Button Button2
    {
        get => _Button2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = Button2_Click;
            if (_Button2 is not null)
            {
                _Button2.Click -= eventHandler;
            }

            _Button2 = value;
            if (_Button2 is not null)
            {
                _Button2.Click += eventHandler;
            }
        }
    }

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox1")]
    private GroupBox _GroupBox1;

    internal virtual GroupBox GroupBox1
    {
        get => _GroupBox1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _GroupBox1 = value;
    }
}
