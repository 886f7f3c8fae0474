using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WTE.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void MainFormAppliesConfigAndClosingWritesItBack()
        {
            SetConfig(0, "4");
            SetConfig(1, "0");
            SetConfig(3, "UTF-8");
            Open();
            Assert.Equal(4, F1.ToolStripComboBox1.SelectedIndex);
            Assert.Equal(12f, F1.TextBox1.Font.Size);
            Assert.Equal("UTF-8", F1.ToolStripLabel1.Text);
            Assert.Equal("□入力チェックを行う", F1.入力チェックを行うToolStripMenuItem.Text);
            Assert.Equal("■テキストを右端で折り返す", F1.テキストを右端で折り返すToolStripMenuItem.Text);
            Assert.StartsWith("◆詫太郎2へようこそ！", F1.TextBox1.Text);

            F1.Close();
            Assert.Equal("4", Config(0));
            Assert.Equal("1", Config(27));
            // config1.txt is rewritten whole on close: 29 lines.
            Assert.Equal(29, File.ReadAllLines(Path.Combine(Dir, "data", "config1.txt")).Length);
            Assert.StartsWith("◆詫太郎2へようこそ！", File.ReadAllText(Path.Combine(Dir, "data", "backup1.txt")));
            // Five pieces after splitting on '\n'.
            Assert.Equal(5, File.ReadAllText(Path.Combine(Dir, "data", "history.txt")).Split('\n').Length);
        }

        [Fact]
        public void StartOnTheTitleShowsTheWindowTheDialogsEdit()
        {
            Open();
            // Start on the title form must show the existing Form1, not open a second one.
            using (var title = new Form8())
            {
                Call(title, "Button1_Click");
            }
            Assert.Same(F1, Application.OpenForms.OfType<Form1>().Single());
        }
    }
}
