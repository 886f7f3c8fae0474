/*
 * Dialog for changing how many template files exist, starting from the count held in Form1's
 * tenpuresuu text. OK or Enter in the number box runs ChangeAmountOfTemplate, which deletes or
 * creates numbered tp files under the application's text folder to match the new count. It then
 * writes the count back to Form1 and calls Form1's label refresh.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WTE.My;

namespace WTE;

public partial class Form6
{
    public Form6()
    {
        InitializeComponent();
        // int.Parse throws if Form1's text is not an integer, and setting Value throws if it falls
        // outside the box's range of 0 to 99999.
        NumericUpDown1.Value = new decimal(int.Parse(MyProject.Forms.Form1.tenpuresuu.Text));
        NumericUpDown1.Select();
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        ChangeAmountOfTemplate();
    }

    private void KeyEnter(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            ChangeAmountOfTemplate();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
    private void ChangeAmountOfTemplate()
    {
        FileStream fileStream = null;
        int num = int.Parse(MyProject.Forms.Form1.tenpuresuu.Text);
        int num2 = Convert.ToInt32(this.NumericUpDown1.Value);
        // Shrinking needs a Yes confirmation; No or Cancel returns with nothing changed. Example:
        // old 5, new 3 with Yes deletes tp5.txt and then tp4.txt.
        if (num > num2)
        {
            DialogResult dialogResult = MessageBox.Show("減らされた分のデータは削除されます",
                                                        "！",
                                                        MessageBoxButtons.YesNoCancel,
                                                        MessageBoxIcon.Exclamation,
                                                        MessageBoxDefaultButton.Button2
                );
            switch (dialogResult)
            {
            case DialogResult.Yes:
                while (num2 < num)
                {
                    System.IO.File.Delete(MyProject.Application.Info.DirectoryPath + "\\text\\tp" + num + ".txt");
                    num--;
                }

                break;
            case DialogResult.No:
                return;
            default:
                {
                    if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }

                    break;
                }
            }
        }

        // Growing from 3 to 5 creates empty tp4.txt and tp5.txt. After a deletion, num already
        // equals num2, so this loop is skipped.
        while (num < num2)
        {
            num++;
            try
            {
                fileStream = System.IO.File.Create(MyProject.Application.Info.DirectoryPath + "\\text\\tp" + num + ".txt");
            }
            finally
            {
                fileStream?.Close();
            }
        }

        MyProject.Forms.Form1.tenpuresuu.Text = NumericUpDown1.Value.ToString();
        MyProject.Forms.Form1.labelrenewal = 2;
        MyProject.Forms.Form1.labelname();
        Close();
    }

    private void Button2_Click(object sender, EventArgs e)
    {
        Close();
    }
}
