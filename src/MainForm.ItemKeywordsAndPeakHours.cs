/*
 * Scrapes an item page and seven days of per-keyword search statistics on a BackgroundWorker, and
 * wires the form's checkboxes and buttons around that job. bw_HuoQu_DoWork reads the link from the
 * text box through Invoke and stores the page title, end time and id in the form fields
 * mybaobeimingzi, mybaobeixiajiashijian and mybaobeiid. It then requests one day at a time, from
 * yesterday backwards, and appends every returned keyword row to listView_HuoQu. Cancellation is
 * honoured only between days, and bw_HuoQu_RunWorkerCompleted copies the stored name into labels
 * on four tabs. The other handlers shade 4-row blocks of listView_KaWei_Center with a matching
 * page5 flag, and check or uncheck every row of listView_ChaXun.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using DevComponents.DotNetBar;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Practice1
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Runs on a pool thread, so every control access goes through Invoke. Each early return
        /// after an error message leaves e.Cancel false and e.Error null, so RunWorkerCompleted
        /// sees a normal finish. An exception thrown outside the try blocks, such as a failed
        /// statistics request or unreadable JSON, ends the method and arrives in RunWorkerCompleted
        /// as e.Error.
        /// </summary>
        private void bw_HuoQu_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            string bburl = "";
            string strid = "";
            string[] strid2 = null;
            // Only the text before the first ')' is kept. Split always yields at least one
            // element, so strid2[0] exists even for an empty box.
            Invoke(new MethodInvoker(() => { strid = textBox_HuoQu_BaoBeiLianJie.Text; strid2 = strid.Split(')');  }));
            
            HttpWebRequest myhttp = null;
            HttpWebResponse myres = null;

            try
            {
                // Every "id=" is removed from that text, and the rest is used as the item id. For
                // example, "id=1234567890)" gives "1234567890".
                strid = strid2[0].Replace("id=", "");
                bburl = "http://item.taobao.com/item.htm?id=" + strid;
                myhttp = (HttpWebRequest)WebRequest.Create(bburl);
                myhttp.Method = "GET";
                myres = (HttpWebResponse)myhttp.GetResponse();
            }
            catch
            {
                // A failed request here shows the message, clears the waiting label and stops
                // before any statistics are requested.
                MessageBox.Show("请输入正确的宝贝链接");
                Invoke(new MethodInvoker(() => { label_HuoQu_DengDaiTiShi.Text = ""; }));
                return;
            }

            // The body is decoded with the system default encoding, not with the charset the
            // response declares.
            StreamReader sr = new StreamReader(myres.GetResponseStream(), Encoding.Default);
            string resultStrings = sr.ReadToEnd();
            myres.Close();

            //获取宝贝名字
            {
                // [\d\D] matches any character, newlines included, and + is greedy, so the match
                // runs from the first title tag to the last closing title tag.
                MatchCollection mccc = Regex.Matches(resultStrings, @"<title\s*>[\d\D]+</title>");
                if (mccc.Count == 0)
                {
                    MessageBox.Show("未获取到宝贝的基本信息，请确认宝贝链接是否正确");
                    Invoke(new MethodInvoker(() => { label_HuoQu_DengDaiTiShi.Text = ""; }));
                    return;
                }
                else
                {
                    string bbname = mccc[0].Value;
                    // The two Remove calls cut the last 8 characters, the length of "</title>",
                    // and the first 7, the length of "<title>". This assumes the opening tag has
                    // no space before '>'.
                    bbname = bbname.Remove(bbname.Length - 8);
                    bbname = bbname.Remove(0, 7);
                    // A title equal to this literal marks a generic page rather than an item, so
                    // it is treated like a missing title.
                    if (bbname == "淘宝网 - 淘！我喜欢")
                    {
                        MessageBox.Show("未获取到宝贝的基本信息，请确认宝贝链接是否正确");
                        Invoke(new MethodInvoker(() => { label_HuoQu_DengDaiTiShi.Text = ""; }));
                        return;
                    }
                    else
                    {
                        // The site suffixes are removed so that only the item's own name is stored
                        // for the labels that RunWorkerCompleted fills.
                        bbname = bbname.Replace("-淘宝网", "");
                        bbname = bbname.Replace("-tmall.com天猫", "");
                        mybaobeimingzi = bbname;
                    }

                }
            }

            //获取宝贝下架时间
            {
                // The end time is optional. If no 13-digit "ends=" value is found,
                // mybaobeixiajiashijian keeps whatever it held before.
                MatchCollection mcc = Regex.Matches(resultStrings, @"ends=\d{13}");
                if (mcc.Count != 0)
                {
                    string strTime = mcc[0].Value;
                    strTime = strTime.Replace("ends=", "");
                    // Keeping the first 10 of 13 digits turns milliseconds into whole seconds. For
                    // example, 1400000000123 becomes 1400000000.
                    strTime = strTime.Remove(10);

                    long lTime = long.Parse(strTime);//要转换的时间戳
                    // TimeZone.ToLocalTime treats the unspecified-kind epoch as UTC, so adding the
                    // seconds to it gives a local time.
                    DateTime dt_1970 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                    DateTime outTime = dt_1970.AddSeconds(lTime);             //使用AddSeconds方法加上时间戳
                    // "dddd" gives the weekday name in the current culture. The stored value is
                    // "MM/dd HH:mm", four spaces, then that weekday.
                    string s = outTime.ToString("dddd");
                    mybaobeixiajiashijian = outTime.ToString("MM/dd HH:mm") + "    " + s;

                }
            }

            // 获取宝贝ID
            try
            {
                // The id is taken again from the URL built above, and it must have at least 10
                // digits. A shorter id finds no match, so mih[0] throws and the catch reports a
                // bad link.
                MatchCollection mih = Regex.Matches(bburl, @"id=\d{10}\d*");
                strid = mih[0].ToString().Replace("id=", "");
            }
            catch
            {
                MessageBox.Show("未获取到宝贝的基本信息，请确认宝贝链接是否正确");
                Invoke(new MethodInvoker(() => { label_HuoQu_DengDaiTiShi.Text = ""; }));
                return;
            }
            mybaobeiid = strid;

            // Seven days are requested. zhi holds the next row number, and items holds the row
            // that is being built.
            int daycount = 7;
            int zhi = 1;
            HttpWebRequest dayhttp = null;
            HttpWebResponse dayres = null;
            string dd = "";
            ListViewItem items = null;

            for (int mnn = 0; mnn < daycount; mnn++)
            {
                // Cancellation is checked only here, so a stop request takes effect after the
                // current day's request and rows are done.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // mnn 0 gives yesterday and mnn 6 gives the day seven days ago, each formatted as
                // yyyy-MM-dd for the query.
                DateTime myyestoday = DateTime.Now;
                myyestoday = myyestoday.AddDays(-1 - mnn);
                dd = myyestoday.ToString("yyyy-MM-dd");

                // The request carries the date, the item id and the form's session value followed
                // by a literal "====".
                dayhttp = (HttpWebRequest)WebRequest.Create("http://api.linezing.com/=/view/standard/search/itemkey?date=" + dd + "&item=" + strid + "&_s=" + session + "====");
                dayhttp.Method = "GET";
                dayres = (HttpWebResponse)dayhttp.GetResponse();
                // These 13 JSON field names are read from each row in this order. Each list view
                // row is the row number followed by these 13 sub-items, in the same order.
                string[] gds = new string[13]
                {
                    "query",
                    "avg_search_rank",
                    "impression",
                    "click",
                    "click_rate",
                    "landing_pv",
                    "uv",
                    "avg_session_pv",
                    "bounce_rate",
                    "direct_alipay_winner_num",
                    "direct_alipay_auction_num",
                    "direct_alipay_trade_amt",
                    "direct_alipay_convert"
                };
                StreamReader daysr = new StreamReader(dayres.GetResponseStream());
                string resultStrings3 = daysr.ReadToEnd();
                dayres.Close();
                // The response is expected to be a JSON object. Its "list" array holds one entry
                // per keyword for that day.
                JObject obj = (JObject)JsonConvert.DeserializeObject(resultStrings3);

                JToken one = obj["list"];
                // If "list" is absent, one is null and Count throws here. That is outside the try,
                // so it ends the whole job as an error.
                int geshu = one.Count();      //数据的个数
                // An exception while reading a row, such as a missing field, drops that row and
                // the rest of that day's rows, and the loop moves on to the next day.
                try
                {
                    // completecount is set to zero at the start of each day's rows.
                    completecount = 0;
                    for (int k = 0; k < geshu; k++)
                    {
                        int mynum = 0;
                        // The row number comes from the list's current count, so numbering carries
                        // on across days. With 5 rows already shown, the next row is numbered 6.
                        Invoke(new MethodInvoker(() => { mynum = listView_HuoQu.Items.Count; }));
                        zhi = mynum + 1;
                        items = new ListViewItem(zhi.ToString());
                        for (int m = 0; m < gds.Length; m++)
                        {
                            // A field that is missing from this row makes the indexer return null,
                            // and ToString then throws into the catch above.
                            items.SubItems.Add(one[k][gds[m]].ToString());
                        }
                        // Invoke is synchronous, so the captured items is added before the next
                        // iteration replaces it.
                        Invoke(new MethodInvoker(() => { listView_HuoQu.Items.Add(items); }));
                    }
                }
                catch (Exception ec)
                {

                }
            }

            // This is reached only when all seven days finish without a cancel or an uncaught
            // exception. It shows the done text and swaps the buttons back.
            Invoke(new MethodInvoker(() => {
                label_HuoQu_DengDaiTiShi.Text = "获取完成";
                button_HuoQu_HuoQuBaoBeiXinXi.Enabled = true;
                button_HuoQu_TingZhi.Enabled = false;
            }));
        }


        /// <summary>
        /// The buttons are reset at once, but the worker keeps running until its next check between
        /// days. RunWorkerCompleted then reports the cancel.
        /// </summary>
        private void button_HuoQu_TingZhi_Click(object sender, EventArgs e)
        {
            if (bw_HuoQu.IsBusy)
            {
                // CancelAsync only sets CancellationPending. The DoWork loop must read that flag
                // and set e.Cancel for the run to end as cancelled.
                bw_HuoQu.CancelAsync();
                button_HuoQu_HuoQuBaoBeiXinXi.Enabled = true;
                button_HuoQu_TingZhi.Enabled = false;
            }
        }

        /// <summary>
        /// When the worker was started from the UI thread, this runs on that thread. The Invoke
        /// below then runs its body in place.
        /// </summary>
        private void bw_HuoQu_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors that DoWork handled itself are not seen here, because it returned normally
            // after showing its own message.
            if (e.Cancelled)
            {
                MessageBox.Show("已取消");

            }
            else if (e.Error != null)
            {
                label_HuoQu_DengDaiTiShi.Text = "";
                MessageBox.Show(e.Error.Message);
            }

            Invoke(new MethodInvoker(() =>
            {
                button_HuoQu_HuoQuBaoBeiXinXi.Enabled = true;
                button_HuoQu_TingZhi.Enabled = false;
            }));
            // The name labels on all four tabs are set whatever the outcome. After a failed run
            // they show the name from the last successful title parse, or only the prefix if there
            // never was one.
            label_huoqu_name.Text = "宝贝名字：" + mybaobeimingzi;
            label_chaxun_name.Text = "宝贝名字：" + mybaobeimingzi;
            label_xuanze_mingzi.Text = "宝贝名字：" + mybaobeimingzi;
            label_shezhi_name.Text = "宝贝名字：" + mybaobeimingzi;
        }

        /// <summary>
        /// Only a cancelled run gives feedback here. A normal finish or an error passes silently.
        /// </summary>
        private void bw_ZuanShi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("已取消");
            }
        }

        /// <summary>
        /// This requests cancellation of bw_XuanZe and disables this button. Whether and when the
        /// work stops depends on that worker's own handling of CancellationPending.
        /// </summary>
        private void button_XuanZeStop_Click(object sender, EventArgs e)
        {
            bw_XuanZe.CancelAsync();
            button_XuanZeStop.Enabled = false;

        }

        /// <summary>
        /// Reads and writes ar directly, with no checks or change notification.
        /// </summary>
        public View Details
        {
            get
            {
                return ar;
            }
            set
            {
                ar = value;
            }
        }

        private void groupBox_KaWei_SuoXuan_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checkbox 0 controls rows 0 to 3 of listView_KaWei_Center and page5[0]. Checking shades
        /// the block turquoise and sets the flag to 1, and unchecking restores white and 0.
        /// Checkbox N in the handlers below works the same way on rows 4N to 4N+3 and page5[N], so
        /// the list needs at least 96 rows and page5 at least 24 entries.
        /// </summary>
        private void checkBox_SheZhi_0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_0.Checked == true)
            {
                checkBox_SheZhi_0.ForeColor = Color.Red;

                // The four rows of a block are shaded one by one, so a list with fewer than 4 rows
                // throws on the first out-of-range index.
                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[i].BackColor = Color.Turquoise;
                }
                // page5 holds 1 for a marked block and 0 for an unmarked one, indexed by the
                // checkbox number.
                page5[0] = 1;
            }
            else
            {
                checkBox_SheZhi_0.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[i].BackColor = Color.White;
                }
                page5[0] = 0;
            }
        }

        /// <summary>
        /// Checkbox 1 covers rows 4 to 7, starting at 4 × 1, and page5[1].
        /// </summary>
        private void checkBox_SheZhi_1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_1.Checked == true)
            {
                checkBox_SheZhi_1.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[4 + i].BackColor = Color.Turquoise;
                }
                page5[1] = 1;
            }
            else
            {
                checkBox_SheZhi_1.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[4 + i].BackColor = Color.White;
                }
                page5[1] = 0;
            }
        }

        /// <summary>
        /// Checkbox 2 covers rows 8 to 11 and page5[2].
        /// </summary>
        private void checkBox_SheZhi_2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_2.Checked == true)
            {
                checkBox_SheZhi_2.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[8 + i].BackColor = Color.Turquoise;
                }
                page5[2] = 1;
            }
            else
            {
                checkBox_SheZhi_2.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[8 + i].BackColor = Color.White;
                }
                page5[2] = 0;
            }
        }

        /// <summary>
        /// Checkbox 3 covers rows 12 to 15 and page5[3].
        /// </summary>
        private void checkBox_SheZhi_3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_3.Checked == true)
            {
                checkBox_SheZhi_3.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[12 + i].BackColor = Color.Turquoise;
                }
                page5[3] = 1;
            }
            else
            {
                checkBox_SheZhi_3.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[12 + i].BackColor = Color.White;
                }
                page5[3] = 0;
            }
        }

        /// <summary>
        /// Checkbox 4 covers rows 16 to 19 and page5[4].
        /// </summary>
        private void checkBox_SheZhi_4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_4.Checked == true)
            {
                checkBox_SheZhi_4.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[16 + i].BackColor = Color.Turquoise;
                }
                page5[4] = 1;
            }
            else
            {
                checkBox_SheZhi_4.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[16 + i].BackColor = Color.White;
                }
                page5[4] = 0;
            }
        }

        /// <summary>
        /// Checkbox 5 covers rows 20 to 23 and page5[5].
        /// </summary>
        private void checkBox_SheZhi_5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_5.Checked == true)
            {
                checkBox_SheZhi_5.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[20 + i].BackColor = Color.Turquoise;
                }
                page5[5] = 1;
            }
            else
            {
                checkBox_SheZhi_5.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[20 + i].BackColor = Color.White;
                }
                page5[5] = 0;
            }
        }

        /// <summary>
        /// Checkbox 6 covers rows 24 to 27 and page5[6].
        /// </summary>
        private void checkBox_SheZhi_6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_6.Checked == true)
            {
                checkBox_SheZhi_6.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[24 + i].BackColor = Color.Turquoise;
                }
                page5[6] = 1;
            }
            else
            {
                checkBox_SheZhi_6.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[24 + i].BackColor = Color.White;
                }
                page5[6] = 0;
            }
        }

        /// <summary>
        /// Checkbox 7 covers rows 28 to 31 and page5[7].
        /// </summary>
        private void checkBox_SheZhi_7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_7.Checked == true)
            {
                checkBox_SheZhi_7.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[28 + i].BackColor = Color.Turquoise;
                }
                page5[7] = 1;
            }
            else
            {
                checkBox_SheZhi_7.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[28 + i].BackColor = Color.White;
                }
                page5[7] = 0;
            }
        }

        /// <summary>
        /// Checkbox 8 covers rows 32 to 35 and page5[8].
        /// </summary>
        private void checkBox_SheZhi_8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_8.Checked == true)
            {
                checkBox_SheZhi_8.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[32 + i].BackColor = Color.Turquoise;
                }
                page5[8] = 1;
            }
            else
            {
                checkBox_SheZhi_8.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[32 + i].BackColor = Color.White;
                }
                page5[8] = 0;
            }
        }

        /// <summary>
        /// Checkbox 14 covers rows 56 to 59, starting at 4 × 14, and page5[14].
        /// </summary>
        private void checkBox_SheZhi_14_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_14.Checked == true)
            {
                checkBox_SheZhi_14.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[56 + i].BackColor = Color.Turquoise;
                }
                page5[14] = 1;
            }
            else
            {
                checkBox_SheZhi_14.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[56 + i].BackColor = Color.White;
                }
                page5[14] = 0;
            }
        }

        /// <summary>
        /// Checkbox 13 covers rows 52 to 55 and page5[13].
        /// </summary>
        private void checkBox_SheZhi_13_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_13.Checked == true)
            {
                checkBox_SheZhi_13.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[52 + i].BackColor = Color.Turquoise;
                }
                page5[13] = 1;
            }
            else
            {
                checkBox_SheZhi_13.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[52 + i].BackColor = Color.White;
                }
                page5[13] = 0;
            }
        }

        /// <summary>
        /// Checkbox 12 covers rows 48 to 51 and page5[12].
        /// </summary>
        private void checkBox_SheZhi_12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_12.Checked == true)
            {
                checkBox_SheZhi_12.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[48 + i].BackColor = Color.Turquoise;
                }
                page5[12] = 1;
            }
            else
            {
                checkBox_SheZhi_12.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[48 + i].BackColor = Color.White;
                }
                page5[12] = 0;
            }
        }

        /// <summary>
        /// Checkbox 11 covers rows 44 to 47 and page5[11].
        /// </summary>
        private void checkBox_SheZhi_11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_11.Checked == true)
            {
                checkBox_SheZhi_11.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[44 + i].BackColor = Color.Turquoise;
                }
                page5[11] = 1;
            }
            else
            {
                checkBox_SheZhi_11.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[44 + i].BackColor = Color.White;
                }
                page5[11] = 0;
            }
        }

        /// <summary>
        /// Checkbox 10 covers rows 40 to 43 and page5[10].
        /// </summary>
        private void checkBox_SheZhi_10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_10.Checked == true)
            {
                checkBox_SheZhi_10.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[40 + i].BackColor = Color.Turquoise;
                }
                page5[10] = 1;
            }
            else
            {
                checkBox_SheZhi_10.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[40 + i].BackColor = Color.White;
                }
                page5[10] = 0;
            }
        }

        /// <summary>
        /// Checkbox 9 covers rows 36 to 39 and page5[9].
        /// </summary>
        private void checkBox_SheZhi_9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_9.Checked == true)
            {
                checkBox_SheZhi_9.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[36 + i].BackColor = Color.Turquoise;
                }
                page5[9] = 1;
            }
            else
            {
                checkBox_SheZhi_9.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[36 + i].BackColor = Color.White;
                }
                page5[9] = 0;
            }
        }

        /// <summary>
        /// Checkbox 15 covers rows 60 to 63 and page5[15].
        /// </summary>
        private void checkBox_SheZhi_15_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_15.Checked == true)
            {
                checkBox_SheZhi_15.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[60 + i].BackColor = Color.Turquoise;
                }
                page5[15] = 1;
            }
            else
            {
                checkBox_SheZhi_15.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[60 + i].BackColor = Color.White;
                }
                page5[15] = 0;
            }
        }

        /// <summary>
        /// Checkbox 16 covers rows 64 to 67 and page5[16].
        /// </summary>
        private void checkBox_SheZhi_16_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_16.Checked == true)
            {
                checkBox_SheZhi_16.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[64 + i].BackColor = Color.Turquoise;
                }
                page5[16] = 1;
            }
            else
            {
                checkBox_SheZhi_16.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[64 + i].BackColor = Color.White;
                }
                page5[16] = 0;
            }
        }

        /// <summary>
        /// Checkbox 17 covers rows 68 to 71 and page5[17].
        /// </summary>
        private void checkBox_SheZhi_17_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_17.Checked == true)
            {
                checkBox_SheZhi_17.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[68 + i].BackColor = Color.Turquoise;
                }
                page5[17] = 1;
            }
            else
            {
                checkBox_SheZhi_17.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[68 + i].BackColor = Color.White;
                }
                page5[17] = 0;
            }
        }

        /// <summary>
        /// Checkbox 18 covers rows 72 to 75 and page5[18].
        /// </summary>
        private void checkBox_SheZhi_18_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_18.Checked == true)
            {
                checkBox_SheZhi_18.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[72 + i].BackColor = Color.Turquoise;
                }
                page5[18] = 1;
            }
            else
            {
                checkBox_SheZhi_18.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[72 + i].BackColor = Color.White;
                }
                page5[18] = 0;
            }
        }

        /// <summary>
        /// Checkbox 19 covers rows 76 to 79 and page5[19].
        /// </summary>
        private void checkBox_SheZhi_19_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_19.Checked == true)
            {
                checkBox_SheZhi_19.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[76 + i].BackColor = Color.Turquoise;
                }
                page5[19] = 1;
            }
            else
            {
                checkBox_SheZhi_19.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[76 + i].BackColor = Color.White;
                }
                page5[19] = 0;
            }
        }

        /// <summary>
        /// Checkbox 20 covers rows 80 to 83 and page5[20].
        /// </summary>
        private void checkBox_SheZhi_20_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_20.Checked == true)
            {
                checkBox_SheZhi_20.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[80 + i].BackColor = Color.Turquoise;
                }
                page5[20] = 1;
            }
            else
            {
                checkBox_SheZhi_20.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[80 + i].BackColor = Color.White;
                }
                page5[20] = 0;
            }
        }

        /// <summary>
        /// Checkbox 21 covers rows 84 to 87 and page5[21].
        /// </summary>
        private void checkBox_SheZhi_21_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_21.Checked == true)
            {
                checkBox_SheZhi_21.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[84 + i].BackColor = Color.Turquoise;
                }
                page5[21] = 1;
            }
            else
            {
                checkBox_SheZhi_21.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[84 + i].BackColor = Color.White;
                }
                page5[21] = 0;
            }
        }

        /// <summary>
        /// Checkbox 22 covers rows 88 to 91 and page5[22].
        /// </summary>
        private void checkBox_SheZhi_22_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_22.Checked == true)
            {
                checkBox_SheZhi_22.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[88 + i].BackColor = Color.Turquoise;
                }
                page5[22] = 1;
            }
            else
            {
                checkBox_SheZhi_22.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[88 + i].BackColor = Color.White;
                }
                page5[22] = 0;
            }
        }

        /// <summary>
        /// Checkbox 23 covers the last block, rows 92 to 95, and page5[23]. It sets the 96-row
        /// minimum for listView_KaWei_Center.
        /// </summary>
        private void checkBox_SheZhi_23_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SheZhi_23.Checked == true)
            {
                checkBox_SheZhi_23.ForeColor = Color.Red;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[92 + i].BackColor = Color.Turquoise;
                }
                page5[23] = 1;
            }
            else
            {
                checkBox_SheZhi_23.ForeColor = Color.Black;

                for (int i = 0; i < 4; i++)
                {
                    listView_KaWei_Center.Items[92 + i].BackColor = Color.White;
                }
                page5[23] = 0;
            }
        }



        /// <summary>
        /// Checking selects every row; unchecking clears every row.
        /// </summary>
        private void checkBox_ChaXun_QuanXuan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ChaXun_QuanXuan.Checked == true)
            {
                // Focus moves to the query list before its rows are checked. Each row whose state
                // changes raises that list's item-check events.
                listView_ChaXun.Focus();
                foreach (ListViewItem item in listView_ChaXun.Items)
                {

                    item.Checked = true;
                }
            }
            else
            {
                // Unchecking moves focus to listView_HuoQu instead, but still clears the rows of
                // listView_ChaXun.
                listView_HuoQu.Focus();
                foreach (ListViewItem item in listView_ChaXun.Items)
                {
                    item.Checked = false;
                }
            }
        }

        private void button_KaWei_KaWei_Click(object sender, EventArgs e)
        {

        }

        private void groupBox_KaWei2_Enter(object sender, EventArgs e)
        {

        }
    }
}
