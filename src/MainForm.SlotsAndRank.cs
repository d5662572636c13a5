/*
 * Scrapes search and item pages on background workers and fills the main form, reaching its
 * controls through Invoke. The selection button builds a 96-row quarter-hour by weekday grid and
 * starts bw_XuanZe. For each checked keyword, bw_XuanZe pages through search results, lists each
 * item in that keyword's tab and counts the item's end time into the grid. bw_ChaXun finds each
 * query row's page and position for the linked item and stores that item's id in mybaobeiid, which
 * later bw_XuanZe runs use to stop paging. The weekday checkboxes and the match button read the
 * grid back out, and bwyinliu loads seven days of keyword statistics.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace Practice1
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form
    {
        private void button_ChaXunHuoQu_Click(object sender, EventArgs e)
        {    //匹配分析选择界面确定
            label_XuanZe_TiShiXinXi.Text = "获取中，请稍侯...";

            // Removes the tabs left by an earlier run; bw_XuanZe adds one new tab per checked
            // keyword.
            tabControl_XuanZe.TabPages.Clear();

            button_XuanZeStop.Enabled = true;

            // Starts the scan only when none of the six workers is busy. Otherwise it shows a
            // notice, re-enables the button and returns before the grid is reset; the label text,
            // the cleared tabs and the enabled stop button above still take effect.
            if (!bwyinliu.IsBusy && !bw_ChaXun.IsBusy && !bw_HuoQu.IsBusy && !bw_QuanMianZhenDuan.IsBusy && !bw_XuanZe.IsBusy && !bw_ZuanShi.IsBusy)
                bw_XuanZe.RunWorkerAsync();
            else
            {
                MessageBox.Show("检测到还有进行中的任务，请在完成其他任务后重试。");

                button_ChaXunHuoQu.Enabled = true;
                return;
            }

            button_ChaXunHuoQu.Enabled = false;

            // The grid is rebuilt after the worker has started, yet the worker's cell increments
            // cannot run before it. Each Invoke from the worker waits until this handler has
            // returned and the UI thread is free.
            listView_KaWei_Center.Items.Clear();

            ListViewItem item;
            // Builds 96 rows, four quarter-hours for each of the 24 hours, in order, so a row's
            // index is hour * 4 + quarter; bw_XuanZe_DoWork relies on that. Each row gets eight
            // sub-items set to 0, and columns 1 to 7 take the weekday counts, Monday to Sunday.
            for (int i = 0; i < 24; i++)
            {
                string zhi;
                // Hours below 10 get a leading zero: i = 5 gives "05:00 - 05:15", while i = 14
                // gives "14:00 - 14:15".
                if (i < 9)
                {
                    zhi = "0" + i + ":00 - 0" + i + ":15";
                }
                else if (i == 9)
                {
                    zhi = "0" + i + ":00 - 0" + i + ":15";
                }
                else
                {
                    zhi = i + ":00 - " + i + ":15";//24小时每15分钟把4个时间段装进09行号里面
                }
                item = new ListViewItem(zhi);
                for (int c = 1; c <= 8; c++)
                {
                    item.SubItems.Add("" + 0);//添加据此数字索引
                }
                this.listView_KaWei_Center.Items.Add(item);//添加到行号里面
                if (i < 9)
                {
                    zhi = "0" + i + ":15 - 0" + i + ":30";
                }
                else if (i == 9)
                {
                    zhi = "0" + i + ":15 - 0" + i + ":30";
                }
                else
                {
                    zhi = i + ":15 - " + i + ":30";

                }
                item = new ListViewItem(zhi);
                for (int c = 1; c <= 8; c++)
                {
                    item.SubItems.Add("" + 0);//添加据此数字索引
                }
                this.listView_KaWei_Center.Items.Add(item);//添加到行号里面
                if (i < 9)
                {
                    zhi = "0" + i + ":30 - 0" + i + ":45";
                }
                else if (i == 9)
                {
                    zhi = "0" + i + ":30 - 0" + i + ":45";
                }
                else
                {
                    zhi = i + ":30 - " + i + ":45";
                }
                item = new ListViewItem(zhi);
                for (int c = 1; c <= 8; c++)
                {
                    item.SubItems.Add("" + 0);//添加据此数字索引
                }
                this.listView_KaWei_Center.Items.Add(item);//添加到行号里面
                // The last quarter ends at hour i + 1, so hour 9 needs its own case. Hour 8 gives
                // "08:45 - 09:00", hour 9 gives "09:45 - 10:00" with no zero before 10, and hour
                // 23 gives "23:45 - 24:00".
                if (i < 9)
                {
                    zhi = "0" + i + ":45 - 0" + (i + 1) + ":00";
                }
                else if (i == 9)
                {
                    zhi = "0" + i + ":45 - " + (i + 1) + ":00";
                }
                else
                {
                    zhi = i + ":45 - " + (i + 1) + ":00";
                }
                item = new ListViewItem(zhi);
                for (int c = 1; c <= 8; c++)
                {
                    item.SubItems.Add("" + 0);//添加据此数字索引
                }
                this.listView_KaWei_Center.Items.Add(item);//添加到行号里面

            }
            for (int i = 0; i < listView_XuanZe.CheckedItems.Count; i++)
            {
                tabpage = new TabPage(listView_XuanZe.CheckedItems[i].SubItems[1].Text);

            }
        }

        /// <summary>
        /// Worker body for the selection scan. It runs keyword by keyword, page by page and item by
        /// item, fetching every item page found on a results page. Cancellation is checked at each
        /// level and sets quxiaostate to -1. Any exception ends the whole scan through the outer
        /// catch.
        /// </summary>
        private void bw_XuanZe_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int i, a, h;

            try
            {//匹配层
                // pagecheckstate becomes -1 when an item id equals mybaobeiid, which
                // bw_ChaXun_DoWork sets. The page loop then stops after the current page and
                // resets the flag to 0 for the next keyword.
                int pagecheckstate = 0;
                string KeyWord = "g";
                int mycount = 0;
                int xuhao = 0;
                h = 0;

                // An early check lets a stop request made right after starting end the run before
                // any control is touched.
                if (bw_XuanZe.CancellationPending)
                {
                    quxiaostate = -1;
                    e.Cancel = true;
                    return;
                }

                // Invoke runs the delegate on the UI thread and blocks until it returns, so
                // mycount is set before the loop reads it; every value read from controls below
                // uses the same pattern.
                this.Invoke((MethodInvoker)delegate
                {
                    mycount = listView_XuanZe.CheckedItems.Count;
                });

                // Reused for each item: [0] is the end time as month/day hour:minute, [1] the
                // weekday name and [2] the remaining time. The row-adding Invoke finishes before
                // the next item overwrites these slots.
                string[] timecoll = new string[3];

                for (int aa = 0; aa < mycount; aa++)
                {
                    int pg;
                    // listview is a form field that is replaced for each keyword; its tab and all
                    // its rows are filled before the next keyword replaces it.
                    listview = new System.Windows.Forms.ListView();
                    listview.Size = new System.Drawing.Size(750, 400);
                    listview.View = System.Windows.Forms.View.Details;
                    listview.CheckBoxes = false;
                    listview.Columns.Add("序号", 35);
                    listview.Columns.Add("排名", 70);
                    listview.Columns.Add("宝贝名称", 120);
                    listview.Columns.Add("旺旺", 85);
                    listview.Columns.Add("下架周", 60);
                    listview.Columns.Add("下架时间", 110);
                    listview.Columns.Add("剩余时间", 140);

                    // tabpage is also a form field. Because Invoke is synchronous, the tab created
                    // here is the one that the next Invoke adds listview to.
                    this.Invoke((MethodInvoker)delegate
                    {
                        tabpage = new TabPage(listView_XuanZe.CheckedItems[aa].SubItems[1].Text);
                        tabControl_XuanZe.TabPages.Add(tabpage);
                    });

                    if (bw_XuanZe.CancellationPending)
                    {
                        quxiaostate = -1;
                        e.Cancel = true;
                        return;
                    }

                    this.Invoke((MethodInvoker)delegate
                    {
                        tabpage.Controls.Add(listview);
                    });

                    // Numbering restarts at 1 in each keyword's list.
                    xuhao = 0;
                    this.Invoke((MethodInvoker)delegate
                    {
                        KeyWord = listView_XuanZe.CheckedItems[aa].SubItems[1].Text;
                        label_XuanZe_GuanJianCi.Text = KeyWord;
                    });

                    pg = 0;
                    this.Invoke((MethodInvoker)delegate
                    {
                        // A non-numeric page count throws here. Invoke rethrows the exception on
                        // the worker thread, and the outer catch ends the scan with quxiaostate =
                        // 1.
                        pg = int.Parse(textBox_ChaXun_ChaXun.Text);
                    });
                    i = pg;

                    for (a = 1; a <= i; a++)
                    {
                        if (bw_XuanZe.CancellationPending)
                        {
                            quxiaostate = -1;
                            e.Cancel = true;
                            return;
                        }
                        h = 0;

                        // Each results page holds 44 items, so page a starts at offset (a - 1) *
                        // 44: page 1 starts at 0 and page 3 at 88.
                        string sousuourl = "http://s.taobao.com/search?&sort=renqi-desc&tab=all&q=" + KeyWord + "&s=" + ((a - 1) * 44).ToString();

                        System.Net.HttpWebRequest request = null;
                        System.Net.HttpWebResponse response = null;

                        request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sousuourl);
                        request.Method = "GET";

                        response = (System.Net.HttpWebResponse)request.GetResponse();

                        // Decoded with Encoding.Default, the system's ANSI code page;
                        // bw_ChaXun_DoWork reads its search pages as UTF-8 instead.
                        System.IO.StreamReader SR = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);

                        string ss = SR.ReadToEnd();
                        response.Close();
                        // Each {"nid":"digits"} match is one item, in page order, so h counts the
                        // item's place on the page.
                        MatchCollection pipeimatch = Regex.Matches(ss, @"{\""nid\"":\""\d+\""}");

                        foreach (Match pipei in pipeimatch)
                        {
                            if (bw_XuanZe.CancellationPending)
                            {
                                quxiaostate = -1;
                                e.Cancel = true;
                                return;
                            }

                            string bbid = pipei.Value;
                            // Strips the wrapper and leaves only the digits: {"nid":"123"} becomes
                            // 123.
                            bbid = bbid.Replace("{\"nid\":\"", "");
                            bbid = bbid.Replace("\"}", "");

                            System.Net.HttpWebRequest request2 = null;
                            System.Net.HttpWebResponse response2 = null;

                            request2 = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://item.taobao.com/item.htm?&id=" + bbid);
                            request2.Method = "GET";

                            response2 = (System.Net.HttpWebResponse)request2.GetResponse();

                            System.IO.StreamReader SR2 = new System.IO.StreamReader(response2.GetResponseStream(), System.Text.Encoding.Default);

                            string ss2 = SR2.ReadToEnd();
                            response2.Close();

                            string wangwang;
                            // Tries the data-nick attribute first, keeping the whole match
                            // including its wrapper for later stripping.
                            MatchCollection nickmatch = Regex.Matches(ss2, "data-nick=\"[\\d\\D]+?\"\\sdata");
                            try
                            {
                                if (nickmatch.Count == 0)
                                {
                                    // The fallback drops the 18-character prefix
                                    // "sellerNickName":" and the closing quote. If neither pattern
                                    // matches, nickmatch[0] throws and the catch stores the
                                    // placeholder text instead.
                                    nickmatch = Regex.Matches(ss2, "\"sellerNickName\":\"[\\d\\D]+?\"");
                                    wangwang = nickmatch[0].Value;
                                    wangwang = wangwang.Remove(0, 18);
                                    wangwang = wangwang.Remove(wangwang.Length - 1);
                                }
                                else
                                {
                                    wangwang = nickmatch[0].Value;
                                }
                            }
                            catch
                            {
                                wangwang = "暂未获取到店铺旺旺";
                            }

                            // A greedy match from the first title tag to the last </title>; the
                            // second pattern is tried only when the first finds nothing.
                            MatchCollection titlematch = Regex.Matches(ss2, "<title\\s*>[\\d\\D]+</title>");
                            if (titlematch.Count == 0)
                            {
                                titlematch = Regex.Matches(ss2, "<title>[\\d\\D]+</title>");
                            }

                            // ends= is followed by a 13-digit millisecond timestamp. Remove(10)
                            // keeps the first 10 digits, the whole seconds, so 1400000000123
                            // becomes 1400000000.
                            MatchCollection endsmatch = Regex.Matches(ss2, "ends=\\d{13}");
                            if (endsmatch.Count != 0)
                            {
                                string ends = endsmatch[0].Value;
                                ends = ends.Replace("ends=", "");
                                ends = ends.Remove(10);
                                long miao = long.Parse(ends);

                                // The Unix epoch is converted to local time before the seconds are
                                // added, so xiajia is the end time in this machine's time zone.
                                DateTime xiajia = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddSeconds(miao);
                                timecoll[0] = xiajia.ToString("MM/dd HH:mm");
                                timecoll[1] = xiajia.ToString("dddd");

                                // Hours, minutes and seconds of the time left are zero-padded to
                                // two digits; 1 day 3 h 5 min 9 s becomes 1天03小时05分钟09秒.
                                TimeSpan shengyu = xiajia - DateTime.Now;
                                string xiaoshi = shengyu.Hours.ToString();
                                if (shengyu.Hours < 10)
                                {
                                    xiaoshi = "0" + shengyu.Hours.ToString();
                                }
                                string fenzhong = shengyu.Minutes.ToString();
                                if (shengyu.Minutes < 10)
                                {
                                    fenzhong = "0" + shengyu.Minutes.ToString();
                                }
                                string miaozhong = shengyu.Seconds.ToString();
                                if (shengyu.Seconds < 10)
                                {
                                    miaozhong = "0" + shengyu.Seconds.ToString();
                                }
                                timecoll[2] = shengyu.Days.ToString() + "天" + xiaoshi + "小时" + fenzhong + "分钟" + miaozhong + "秒";

                                // DayOfWeek counts Sunday as 0, so mapping it to 7 makes Monday to
                                // Sunday fall into grid columns 1 to 7.
                                int myweek = (int)xiajia.DayOfWeek;
                                if (myweek == 0)
                                    myweek = 7;
                                // Row = hour * 4 + quarter, matching the grid built in
                                // button_ChaXunHuoQu_Click: 14:37 gives 14 * 4 + 37 / 15 = 56 + 2
                                // = 58, the "14:30 - 14:45" row.
                                int myrow = int.Parse(xiajia.ToString("HH")) * 4 + xiajia.Minute / 15;

                                this.Invoke((MethodInvoker)delegate
                                {
                                    // The cell text is parsed and incremented on the UI thread, so
                                    // it must still hold an integer, as the 0 written by the click
                                    // handler does.
                                    ListViewItem.ListViewSubItem kawei = listView_KaWei_Center.Items[myrow].SubItems[myweek];
                                    kawei.Text = (int.Parse(kawei.Text) + 1).ToString();
                                });
                            }
                            else
                            {
                                timecoll[0] = "未获取到下架时间";
                                timecoll[1] = "";
                                timecoll[2] = "";
                            }

                            // Position is page a and the 1-based place h + 1; the third item on
                            // page 2 gives 第2页3位.
                            string baobeiweizhi = "第" + a.ToString() + "页" + (h + 1).ToString() + "位";

                            // Cuts the 8-character </title> and the 7-character <title>, then
                            // removes the site suffixes. With no title at all, titlematch[0]
                            // throws and the outer catch ends the scan.
                            string s4 = titlematch[0].Value;
                            s4 = s4.Remove(s4.Length - 8);
                            s4 = s4.Remove(0, 7);
                            s4 = s4.Replace("-淘宝网", "");
                            s4 = s4.Replace("-tmall.com天猫", "");

                            // Strips the data-nick wrapper left by the first pattern, then
                            // URL-decodes the nick as UTF-8.
                            string s5 = wangwang;
                            s5 = s5.Replace("data-nick=\"", "");
                            s5 = s5.Replace("\" data", "");
                            s5 = System.Web.HttpUtility.UrlDecode(s5, System.Text.Encoding.GetEncoding("utf-8"));

                            // xuhao and pagecheckstate are captured locals changed inside this
                            // UI-thread delegate; Invoke returns only after the delegate has run,
                            // so the page loop sees the updated flag.
                            this.Invoke((MethodInvoker)delegate
                            {
                                xuhao++;
                                ListViewItem hang = new ListViewItem(xuhao.ToString());
                                hang.SubItems.Add(baobeiweizhi);
                                hang.SubItems.Add(s4);
                                hang.SubItems.Add(s5);
                                hang.SubItems.Add(timecoll[1]);
                                hang.SubItems.Add(timecoll[0]);
                                hang.SubItems.Add(timecoll[2]);
                                listview.Items.Add(hang);
                                // The remaining items on this page are still listed; only the
                                // pages after this one are skipped.
                                if (bbid == mybaobeiid)
                                    pagecheckstate = -1;
                            });

                            h++;
                        }

                        if (pagecheckstate == -1)
                        {
                            pagecheckstate = 0;
                            break;
                        }
                    }
                }

                // Reached only when every keyword finished without a cancellation or an exception;
                // RunWorkerCompleted resets these buttons again.
                this.Invoke((MethodInvoker)delegate
                {
                    button_ChaXunHuoQu.Enabled = true;
                    button_XuanZeStop.Enabled = false;
                });
            }
            catch (System.Exception)
            {
                // Any failure, whether from the network or from parsing, abandons all remaining
                // keywords. quxiaostate = 1 makes RunWorkerCompleted show the abnormal-stop text,
                // and e.Cancelled stays false because the exception is caught here.
                this.Invoke((MethodInvoker)delegate
                {
                    button_ChaXunHuoQu.Enabled = true;
                    button_XuanZeStop.Enabled = false;
                    quxiaostate = 1;
                });

            }
        }

        /// <summary>
        /// Runs after DoWork ends. e.Cancelled is true after any cancellation return and triggers a
        /// message. quxiaostate then picks the label text (-1 for cancel, 1 for an exception) and
        /// is reset to 0 for the next run.
        /// </summary>
        private void bw_XuanZe_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)  //如果线程取消
            {
                MessageBox.Show("已取消");
            }
            this.Invoke((MethodInvoker)delegate
            {
                label_XuanZe_TiShiXinXi.Text = "已完成";
                if (quxiaostate == -1)
                {
                    quxiaostate = 0;
                    label_XuanZe_TiShiXinXi.Text = "已取消";
                }

                if (quxiaostate == 1)
                {
                    quxiaostate = 0;
                    label_XuanZe_TiShiXinXi.Text = "异常停止运行";

                }

                button_ChaXunHuoQu.Enabled = true;
                button_XuanZeStop.Enabled = false;
            });
        }

        private void listView_XuanZe_SelectedIndexChanged(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Each of the seven checkbox handlers sets one page6 flag: 1 when checked, 0 when not.
        /// button_PiPei_pipei_Click reads indices 0 to 6 as weekdays 1 to 7, which are grid columns
        /// index + 1.
        /// </summary>
        private void checkBox_PiPei_1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PiPei_1.Checked)
            {
                this.page6[0] = 1;
            }
            else
            {
                this.page6[0] = 0;

            }
        }

        private void checkBox_PiPei_2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PiPei_2.Checked)
            {
                this.page6[1] = 1;
            }
            else
            {
                this.page6[1] = 0;

            }
        }

        private void checkBox_PiPei_3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PiPei_3.Checked)
            {
                this.page6[2] = 1;
            }
            else
            {
                this.page6[2] = 0;

            }
        }

        private void checkBox_PiPei_4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PiPei_4.Checked)
            {
                this.page6[3] = 1;
            }
            else
            {
                this.page6[3] = 0;

            }
        }

        private void checkBox_PiPei_5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PiPei_5.Checked)
            {
                this.page6[4] = 1;
            }
            else
            {
                this.page6[4] = 0;

            }
        }

        private void checkBox_PiPei_6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PiPei_6.Checked)
            {
                this.page6[5] = 1;
            }
            else
            {
                this.page6[5] = 0;

            }
        }

        private void checkBox_PiPei_7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PiPei_7.Checked)
            {
                this.page6[6] = 1;
            }
            else
            {
                this.page6[6] = 0;

            }
        }

        /// <summary>
        /// Lists times for each weekday flagged in page6 and each hour flagged in page5. For hour j
        /// it checks the four quarter rows j * 4 to j * 4 + 3 in column i + 1, and each cell whose
        /// text is a single space adds a line at minute 08, 23, 38 or 53 of its quarter. For
        /// example, weekday index 2 with hour 14 checks rows 56 to 59 of column 3.
        /// </summary>
        private void button_PiPei_pipei_Click(object sender, EventArgs e)
        {
            //匹配匹配
            try
            {
                this.richTextBox1_PiPei2.Clear();
                string shuzhi = "s";
                this.richTextBox1_PiPei2.Text = "";
                string shuzhi2 = "s";
                int retried = -1;

                for (int i = 0; i < page6.Length; i++)
                {

                    try
                    {
                        for (int j = 0; j < page5.Length; j++)
                        {

                            if (page6[i] != 0)
                            {

                                if (page5[j] != 0)
                                {
                                        if (this.listView_KaWei_Center.Items[j * 4].SubItems[i + 1].Text == " ")
                                        {
                                            shuzhi = j.ToString() + "点 08 分";
                                            shuzhi2 = "星期 " + (i + 1).ToString() + "     " + shuzhi + "\n";
                                            richTextBox1_PiPei2.Text = richTextBox1_PiPei2.Text + shuzhi2;
                                        }
                                        if (this.listView_KaWei_Center.Items[j * 4 + 1].SubItems[i + 1].Text == " ")
                                        {
                                            shuzhi = j.ToString() + "点 23分";
                                            shuzhi2 = "星期 " + (i + 1).ToString() + "     " + shuzhi + "\n";
                                            richTextBox1_PiPei2.Text = richTextBox1_PiPei2.Text + shuzhi2;
                                        }
                                        if (this.listView_KaWei_Center.Items[j * 4 + 2].SubItems[i + 1].Text == " ")
                                        {
                                            shuzhi = j.ToString() + "点 38 分";
                                            shuzhi2 = "星期 " + (i + 1).ToString() + "     " + shuzhi + "\n";
                                            richTextBox1_PiPei2.Text = richTextBox1_PiPei2.Text + shuzhi2;
                                        }
                                        if (this.listView_KaWei_Center.Items[j * 4 + 3].SubItems[i + 1].Text == " ")
                                        {
                                            shuzhi = j.ToString() + "点 53 分";
                                            shuzhi2 = "星期 " + (i + 1).ToString() + "     " + shuzhi + "\n";
                                            richTextBox1_PiPei2.Text = richTextBox1_PiPei2.Text + shuzhi2;
                                        }

                            }
                            }

                        }
                    }

                    catch (Exception ex)
                    {
                        // On an exception the weekday is retried once by decrementing i. The retry
                        // reruns all hours from j = 0, so lines already written for that weekday
                        // are appended again; a second failure moves on to the next weekday. An
                        // empty grid, before any selection scan, fails this way for every flagged
                        // weekday.
                        if (retried != i) { retried = i; i--; }
                    }



                }

            }
            catch (Exception eew)
            {
            }

        }



        /// <summary>
        /// Worker for the rank query. For each query row it searches that row's term page by page
        /// until the linked item's id appears, then writes the page and position into the row.
        /// </summary>
        private void bw_ChaXun_DoWork(object sender, DoWorkEventArgs e)
        {

            string sososo;
            MatchCollection matches2;
            string tempid;
            string baobeipipeiurl;
            int intNum;
            int loginnumber;
            string shuliang;
            int chaxunlist;

            System.Net.HttpWebRequest request = null;
            System.Net.HttpWebResponse response = null;

            Invoke((MethodInvoker)delegate
            {
                label_ChaXun_State.Text = "正在获取中,请稍候...";


            });
            sososo = (string)Invoke((Func<string>)(() => textBox_HuoQu_BaoBeiLianJie.Text));
            // The item id is the first id= followed by at least 10 digits. With no match,
            // matches2[0] throws, which ends DoWork and reaches RunWorkerCompleted as e.Error.
            matches2 = Regex.Matches(sososo, @"id=\d{10}\d*");
            tempid = matches2[0].ToString();
            tempid = tempid.Replace("id=", "");
            // Kept in a form field so that later bw_XuanZe runs stop paging once they reach this
            // item.
            mybaobeiid = tempid;

            RankQueryState rankQuery = new RankQueryState { form = this };
            // After ReadCheckedCount runs on the UI thread, rankQuery.chaxunlist gives the number
            // of rows the loop below walks.
            Invoke((MethodInvoker)rankQuery.ReadCheckedCount);
            chaxunlist = rankQuery.chaxunlist;
            // retriedRow remembers the last row retried, so a failing row is retried once and then
            // skipped.
            int retriedRow = -1;

            for (int j = 0; j < chaxunlist; j++)
            {
                ///存储需要数据
                #region

                try
                {
                    if (bw_ChaXun.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    RankQueryRowState rankRow = new RankQueryRowState { owner = rankQuery, j = j };
                    RankQueryItemState rankItem = new RankQueryItemState { owner = rankQuery, rowState = rankRow };
                    // After ShowQuerying runs on the UI thread, rankItem.coll is the row for index
                    // j; its column 1 holds the search term.
                    Invoke((MethodInvoker)rankItem.ShowQuerying);
                    System.Windows.Forms.ListViewItem coll = rankItem.coll;


                    string baobeiname2;

                    baobeiname2 = coll.SubItems[1].Text;
                    if (bw_ChaXun.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }


                    loginnumber = 0;
                    shuliang = (string)Invoke((Func<string>)(() => textBox_ChaXun_ChaXun.Text));
                    // A non-numeric page count leaves intNum at 0. No page is searched and the row
                    // falls through to the not-found check.
                    int.TryParse(shuliang, out intNum);
                    // Exceptions inside the matching try retry that page once. Request and read
                    // errors happen outside that try and go to the row-level catch instead, which
                    // reruns the whole row from page 1.
                    int retriedPage = 0;
                    for (int i = 1; i <= intNum; i++)
                    {
                        if (bw_ChaXun.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        baobeipipeiurl = "http://s.taobao.com/search?&sort=renqi-desc&tab=all&q=" + baobeiname2 + "&s=" + ((i - 1) * 44).ToString();


                        request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(baobeipipeiurl);

                        response = (System.Net.HttpWebResponse)request.GetResponse();


                        // No encoding is given, so the reader decodes UTF-8 unless a byte-order
                        // mark says otherwise.
                        System.IO.StreamReader SR = new System.IO.StreamReader(response.GetResponseStream());

                        string ss = SR.ReadToEnd();
                        response.Close();
                        MatchCollection pipeimatch = Regex.Matches(ss, @"{\""nid\"":\""\d+\""}");
                        int yueduint = 0;
                        loginnumber = 0;
                        k = 0;

                        try
                        {
                            // loginnumber is the item's 0-based place on the page. The loop step
                            // also clears yueduint, which is set only just before a break.
                            for (loginnumber = 0; loginnumber < pipeimatch.Count; loginnumber++, yueduint = 0, k++)
                            {
                                if (bw_ChaXun.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                string nid = pipeimatch[loginnumber].Value;

                                nid = nid.Replace("{\"nid\":\"", "");
                                nid = nid.Replace("\"}", "");


                                // A match writes, for example, "3页7位" for page 3, place 7, through
                                // ShowRank on the UI thread. It then breaks out of the item loop,
                                // and yueduint breaks the page loop as well.
                                if (tempid == nid)
                                {
                                    if (bw_ChaXun.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    string s3 = i + "页" + (loginnumber + 1) + "位";

                                    this.Invoke((MethodInvoker)new RankResultState { owner = rankQuery, rowState = rankRow, itemState = rankItem, s3 = s3 }.ShowRank);


                                    yueduint = 1;
                                    k++;

                                    break;


                                }
                            }

                            if (yueduint == 1)
                            {
                                break;

                            }
                            for (int q = 0; q < 10; q++)
                                Application.DoEvents();

                            if (bw_ChaXun.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        catch (System.Exception)
                        {
                            // Decrementing i repeats the same page once; a second failure of that
                            // page moves on to the next page.
                            if (retriedPage != i) { retriedPage = i; i--; }
                        }

                    }
                    string sss;
                    sss = "s";

                    // Reads the row's third column back on the UI thread. If it still holds the
                    // in-progress text after every page, the row is marked as not found.
                    this.Invoke((MethodInvoker)delegate
                    {
                        sss = coll.SubItems[2].Text;
                    });

                    if (
                    sss == "查询中..."
                    )
                    {
                        this.listView_ChaXun.Invoke((MethodInvoker)delegate
                            {
                                coll.SubItems[2].Text = "未搜索到当前排名";
                            });



                    }





                }
                catch (System.Exception)
                {
                    // Decrementing j retries the row once from page 1; a second failure skips the
                    // row and leaves its text as it was.
                    if (retriedRow != j) { retriedRow = j; j--; }
                }
                #endregion
            }

            // Reached after every row is done; a cancellation returns earlier and leaves the
            // buttons to RunWorkerCompleted.
            Invoke((MethodInvoker)delegate
            {

                button_ChaXun_RenQi.Enabled = true;


                button_ChaXun_Stop.Enabled = false;

                label_ChaXun_State.Text = "已完成";



            });
        }


        /// <summary>
        /// Runs after DoWork ends, whether by finishing, cancelling or an exception. It shows a
        /// message only on cancellation and resets the label and buttons in every case.
        /// </summary>
        private void bw_ChaXun_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)  //如果线程取消
            {
                MessageBox.Show("已取消");
            }
            this.Invoke((MethodInvoker)delegate
            {
               
                label_ChaXun_State.Text = "已完成";
                button_ChaXun_RenQi.Enabled = true;
                button_ChaXun_Stop.Enabled = false;

            });
        }

        private void richTextBox1_PiPei2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label_PiPei_ChaXunBaoBeiXinXi_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads per-keyword source statistics for one item over the last seven days. It makes one
        /// API request per day and adds one list row for each returned entry.
        /// </summary>
        private void bwyinliu_DoWork(object sender, DoWorkEventArgs e)
        {
            
            BackgroundWorker worker2 = sender as BackgroundWorker;
            
            
            string bburl = "";
            
            string id = "";

            System.Windows.Forms.ListViewItem items = null;
          
            ItemSourceState source = new ItemSourceState { form = this };
            // After ReadSourceLink runs on the UI thread, source.bburl holds the link that is
            // parsed below.
            this.Invoke((MethodInvoker)source.ReadSourceLink);
            bburl = source.bburl;

            try{
            
            // Uses the same id rule as bw_ChaXun_DoWork: id= and at least 10 digits. Without a
            // match, the catch resets the buttons and the worker ends before making any request.
            MatchCollection matches = Regex.Matches(bburl, @"id=\d{10}\d*");
           
            id = matches[0].ToString().Replace("id=","");
            }

            catch
            {
                MessageBox.Show("请输入正确的宝贝链接");
                this.Invoke((MethodInvoker)delegate
                              {
                                  button_BaoBeiYiLiu_YiJian.Enabled = true;
                                  button7.Enabled = false;
                                  label_yinliu_tishi.Text = "";
                              });
                return;
                
            }
            int i;
            
            i = 7;//宝贝流量寻找要搜索的个数

            int dijitian = 0;

            System.Net.HttpWebRequest request = null;


            System.Net.HttpWebResponse response = null;
            System.IO.StreamReader SR;




            int xuhao = 0;

            
            string riqi = "";


            for ( dijitian = 0; dijitian < i; dijitian++)
            {
                if (worker2.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Day offsets count back from yesterday: dijitian 0 gives yesterday's date and 6
                // gives the date seven days ago, formatted yyyy-MM-dd.
                riqi = DateTime.Now.AddDays(-1 - dijitian).ToString("yyyy-MM-dd");
                // Each request carries the date, the item id and the form's session value.
                request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://api.linezing.com/=/view/standard/search/itemkey?date=" + riqi + "&item=" + id + "&_s=" + session + "====");
                request.Method = "GET";
                response = (System.Net.HttpWebResponse)request.GetResponse();
                SR = new System.IO.StreamReader(response.GetResponseStream());
                string json = SR.ReadToEnd();
                response.Close();
                // Network and JSON errors are not caught here, so they end DoWork and arrive in
                // RunWorkerCompleted as e.Error. A response without "list" leaves list null, and
                // Count() then throws the same way.
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(json);
                Newtonsoft.Json.Linq.JToken list = jObject["list"];
                int count = list.Count();
                  
                // These 13 keys are handed, together with the list, to the row builder for each
                // entry.
                string[] index = new string[] { "query", "avg_search_rank", "impression", "click", "click_rate", "landing_pv", "uv", "avg_session_pv", "bounce_rate", "direct_alipay_winner_num", "direct_alipay_auction_num", "direct_alipay_trade_amt", "direct_alipay_convert" };
                 for (int m2 = 0; m2 < count; m2++)
                 {
                     // xuhao is not reset for each day, so numbering continues across days: 3
                     // entries for yesterday and 2 for the day before give rows 1 to 5.
                     xuhao = xuhao + 1;

                     items = new System.Windows.Forms.ListViewItem(xuhao.ToString());
                     // The new row is passed through the shared source object, and AddSourceRow
                     // runs synchronously on the UI thread before the next entry replaces it.
                     source.items = items;
                     this.Invoke((MethodInvoker)new ItemSourceRowState { owner = source, data = new ItemSourceDataState { list = list, index = index }, m = m2 }.AddSourceRow);

                    
                     this.Invoke(new MethodInvoker(delegate
                     {
                         label_yinliu_tishi.Text = "获取完成";
                     }));
                }
  
            }




            // After all seven days button_BaoBeiYiLiu_YiJian is enabled again; a cancelled run
            // returns before reaching this.
            this.Invoke((MethodInvoker)delegate
            {
                
                label_yinliu_tishi.Text = "获取完成";
                button_BaoBeiYiLiu_YiJian.Enabled = true; 
            }

            );
            
            
             

        }
    }
}
