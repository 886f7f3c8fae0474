using System.IO;
using System.Linq;
using System.Windows.Forms;
using WTE.My;
using Xunit;

namespace WTE.Tests
{
    public class ColourReplaceTests : Ui
    {
        [Fact]
        public void ColourWindowSetsInsertsAndRemembers()
        {
            Open();
            F1.TextBox1.Text = "色:";
            // The caret sits after "色:", so the colour codes inserted later land there.
            F1.TextBox1.Select(2, 0);
            Call(F1, "ToolStripButton11_Click");
            Form5 f5 = MyProject.Forms.Form5;
            Assert.True(f5.Visible);
            f5.txtRed.Text = "255";
            f5.txtGreen.Text = "128";
            f5.txtBlue.Text = "0";
            // Return in the blue box applies all three boxes. 255, 128 and 0 are FF, 80 and 00 in
            // hex.
            Call(f5, "ChangeColorByText", f5.txtBlue, new KeyEventArgs(Keys.Return));
            Assert.Equal("#FF8000", f5.tbColor16.Text);
            Assert.Equal("255,128,0", f5.tbColor10.Text);
            // The settings change at once, not only at exit.
            Assert.Equal(255, MySettings.Default.Red);
            Assert.Equal(128, MySettings.Default.Green);

            // 16 on the track bar becomes the 10 in #FF8010.
            f5.trbBlue.Value = 16;
            Call(f5, "ChangeColor");
            Assert.Equal("16", f5.txtBlue.Text);
            Call(f5, "Button2_Click");
            Assert.Equal("色:#FF8010", F1.TextBox1.Text);
            Call(f5, "Button3_Click");
            // The decimal triple goes in at the caret, straight after the hex inserted before,
            // with no separator.
            Assert.Equal("色:#FF8010255,128,16", F1.TextBox1.Text);
            Assert.Equal("色情報挿入：255,128,16", F1.Label1.Text);

            f5.txtGreen.Text = "緑";
            Answer(() => Call(f5, "ChangeColorByText2"), "OK");
            // The same message may be shown more than once, but no other message may appear.
            Assert.Equal("0～255の整数を入力して下さい", Shown.Distinct().Single());
            Call(f5, "Button4_Click");
            Assert.Equal("0,0,0", f5.tbColor10.Text);

            f5.Location = new System.Drawing.Point(150, 160);
            // A second click closes the window ("0") and writes its position to config5.
            Call(F1, "ToolStripButton11_Click");
            Assert.Equal("0", F1.colorwin.Text);
            Assert.Contains("150◆サブフォームX座標\r\n160◆サブフォームY座標", Read("data/config5.txt"));

            // A blank saved position is saved as 0 when the window closes partly off the left edge.
            Write("data/config5.txt", "300◆サブフォームXサイズ\r\n260◆サブフォームYサイズ\r\n◆サブフォームX座標\r\n◆サブフォームY座標");
            Call(F1, "ToolStripButton11_Click");
            MyProject.Forms.Form5.Location = new System.Drawing.Point(-50, 160);
            Call(F1, "ToolStripButton11_Click");
            Assert.EndsWith("\r\n0◆サブフォームX座標\r\n0◆サブフォームY座標", Read("data/config5.txt"));
        }

        [Fact]
        public void ReplaceRewritesLinesHoldingTheSearchAndBothFilters()
        {
            Open();
            F1.TextBox1.Text = "猫 犬 A\r\n猫 B\r\n鳥 犬 A";
            // The selected 猫 is the search target the form opens with; the first replace relies on
            // it.
            F1.TextBox1.Select(0, 1);
            Form7 seen = null;
            Answer(() => Call(F1, "ToolStripButton19_Click"), (System.Action<Form>)(form =>
            {
                seen = (Form7)form;
                seen.txtChikango.Text = "ねこ";
                seen.txtShibori1.Text = "A";
                Answer(() => seen.Button1.PerformClick(), "OK");
                seen.txtTaisho.Text = "";
                Answer(() => seen.Button1.PerformClick(), "OK");
                // Case counts only while 大文字と小文字を区別する is checked.
                seen.txtShibori1.Text = "";
                seen.txtTaisho.Text = "a";
                seen.txtChikango.Text = "Z";
                seen.CheckBox1.Checked = true;
                Answer(() => seen.Button1.PerformClick(), "OK");
                seen.CheckBox1.Checked = false;
                Answer(() => seen.Button1.PerformClick(), "OK");
                seen.Location = new System.Drawing.Point(170, 180);
                // Closing writes the form's position to config7.
                seen.Button2.PerformClick();
            }));
            Assert.Equal("1行置換しました。", Shown[0]);
            Assert.Equal("置換対象が入力されていません。", Shown[1]);
            Assert.Equal(new[] { "0行置換しました。", "2行置換しました。" }, Shown.Skip(2));
            Assert.Equal("ねこ 犬 Z\r\n猫 B\r\n鳥 犬 Z", F1.TextBox1.Text);
            Assert.Contains("170◆サブフォームX座標\r\n180◆サブフォームY座標", Read("data/config7.txt"));
        }

        [Fact]
        public void DroppedFilesAreRewrittenAndListed()
        {
            // Files are read and written in the editor's encoding; a folder is listed with its error.
            SetConfig(3, "UTF-8");
            string a = Path.Combine(Dir, "a.txt"), b = Path.Combine(Dir, "b.txt"), folder = Path.Combine(Dir, "data");
            File.WriteAllText(a, "旧い行\r\n旧い旧い", new System.Text.UTF8Encoding(false));
            // b is Shift JIS, not UTF-8, and holds no match. Its bytes must come back untouched.
            File.WriteAllText(b, "関係なし\n", Sjis);
            byte[] untouched = File.ReadAllBytes(b);
            Open();
            Answer(() => Call(F1, "ReplaceWindowOpen"), (System.Action<Form>)(form =>
            {
                var f7 = (Form7)form;
                f7.txtTaisho.Text = "旧い";
                f7.txtChikango.Text = "新しい";
                var data = new DataObject(DataFormats.FileDrop, new[] { a, folder, b });
                Call(f7, "TextBox1_DragDrop", f7.TextBox1, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Shown.Add(f7.TextBox1.Text);
                f7.Button3.PerformClick();
                Shown.Add(f7.TextBox1.Text);
                f7.Close();
            }));
            string[] summary = Shown[0].Split(new[] { "\r\n" }, System.StringSplitOptions.None);
            Assert.Equal(new[] { "【置換結果】", a + "◆2行置換しました。", b + "◇変更対象なし！" }, new[] { summary[0], summary[1], summary[3] });
            // Only the start is checked, because the error text follows the ×.
            Assert.StartsWith(folder + "×", summary[2]);
            Assert.StartsWith("\r\n【複数ファイルを一括置換】", Shown[1]);
            Assert.Equal("新しい行\r\n新しい新しい", File.ReadAllText(a, System.Text.Encoding.UTF8));
            Assert.Equal(untouched, File.ReadAllBytes(b));
        }
    }
}
