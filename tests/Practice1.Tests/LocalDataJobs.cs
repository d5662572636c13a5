/*
 * Runs the diagnosis job through MainForm and checks what it leaves in the form and in the SQLite
 * file data/jn_data.mdb. It then drives the traffic-change, diamond-word and clear-data jobs,
 * which read that file. Each test gets a new, empty working folder, so the relative database path
 * starts absent and nothing carries over between tests. Diagnosed is the shared first step: it
 * answers message boxes, opens the diagnosis page and runs its worker to the end. Count queries
 * the file directly to check what the jobs stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Practice1;
using Xunit;

namespace Practice1.Tests
{
    /// <summary>The jobs that keep their data in the local database, against the stand-ins.</summary>
    [Collection("services")]
    public class LocalDataJobsTests : IDisposable
    {
        /// <summary>
        /// Captured at construction, before the constructor below moves the process into a new
        /// folder.
        /// </summary>
        readonly string before = Environment.CurrentDirectory;

        public LocalDataJobsTests()
        {
            // A GUID name gives every test its own folder, since xUnit builds a new instance for
            // each test.
            string folder = Path.Combine(Path.GetTempPath(), "practice1-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The current directory is process-wide, which is one reason the tests must not run in
            // parallel.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = before;
        }

        static MainForm Diagnosed(out System.Collections.Generic.List<string> messages)
        {
            MainForm form = Form.Shown();
            // Hooked before any handler runs; the returned list keeps growing for the rest of the
            // test, so later assertions also see boxes raised after this call.
            messages = form.AnswerMessageBoxes();
            form.Call("dianpuzhenduan_Click");
            form.Run("button1_Click", "bw_QuanMianZhenDuan");
            return form;
        }

        static string[] Texts(ListView list)
        {
            // Trimmed because item texts may carry padding spaces.
            return list.Items.Cast<ListViewItem>().Select(i => i.Text.Trim()).ToArray();
        }

        static int Count(string sql)
        {
            // The relative path resolves against the per-test working folder.
            using (var connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=data/jn_data.mdb"))
            {
                connection.Open();
                // ExecuteScalar gives the first column of the first row, and Convert turns
                // SQLite's integer into an int.
                return Convert.ToInt32(new Mono.Data.Sqlite.SqliteCommand(sql, connection).ExecuteScalar());
            }
        }

        [Fact]
        public void DiagnosisFillsCheckListProgressAndScore()
        {
            System.Collections.Generic.List<string> messages;
            using (MainForm form = Diagnosed(out messages))
            {
                Assert.Equal(100, form.Get<DevComponents.DotNetBar.Controls.ProgressBarX>("progressBar").Value);
                Assert.Contains(messages, m => m.Contains("完成"));
                string[] checks = Texts(form.Get<ListView>("ListView_ZongHe"));
                Assert.Equal("开始全面诊断", checks[0]);
                Assert.Contains("分析直通车流量来源", checks);
                Assert.Contains("分析店铺宝贝点击量", checks);
                // The shop has two top items a day, fewer than 9 and 14: the summary costs 20 points.
                Assert.Equal("分析店铺综合情况", checks.Last());
                Assert.Equal("80", form.Get<Label>("score").Text);

                // These two buttons move between the diagnosis result pages: forward to
                // tab_DianPu3, then back to tab_DianPu2.
                form.Call("button_Xia_Click");
                Assert.Same(form.Get<TabPage>("tab_DianPu3"), form.Get<TabControl>("tabControl").SelectedTab);
                form.Call("button5_Click");
                Assert.Same(form.Get<TabPage>("tab_DianPu2"), form.Get<TabControl>("tabControl").SelectedTab);
            }
        }

        [Fact]
        public void DiagnosisRunAgainReplacesTodaysRows()
        {
            System.Collections.Generic.List<string> messages;
            using (MainForm form = Diagnosed(out messages))
            {
                // Table names start with the date in yyyy_MM_dd form, so this prefix names today's
                // tables.
                string today = DateTime.Now.ToString("yyyy_MM_dd");
                form.Run("button8_Click", "bw_QuanMianZhenDuan");
                // Two completion messages, one for each run.
                Assert.Equal(2, messages.Count(m => m.Contains("完成")));
                Assert.Equal("80", form.Get<Label>("score").Text);
                // Three, one and two rows after two runs: today's rows are replaced by the second
                // run, not doubled.
                Assert.Equal(3, Count("select count(*) from [" + today + "Keyword_Flow_Changes]"));
                Assert.Equal(1, Count("select count(*) from [" + today + "Shop_Flow_Changes]"));
                Assert.Equal(2, Count("select count(*) from [" + today + "Goods_Details]"));
            }
        }

        [Fact]
        public void TrafficChangeComparesTheChosenDays()
        {
            System.Collections.Generic.List<string> messages;
            using (MainForm form = Diagnosed(out messages))
            {
                form.Call("liuliangfenxi_Click");
                // Under radioButton8 the job compares yesterday with the day before, as the label
                // and collection checks below show.
                form.Get<RadioButton>("radioButton8").Checked = true;
                form.Call("button_XuanZeRiQi_FenXi_Click");

                Assert.Same(form.Get<TabPage>("tab_BianHua"), form.Get<TabControl>("tabControl").SelectedTab);
                Assert.Equal(5, form.Get<ListView>("listView_BianHua_DiQu").Items.Count);
                Assert.Equal(new[] { "连衣裙", "雪纺连衣裙", "衬衫" }, Texts(form.Get<ListView>("listView_BianHua_GuanJianCi1")));
                Assert.Equal(new[] { "连衣裙", "雪纺连衣裙", "衬衫" }, Texts(form.Get<ListView>("listView_BianHua_GuanJianCi2")));
                // Both sides are sorted because the order of the item rows is not checked.
                Assert.Equal(new[] { "风衣 测试款", "连衣裙 测试款" }.OrderBy(t => t), Texts(form.Get<ListView>("listView_BianHua_BaoBei")).OrderBy(t => t));
                Assert.Contains("淘宝搜索变化", Texts(form.Get<ListView>("listView_BianHua_Dianpu")));
                string day = DateTime.Now.AddDays(-1).ToString("yyyy_MM_dd"), earlier = DateTime.Now.AddDays(-2).ToString("yyyy_MM_dd");
                // The expected change is computed from the stored data. It is yesterday's
                // Baby_Collection value minus the day before's, each read from its own
                // date-prefixed table and column.
                Assert.Equal((Count("select Baby_Collection" + day + " from [" + day + "Shop_Flow_Changes]") - Count("select Baby_Collection" + earlier + " from [" + earlier + "Shop_Flow_Changes]")).ToString(),
                    form.Get<ListView>("listView_BianHua_Dianpu").Items.Cast<ListViewItem>().Single(i => i.Text == "宝贝收藏变化").SubItems[1].Text);
                Assert.StartsWith(DateTime.Now.AddDays(-1).ToString("yyyy年MM月dd日") + "相对于", form.Get<Label>("label_BianHua").Text);
                // No box asks for a diagnosis here, because Diagnosed already ran one.
                Assert.DoesNotContain(messages, m => m.Contains("请先使用全面诊断功能"));

                form.Call("button4_Click");
                Assert.Same(form.Get<TabPage>("tab_XuanZeRiQi"), form.Get<TabControl>("tabControl").SelectedTab);
            }
        }

        [Fact]
        public void DiamondWordListIsBuiltFromTheStoredKeywords()
        {
            System.Collections.Generic.List<string> messages;
            using (MainForm form = Diagnosed(out messages))
            {
                form.Call("biaotiyouhua_Click");
                form.Call("button_BaoBeiYiLiu_Next_Click");

                ListView words = form.Get<ListView>("listView_DianPuZuanShiCi");
                // Twenty-one rows: each of the three stored keywords appears seven times.
                Assert.Equal(21, words.Items.Count);
                foreach (string keyword in new[] { "连衣裙", "雪纺连衣裙", "衬衫" })
                    Assert.Equal(7, Texts(words).Count(t => t == keyword));
                // The second column of every row must parse as a number above 1.
                Assert.All(words.Items.Cast<ListViewItem>(), i => Assert.True(double.Parse(i.SubItems[1].Text) > 1));
            }
        }

        [Fact]
        public void ClearingTheDataMakesTrafficChangeAskForADiagnosis()
        {
            System.Collections.Generic.List<string> messages;
            using (MainForm form = Diagnosed(out messages))
            {
                form.Call("ClearData_Click");
                // Clearing deletes the database file itself, not just its rows.
                Assert.False(File.Exists("data/jn_data.mdb"));

                form.Call("liuliangfenxi_Click");
                form.Get<RadioButton>("radioButton7").Checked = true;
                form.Call("button_XuanZeRiQi_FenXi_Click");
                // Pumping lets the timer catch and close a box raised after the handler returns.
                for (int i = 0; i < 20; i++)
                    Form.Pump();
                Assert.Contains(messages, m => m.Contains("请先使用全面诊断功能获取必要数据。"));
            }
        }
    }
}
