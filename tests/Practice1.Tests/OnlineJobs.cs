/*
 * Drives the MainForm jobs that send web requests: item keywords, search rank, delisting slots,
 * traffic keywords, diamond words and keyword mining. Their requests go through the proxy the
 * Services fixture sets up and get the data it was started with. Each test shows a fresh form,
 * opens a job page with its button and fills inputs by reflection. It then runs the job's
 * BackgroundWorker through Form.Run before reading the list views. RunUnreachable reruns a job
 * with the proxy pointed elsewhere, so every request fails, and checks that the job still ends.
 */
using System.Linq;
using System.Windows.Forms;
using Practice1;
using Xunit;

namespace Practice1.Tests
{
    /// <summary>The jobs that ask the shop's web services, against the stand-in on shop.test.json.</summary>
    [Collection("services")]
    public class OnlineJobsTests
    {
        /// <summary>
        /// Typed into the item link boxes; the expected results below are what the services return
        /// for this item.
        /// </summary>
        const string OwnItem = "id=1111111111";

        static string[] Column(ListView list, int column)
        {
            // Reads one subitem column from every row; column 0 is the row's own text.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        /// <summary>Runs a handler's worker while every request to the services fails at once.</summary>
        static void RunUnreachable(MainForm form, string handler, string worker)
        {
            // Saved so the services proxy can be put back; DefaultWebProxy is process-wide and
            // shared by every test in the collection.
            System.Net.IWebProxy services = System.Net.WebRequest.DefaultWebProxy;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", 1);
            // The finally block restores the proxy even if Run throws, so later tests still reach
            // the services.
            try { form.Run(handler, worker); }
            finally { System.Net.WebRequest.DefaultWebProxy = services; }
            // Run gives up after 120 seconds, so this checks that the worker really finished
            // rather than timing out.
            Assert.False(form.Get<System.ComponentModel.BackgroundWorker>(worker).IsBusy);
        }

        static void AddKeyword(MainForm form, string keyword)
        {
            form.Get<TextBox>("textBox_ChaXun_ShouDongChaXun").Text = keyword;
            // Each press adds the typed keyword to the rank page's list; the rank test's two
            // result rows come from two presses.
            form.Call("button_ChaXun_ShouDongChaXun_Click");
        }

        [Fact]
        public void ItemKeywordsAreFetchedForSevenDaysAndHandedToTheRankPage()
        {
            using (MainForm form = Form.Shown())
            {
                form.Call("jingquexiajia_Click");
                form.Get<TextBox>("textBox_HuoQu_BaoBeiLianJie").Text = OwnItem;
                // bw_HuoQu fills one row per day for seven days, and here every row has the same
                // keyword.
                form.Run("button_HuoQu_HuoQuBaoBeiXinXi_Click", "bw_HuoQu");

                ListView rows = form.Get<ListView>("listView_HuoQu");
                Assert.Equal(Enumerable.Repeat("连衣裙", 7), Column(rows, 1));
                Assert.Equal("宝贝名字：连衣裙 测试款", form.Get<Label>("label_huoqu_name").Text);

                // With the check box set, Next copies the fetched rows to the rank page and
                // switches to that page.
                form.Get<CheckBox>("checkBox_HuoQu").Checked = true;
                form.Call("button_HuoQu_Next_Click");
                Assert.Equal(Enumerable.Repeat("连衣裙", 7), Column(form.Get<ListView>("listView_ChaXun"), 1));
                Assert.Same(form.Get<TabPage>("tab_ChaXun"), form.Get<TabControl>("tabControl").SelectedTab);
            }
        }

        [Fact]
        public void RankIsFoundOnALaterPageOrReportedMissing()
        {
            using (MainForm form = Form.Shown())
            {
                form.Call("jingquexiajia_Click");
                form.Get<TextBox>("textBox_HuoQu_BaoBeiLianJie").Text = OwnItem;
                AddKeyword(form, "连衣裙");
                AddKeyword(form, "手套");
                form.Get<TextBox>("textBox_ChaXun_ChaXun").Text = "2";
                form.Run("button_ChaXun_RenQi_Click", "bw_ChaXun");

                // 51 items match 连衣裙 and the own item is the least popular: page 2, place 7.
                Assert.Equal(new[] { "2页7位", "未搜索到当前排名" }, Column(form.Get<ListView>("listView_ChaXun"), 2));

                // A keyword whose search keeps failing is tried once more, then the query ends.
                RunUnreachable(form, "button_ChaXun_RenQi_Click", "bw_ChaXun");
            }
        }

        [Fact]
        public void DelistingSlotsAreCountedAndFreeTimesMatched()
        {
            using (MainForm form = Form.Shown())
            {
                form.Call("jingquexiajia_Click");
                AddKeyword(form, "衬衫");
                form.Get<TextBox>("textBox_ChaXun_ChaXun").Text = "1";
                form.Call("button_ChaXun_Next_Click");
                // Next moves to the selection page, then bw_XuanZe looks up competitors for each
                // listed keyword and makes one tab per keyword.
                form.Run("button_ChaXunHuoQu_Click", "bw_XuanZe");

                TabPage keywordTab = form.Get<TabControl>("tabControl_XuanZe").TabPages.Cast<TabPage>().Single();
                Assert.Equal("衬衫", keywordTab.Text);
                ListView competitors = keywordTab.Controls.OfType<ListView>().Single();
                // The first three characters of each competitor cell are dropped before comparing.
                Assert.Equal(new[] { "白", "蓝", "格子" }, Column(competitors, 2).Select(t => t.Substring(3)));

                // Tuesday 21:10 and 21:20 and Wednesday 09:15: rows hour * 4 + quarter, column = weekday.
                ListView slots = form.Get<ListView>("listView_KaWei_Center");
                // Tuesday 21:10 is row 21 * 4 + 0 = 84 in column 2, and 21:20 is the next quarter,
                // row 85. Wednesday 09:15 is row 9 * 4 + 1 = 37 in column 3.
                Assert.Equal("1", slots.Items[84].SubItems[2].Text);
                Assert.Equal("1", slots.Items[85].SubItems[2].Text);
                Assert.Equal("1", slots.Items[37].SubItems[3].Text);

                form.Call("button_XuanZe_Next_Click");
                form.Call("button_SheZhi_Next_Click");
                // After the settings step, subitem 8 of row 84 also holds a count. A quarter with
                // no slot shows a single space, as row 86 (21:30 to 21:44) does on Tuesday.
                Assert.Equal("1", slots.Items[84].SubItems[8].Text);
                Assert.Equal(" ", slots.Items[86].SubItems[2].Text);

                form.Call("button_KaWei_Next_Click");
                form.Get<CheckBox>("checkBox_PiPei_2").Checked = true;
                form.Call("button_PiPei_pipei_Click");
                string free = form.Get<RichTextBox>("richTextBox1_PiPei2").Text;
                // 21:38 falls in the empty row 86 and is offered; 21:08 falls in row 84, which
                // holds a slot, and is not.
                Assert.Contains("星期 2     21点 38 分", free);
                Assert.Contains("星期 2     21点 53 分", free);
                Assert.DoesNotContain("星期 2     21点 08 分", free);
                // The test sets only checkBox_PiPei_2, and no weekday 3 times appear.
                Assert.DoesNotContain("星期 3", free);
            }
        }

        [Fact]
        public void ItemTrafficKeywordsAreFetchedForSevenDays()
        {
            using (MainForm form = Form.Shown())
            {
                form.Call("biaotiyouhua_Click");
                form.Get<TextBox>("textBox_baobeiyinliu").Text = OwnItem;
                // bwyinliu fills one row per day; the first row has fourteen subitems, counting
                // its own text.
                form.Run("button_BaoBeiYiLiu_YiJian_Click", "bwyinliu");

                ListView rows = form.Get<ListView>("listView_BaoBeiYinLiu_BaoBei");
                Assert.Equal(Enumerable.Repeat("连衣裙", 7), Column(rows, 1));
                Assert.Equal(14, rows.Items[0].SubItems.Count);
            }
        }

        [Fact]
        public void DiamondWordsAreTheTopFifthByPotentialOverDeals()
        {
            using (MainForm form = Form.Shown())
            {
                form.Call("biaotiyouhua_Click");
                ListView words = form.Get<ListView>("listView_DianPuZuanShiCi");
                foreach (var row in new[] { new[] { "风衣", "0.60" }, new[] { "毛衣", "0.60" }, new[] { "围巾", "0.80" }, new[] { "手套", "0.60" }, new[] { "衬衫", "0.90" } })
                    words.Items.Add(new ListViewItem(new[] { row[0], row[1], "未获取", "未获取" }));
                form.Run("button_ZuanShiCi_Click", "bw_ZuanShi");

                // Keyed by word, with the deal count and mark joined by a space.
                var result = words.Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[2].Text + " " + i.SubItems[3].Text);
                // Lowest deal count on the sales-sorted first page (none found counts as 0 deals); 0.8/(0+1)
                // is above the second highest value, 0.6/(0+1), so only 围巾 is a diamond word.
                Assert.Equal("4 否", result["风衣"]);
                Assert.Equal("50 否", result["毛衣"]);
                Assert.Equal("0 是", result["围巾"]);
                Assert.Equal("未获取到宝贝最低成交量 否", result["手套"]);
                // 衬衫 gets 0.9 / (1 + 1) = 0.45 and 风衣 gets 0.6 / (4 + 1) = 0.12, both below 手套's
                // 0.6 / (0 + 1), so neither is marked.
                Assert.Equal("1 否", result["衬衫"]);

                // A keyword whose search keeps failing is tried once more and counts 0 deals; the
                // marking still ends, and then only 衬衫's 0.9 is above the second highest.
                RunUnreachable(form, "button_ZuanShiCi_Click", "bw_ZuanShi");
                // Row 4 is 衬衫, the fifth row added above.
                Assert.Equal("是", words.Items[4].SubItems[3].Text);
            }
        }

        [Fact]
        public void MiningShowsSuggestionsPerCheckedWordAndForATypedWord()
        {
            using (MainForm form = Form.Shown())
            {
                form.Call("biaotiyouhua_Click");
                ListView words = form.Get<ListView>("listView_DianPuZuanShiCi");
                foreach (string word in new[] { "连衣裙", "风衣", "衬衫" })
                    words.Items.Add(new ListViewItem(new[] { word, "0.5", "1", "是" }) { Checked = word != "风衣" });
                form.Run("button_GoMining_Click", "bw_Mining");

                TabControl tabs = form.Get<TabControl>("tabControl_Mining");
                Assert.Same(form.Get<TabPage>("tabPage_Mining"), form.Get<TabControl>("tabControl").SelectedTab);
                // One tab per checked word, in list order.
                Assert.Equal(new[] { "连衣裙", "衬衫" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(new[] { "雪纺连衣裙" }, Column(tabs.TabPages[0].Controls.OfType<ListView>().Single(), 0));
                // A word with no suggestions gets a single row that says so.
                Assert.Equal(new[] { "该关键词暂无推荐" }, Column(tabs.TabPages[1].Controls.OfType<ListView>().Single(), 0));

                form.Get<TextBox>("textBox_Mining").Text = "雪纺";
                // The typed word is mined on its own worker and added as a new tab after the
                // existing ones.
                form.Run("button_miningadd_Click", "bw_mineadd");
                Assert.Equal("雪纺", tabs.TabPages[2].Text);
                Assert.Equal(new[] { "雪纺连衣裙" }, Column(tabs.TabPages[2].Controls.OfType<ListView>().Single(), 0));
            }
        }
    }
}
