using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WTE.My;
using Xunit;

namespace WTE.Tests
{
    public class TemplateTests : Ui
    {
        private Form3 OpenTemplates()
        {
            // tp2 has no 【】 title line, so it is listed under its default name and the whole file
            // is its body.
            Write("text/tp2.txt", "題のない本文");
            Open();
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton2_Click");
            return MyProject.Forms.Form3;
        }

        private static void Click(Form3 f3, int column, int row)
        {
            f3.DataGridView1.CurrentCell = f3.DataGridView1[column, row];
            Call(f3, "DataGridView1_Click");
        }

        [Fact]
        public void TemplatesAreListedPreviewedAndInsertedWithoutTheirTitle()
        {
            Form3 f3 = OpenTemplates();
            Assert.Equal(new object[] { "お礼", "テンプレ2", "テンプレ3", "テンプレ4", "テンプレ5" },
                f3.DataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal(Color.FromArgb(208, 208, 208), f3.DataGridView1[0, 2].Style.BackColor);
            Assert.NotEqual(Color.FromArgb(208, 208, 208), f3.DataGridView1[0, 1].Style.BackColor);

            // Moving the current cell is enough to update the preview.
            f3.DataGridView1.CurrentCell = f3.DataGridView1[0, 1];
            Assert.Equal("題のない本文", f3.TextBox1.Text);
            f3.DataGridView1.CurrentCell = f3.DataGridView1[0, 0];
            Call(f3, "DataGridView1_DoubleClick");
            // The 【お礼】 title line is left out of the insert.
            Assert.Equal("ありがとうございました。\r\n■", F1.TextBox1.Text);
            f3.DataGridView1.CurrentCell = f3.DataGridView1[0, 1];
            Call(f3, "KeyEnter", f3.DataGridView1, new KeyEventArgs(Keys.Return));
            Assert.Equal("ありがとうございました。\r\n■題のない本文", F1.TextBox1.Text);
        }

        [Fact]
        public void SwapColumnExchangesTwoTemplatesInTwoClicks()
        {
            Form3 f3 = OpenTemplates();
            // The first click in column 2 marks a row, and the header asks for the partner. The
            // second click swaps the files and restores the header.
            Click(f3, 2, 0);
            Assert.Equal("どれと？", f3.DataGridView1.Columns[2].HeaderText);
            Click(f3, 2, 2);
            // tp1 ends empty, so tp3 was empty before the swap.
            Assert.Equal("", Read("text/tp1.txt"));
            Assert.StartsWith("【お礼】", Read("text/tp3.txt"));
            Assert.Equal("お礼", f3.DataGridView1[0, 2].Value);
            Assert.Equal("テンプレ3", f3.DataGridView1[0, 0].Value);
            Assert.Equal("入れ替え", f3.DataGridView1.Columns[2].HeaderText);
        }

        [Fact]
        public void TemplateCountIsRaisedAndLoweredThroughForm6()
        {
            Form3 f3 = OpenTemplates();
            // The phrase list was loaded last; the count still reloads the templates.
            Call(F1, "ToolStripButton1_Click");
            // Form6 is neither a message box nor an input box, so it is answered by an Action.
            Answer(() => Call(f3, "Button1_Click"), (System.Action<Form>)(form =>
            {
                ((Form6)form).NumericUpDown1.Value = 7;
                ((Form6)form).Button1.PerformClick();
            }));
            Assert.True(File.Exists(Path.Combine(Dir, "text", "tp7.txt")));
            Assert.Equal(7, f3.DataGridView1.Rows.Count);

            Answer(() => Call(f3, "Button1_Click"), (System.Action<Form>)(form =>
            {
                ((Form6)form).NumericUpDown1.Value = 3;
                // Lowering the count asks for confirmation. After No, Cancel leaves the count at
                // 7.
                Answer(() => ((Form6)form).Button1.PerformClick(), "No");
                ((Form6)form).Button2.PerformClick();
            }));
            Assert.Equal(7, f3.DataGridView1.Rows.Count);
            Answer(() => Call(f3, "Button1_Click"), (System.Action<Form>)(form =>
            {
                ((Form6)form).NumericUpDown1.Value = 3;
                Answer(() => ((Form6)form).Button1.PerformClick(), "Yes");
            }));
            Assert.False(File.Exists(Path.Combine(Dir, "text", "tp4.txt")));
            Assert.Equal(3, f3.DataGridView1.Rows.Count);
            // Shown holds exact texts, so the confirmation message must equal this string.
            Assert.Contains("減らされた分のデータは削除されます", Shown);

            // With no templates left, the window closes without a current row.
            Answer(() => Call(f3, "Button1_Click"), (System.Action<Form>)(form =>
            {
                ((Form6)form).NumericUpDown1.Value = 0;
                Answer(() => ((Form6)form).Button1.PerformClick(), "Yes");
            }));
            Assert.Equal(0, f3.DataGridView1.Rows.Count);
            // Click, double-click and Enter in the empty list do nothing.
            Call(f3, "DataGridView1_Click");
            Call(f3, "DataGridView1_DoubleClick");
            Call(f3, "KeyEnter", f3.DataGridView1, new KeyEventArgs(Keys.Return));
            f3.Close();
            F1.Close();
            Assert.Equal("0", Config(8));
        }

        [Fact]
        public void ClearAllEmptiesEveryFileAfterYesAndUpdateReloads()
        {
            Form3 f3 = OpenTemplates();
            Call(F1, "ToolStripButton1_Click");
            Answer(() => Call(F1, "フレーズテンプレートを全消去ToolStripMenuItem_Click"), "No");
            Assert.StartsWith("【お礼】", Read("text/tp1.txt"));
            // A template added in this session is cleared too.
            F1.tenpuresuu.Text = "6";
            Write("text/tp6.txt", "【六】本文");
            Answer(() => Call(F1, "フレーズテンプレートを全消去ToolStripMenuItem_Click"), "Yes");
            // Concatenating the four files is empty only if every one of them is empty.
            Assert.Equal("", Read("text/tp1.txt") + Read("text/tp2.txt") + Read("text/tp6.txt") + Read("text/phrase1.txt"));
            // An emptied template falls back to its default name.
            Assert.Equal("テンプレ1", f3.DataGridView1[0, 0].Value);
            Assert.Equal(0, MyProject.Forms.Form2.DataGridView1.Rows.Count);
            // With its grid empty, the phrase window closes.
            MyProject.Forms.Form2.Close();

            Write("text/tp1.txt", "【新】本文");
            Write("text/phrase1.txt", "新句");
            // A single update reloads both the template and the phrase windows from their files.
            Call(F1, "テンプレフレーズの内容を更新ToolStripMenuItem_Click");
            Assert.Equal("新", f3.DataGridView1[0, 0].Value);
            Assert.Equal("新句", MyProject.Forms.Form2.DataGridView1[0, 0].Value);
        }

        [Fact]
        public void TemplateWindowRemembersItsPlace()
        {
            Form3 f3 = OpenTemplates();
            f3.Bounds = new Rectangle(210, 220, 330, 440);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F3));
            Call(f3, "KeyEnter", f3.DataGridView1, new KeyEventArgs(Keys.F9));
            // config3.txt uses the same width, height, X, Y layout as config2.txt.
            Assert.Equal("330◆サブフォームXサイズ\r\n440◆サブフォームYサイズ\r\n210◆サブフォームX座標\r\n220◆サブフォームY座標", Read("data/config3.txt"));
            Assert.Equal("0", F1.template.Text);
            Call(F1, "Button2_Click");
            // Button2 reopens the template window at the saved bounds.
            Assert.Equal(new Rectangle(210, 220, 330, 440), MyProject.Forms.Form3.Bounds);
        }
    }
}
