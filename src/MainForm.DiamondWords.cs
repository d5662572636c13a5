/*
 * Fills and scores the keyword rows of listView_DianPuZuanShiCi and stores per-item traffic data
 * in a local Access database. The next-step button reads seven days of dated keyword tables from
 * jn_data.mdb. It computes a depth-per-view ratio for each keyword and lists each keyword with two
 * placeholder columns. The other button starts bw_ZuanShi, which fetches a page for each listed
 * keyword and writes a deal count into column 2, then scores each row as ratio over deals and
 * marks those above a top-fifth cutoff. The worker reaches the list only through synchronous
 * Invoke calls, with small state objects carrying values between threads. Goods_Details separately
 * creates or empties today's dated goods table and fills it from a JSON item-sales response.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ADOX;
using System.Data.OleDb;
using System.Data;
using System.ComponentModel;

namespace Practice1
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form
    {
        #region "钻石词获取"
        /// <summary>
        /// Runs on the bw_ZuanShi thread in two phases: first it fetches a deal count for each
        /// listed keyword into getZhuanShiCi, then it scores and marks every row. Invoke blocks
        /// until the UI thread has run the delegate. Because of that, the state objects' fields
        /// read right after each Invoke already hold the values set there, and the lambdas
        /// capturing g and j see the current index.
        /// </summary>
        private void bw_ZuanShi_DoWork(object sender, DoWorkEventArgs e)
        {
            // One deal count per list row, indexed like the rows; a row whose count is never
            // parsed stays 0.
            float[] getZhuanShiCi = new float[listView_DianPuZuanShiCi.Items.Count];
            int itemCount = 0;
            string loginurl = "";
            // The loop count is read on the UI thread, from the list the array was sized by.
            DiamondWordState diamond = new DiamondWordState { form = this };
            this.Invoke(new MethodInvoker(diamond.ReadItemCount));
            itemCount = diamond.itemCount;
            // -1 means no row has used its retry yet, since g never goes below 0.
            int retried = -1;
            for (int g = 0; g < itemCount; g++)
            {
                var worker = sender as BackgroundWorker;
                // Cancellation is checked only before each keyword of the fetch phase; once
                // scoring starts it runs to the end.
                if (bw_ZuanShi.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }
                try
                {
                    string SS = "";
                    // Shows the current keyword and builds its sales-sorted search address.
                    this.Invoke(new MethodInvoker(new DiamondWordRowState { owner = diamond, i = g }.ShowKeywordProgress));
                    loginurl = diamond.loginurl;
                    HttpWebResponse res = null;
                    HttpWebRequest SG = (HttpWebRequest)WebRequest.Create(loginurl);
                    SG.Method = "GET";
                    res = (HttpWebResponse)SG.GetResponse();
                    // Encoding.Default decodes the body with the system's ANSI code page.
                    StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.Default);
                    //在这里对接收到的页面内容进行处理
                    string str = sr.ReadToEnd();
                    res.Close();
                    // Both patterns match a run of digits followed by a fixed escaped suffix as it
                    // appears in the raw page text; the first pattern is preferred, and of its
                    // matches only the last one is used.
                    MatchCollection matchStrs_PaiMingIPVb = Regex.Matches(str, @"\d*\\u4eba\\u6536\\u8d27");
                    MatchCollection matchStrs_PaiMingIPVt = Regex.Matches(str, @"\d*\\u4eba\\u4ed8\\u6b3e");
                    if (matchStrs_PaiMingIPVb.Count != 0)
                    {
                        // Removing the suffix leaves only the digits that preceded it in the last
                        // match.
                        SS = matchStrs_PaiMingIPVb[matchStrs_PaiMingIPVb.Count - 1].ToString().Replace("\\u4eba\\u6536\\u8d27", "");
                    }
                    else
                    if (matchStrs_PaiMingIPVt.Count != 0)
                    {
                        SS = matchStrs_PaiMingIPVt[matchStrs_PaiMingIPVt.Count - 1].ToString().Replace("\\u4eba\\u4ed8\\u6b3e", "");
                    }
                    else
                    {
                        // Fallback text shown in the row; the same literal is compared below to
                        // decide whether to parse.
                        SS = "未获取到宝贝最低成交量";
                    }
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // Column 2 of row g receives the extracted count or the fallback text.
                        ListViewItem LV = listView_DianPuZuanShiCi.Items[g];
                        LV.SubItems[2].Text = SS;
                    }));
                    // A keyword with no deal count found keeps 0 deals.
                    if (SS != "未获取到宝贝最低成交量")
                    {
                        getZhuanShiCi[g] = float.Parse(SS);
                    }
                }
                catch (System.Exception ex)
                {
                    // A failed request steps g back once, so the same keyword is tried one more
                    // time before the loop moves on.
                    if (retried != g) { retried = g; g--; }
                }
            }
            this.Invoke(new MethodInvoker(delegate
            {
                label_ZuanShiCi.Text = "获取数据完毕！";
            }));
            try
            {
                float[] zongshuju = new float[itemCount],
                        zonglian = new float[itemCount],
                        zonglianshuju = new float[itemCount];
                // One wordString is shared by all rows of the scoring phase: ReadWord fills its n,
                // and its k and ZuanShiCistring are set before each ShowWordString.
                DiamondWordStringState wordString = new DiamondWordStringState { owner = diamond };
                string n = "";
                string[] ZuanShiCistring;
                int k;
                for (int j = 0; j < itemCount; j++)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        ListViewItem Items = listView_DianPuZuanShiCi.Items[j];
                        label_ZuanShiCi.Text = "正在计算" + Items.SubItems[0].Text + "";
                    }));
                    // ReadWord runs on the UI thread for row j and leaves that row's text in
                    // wordString.n.
                    this.Invoke(new MethodInvoker(new ThroughTrainState { owner = diamond, stringState = wordString, i = j }.ReadWord));
                    n = wordString.n;
                    // A percent sign is dropped before parsing, so 1.25% parses as 1.25.
                    n = n.Replace("%", "");
                    zongshuju[j] = float.Parse(n);    //百分比
                    // Adding 1 keeps the divisor above zero for rows with no deals: a value of 2.5
                    // with 4 deals scores 0.5, and with 0 deals scores 2.5.
                    zonglian[j] = zongshuju[j] / (getZhuanShiCi[j] + 1);
                    // The sorted copy is used only to find the cutoff, while zonglian keeps row
                    // order for marking.
                    zonglianshuju[j] = zonglian[j];
                }
                // Bubble sort into descending order: each pass swaps neighbours where the left is
                // smaller, moving the smallest remaining value to the end.
                for (int g = 1; g < itemCount; g++)
                {
                    for (int j = 0; j < itemCount - g; j++)
                    {
                        if (zonglianshuju[j] < zonglianshuju[j + 1])
                        {
                            float temp = zonglianshuju[j];
                            zonglianshuju[j] = zonglianshuju[j + 1];
                            zonglianshuju[j + 1] = temp;
                        }
                    }
                }

                // The cutoff is the value at index itemCount / 5 of the descending list. With 10
                // rows k is 2, so key is the third-highest score, and only scores strictly greater
                // than it, at most the top two, are marked.
                k = itemCount / 5;
                float key = zonglianshuju[k];
                ZuanShiCistring = new string[itemCount];
                for (k = 0; k < itemCount; k++)
                {
                    // Scores equal to the cutoff fall to the else branch.
                    if (zonglian[k] > key)
                    {
                        ZuanShiCistring[k] = "是";
                    }
                    else
                    {
                        ZuanShiCistring[k] = "否";
                    }
                    // The whole array is handed over with the current index, and ShowWordString
                    // then runs on the UI thread with them.
                    wordString.k = k;
                    wordString.ZuanShiCistring = ZuanShiCistring;
                    this.Invoke(new MethodInvoker(wordString.ShowWordString));
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while scoring, such as a row text float.Parse rejects, stops the
                // remaining rows and is shown as a message.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        private  void button_ZuanShiCi_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync returns at once, so the button is enabled again as soon as the check
            // is done, not when the worker finishes.
            this.button_ZuanShiCi.Enabled = false;
            // The run starts only when none of the six listed workers is busy.
            if(!this.bwyinliu.IsBusy && !this.bw_ChaXun.IsBusy && !this.bw_HuoQu.IsBusy && !this.bw_QuanMianZhenDuan.IsBusy && !this.bw_XuanZe.IsBusy && !this.bw_ZuanShi.IsBusy)
            {
                this.bw_ZuanShi.RunWorkerAsync();
            }else{
                MessageBox.Show("检测到还有进行中的任务，请在完成其他任务后重试。");
            }
            this.button_ZuanShiCi.Enabled = true;
        }

        #region "宝贝流量数据"
        /// <summary>
        /// An empty link box stops here; otherwise the result list is cleared and bwyinliu is
        /// started if it is idle.
        /// </summary>
        private void button_BaoBeiYiLiu_YiJian_Click(object sender, EventArgs e)
        {
            if(textBox_baobeiyinliu.Text == "")
            {
                MessageBox.Show("请输入宝贝链接");
            }else{
                listView_BaoBeiYinLiu_BaoBei.Items.Clear();
                button_BaoBeiYiLiu_YiJian.Enabled = false;
                button7.Enabled = true;
                if(!this.bwyinliu.IsBusy)
                {
                    this.bwyinliu.RunWorkerAsync();
                }else{
                    MessageBox.Show("检测到还有进行中的任务，请在完成其他任务后重试。");
                }
            }
         }
        #endregion

        #region "宝贝流量->【下一步】"
        private void button_BaoBeiYiLiu_Next_Click(object sender, EventArgs e)
        {
            zuanshiciClickState = 1;
            tabControl.SelectedTab = tab_DianPuZuanShiCi;
            listView_DianPuZuanShiCi.Items.Clear();

            #region "获取行数"
            int num = 0,j=0;
            // Data Source is a relative path, so the database is looked up from the process's
            // current directory.
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
            conn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data/jn_data.mdb;Persist Security Info=False";
            conn.Open();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            cmd.Connection = conn;
            try
            {
                // Counts rows over today and the six days before it; each day has its own table
                // and column names, built from the date as yyyy_MM_dd.
                for (int k = 0; k < 7; k++) //获取行数
                {
                    if(conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    DateTime dt = System.DateTime.Now;
                    dt = dt.AddDays(-k);
                    string ukk = dt.ToString("yyyy_MM_dd");
                    // COUNT over the keyword column counts only rows where that column is not
                    // null.
                    cmd.CommandText = "SELECT COUNT([Keyword" + ukk + "]) FROM [" + ukk + "Keyword_Flow_Changes]";
                    // CommandBehavior.CloseConnection closes conn when the reader is closed, which
                    // is why each pass reopens it first.
                    OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (odr.Read())
                    {
                        num = num + int.Parse(odr[0].ToString());
                    }
                    odr.Close();
                }
            }
            catch (Exception ex)
            {
                // A failing day, for example a table that does not exist, ends the counting loop,
                // so the days after it are not counted.
                MessageBox.Show(ex.Message);
            }
            #endregion

            // All four arrays are sized by the total count, and j runs on across all seven days,
            // so rows from later days follow earlier ones.
            string[] Keyword = new string[num],LPV = new string[num],AVD = new string[num],FKL = new string[num];
            #region "获取数据"
            try
            {
                for (int k = 0; k < 7; k++)
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    DateTime dt = System.DateTime.Now;
                    dt = dt.AddDays(-k);
                    string ukk = dt.ToString("yyyy_MM_dd");
                    // Reads the same dated tables in the same order as the count, taking keyword,
                    // landing-page views and average visit depth.
                    cmd.CommandText = "SELECT [Keyword" + ukk + "],[Landing_Page_Views" + ukk + "],[The_Average_Visit_Depth" + ukk + "] FROM [" + ukk + "Keyword_Flow_Changes]";
                    OleDbDataReader odr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    while (odr.Read())
                    {
                        Keyword[j] = odr[0].ToString(); //搜索词
                        LPV[j] = odr[1].ToString(); //着陆页浏览量
                        AVD[j] = odr[2].ToString(); //平均访问深度
                        j++;
                    }
                    odr.Close();
                }
                for (int k = 0; k < num; k++)
                {
                    // The ratio is depth over views, rounded to two decimals: depth 3 and views 12
                    // give 0.25.
                    FKL[k] = (double.Parse(AVD[k]) / double.Parse(LPV[k])).ToString("f2");
                }
                #region "生成listview"
                // Each row is Keyword, ratio, and then two "未获取" placeholders. The worker later
                // reads indexes 0 and 1 and writes into indexes 2 and 3.
                for (int k = 0; k < num; k++)
                {
                    ListViewItem WZ1 = new ListViewItem();
                    WZ1.Text = Keyword[k];
                    WZ1.SubItems.Add(FKL[k]);
                    WZ1.SubItems.Add("未获取");
                    WZ1.SubItems.Add("未获取");
                    listView_DianPuZuanShiCi.Items.Add(WZ1);
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The reader's CloseConnection normally closes conn already; this closes it if a
                // failure left it open.
                if (conn.State == System.Data.ConnectionState.Open) conn.Close();
            }
            #endregion
        }
        #endregion

        #region "引流单品[单品_商品_详情]"
        /// <summary>
        /// Builds today's dated Goods_Details table, or empties it if it already exists, and then
        /// inserts one row for each item in the list of a JSON item-sales response.
        /// </summary>
        private void Goods_Details()
        {
            string Day,name;
            Day = System.DateTime.Now.ToString("yyyy-MM-dd");
            name = System.DateTime.Now.ToString("yyyy_MM_dd");

            #region "数据库"
            ADOX.Catalog cat = new Catalog();
            ADODB.Connection con = new ADODB.Connection();
            // -1 is the ADO options argument for unspecified.
            con.Open(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\jn_data.mdb", null, null, -1);
            cat.ActiveConnection = con;
            ADOX.Table ctable = new ADOX.Table();
            string VV = name + "Goods_Details";
            ctable.Name = VV;
            ADOX.Column cls = new ADOX.Column();
            cls.ParentCatalog = cat;
            cls.Name = "Num" + name;
            cls.Type = ADOX.DataTypeEnum.adInteger;
            cls.DefinedSize = 9;
            cls.Properties["AutoIncrement"].Value = true;
            ctable.Columns.Append("Num" + name, ADOX.DataTypeEnum.adInteger, 9);
            // The primary key is defined on the Num column through cls.
            ctable.Keys.Append(VV + "PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, cls, null, null);
            ctable.Columns.Append("aucid" + name, ADOX.DataTypeEnum.adVarWChar, 50);
            ctable.Columns.Append("ipv" + name, ADOX.DataTypeEnum.adInteger, 9);
            ctable.Columns.Append("roc" + name, ADOX.DataTypeEnum.adVarWChar, 50);
            ctable.Columns.Append("aucname" + name, ADOX.DataTypeEnum.adVarWChar, 50);
            #endregion
            OleDbConnection dbCon = new OleDbConnection();
            dbCon.ConnectionString = @"Provider = Microsoft.Jet.OLEDB.4.0;Data Source =data\jn_data.mdb;Jet OLEDB:Engine Type=5;Persist Security Info=False";
            dbCon.CreateCommand();
            dbCon.Open();
            System.Data.OleDb.OleDbCommand dbCmd = new System.Data.OleDb.OleDbCommand();
            try
            {
                // If appending fails, for example because today's table already exists, the catch
                // deletes its rows so the inserts below start from an empty table.
                cat.Tables.Append(ctable);
            }
            catch
            {
                dbCmd = new System.Data.OleDb.OleDbCommand("Delete * from [" + VV + "]", dbCon);
                dbCmd.ExecuteNonQuery();
            }
            finally
            {
                // 1 is ADO's open state.
                if (con.State == 1)
                {
                    con.Close();
                }
                if (dbCon.State == System.Data.ConnectionState.Open) dbCon.Close();
            }
            #region "商品表搜索结果"
            HttpWebRequest SG;
            DateTime dt = System.DateTime.Now;
            // The requested range runs from the first of the month to yesterday. On the first day
            // of a month it covers the whole previous month instead: on March 1 it runs from
            // February 1 to the last day of February.
            DateTime FS = new DateTime(dt.Year, dt.Month, 1);
            if (dt.Day != 1)
            {
                // The query asks for items sorted by ipv in descending order, 50 per page from
                // offset 0, with the session field appended.
                SG = (HttpWebRequest)WebRequest.Create("http://api.linezing.com/=/view/itemsell/type/percent?days=" + FS.ToString("yyyy-MM-dd") + ".." + System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "&dtype=m&sort=ipv&dir=desc&limit=50&offset=0&item=&_s=" + session + "====");
            }
            else
            {
                int year = dt.AddMonths(-1).Year;
                FS = new DateTime(year, dt.AddMonths(-1).Month, 1);
                SG = (HttpWebRequest)WebRequest.Create("http://api.linezing.com/=/view/itemsell/type/percent?days="+ FS.ToString("yyyy-MM-dd") + ".." + System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "&dtype=m&sort=ipv&dir=desc&limit=50&offset=0&item=&_s=" + session + "====");
            }
            SG.Method = "GET";
            HttpWebResponse res = (HttpWebResponse)SG.GetResponse();
            StreamReader sr = new StreamReader(res.GetResponseStream());
            string str = sr.ReadToEnd();
            res.Close();
            JObject obj = (JObject)JsonConvert.DeserializeObject(str);
            JToken ok = obj["list"];
            // Count() on the list token gives the number of items returned; each item becomes one
            // row.
            int yiliusj = ok.Count();
            // dbCon was closed in the finally above, so it is reopened for the inserts.
            dbCon.Open();
            for (int y = 0; y < yiliusj; y++)
            {
                string InsertBut = "INSERT INTO [" + VV + "]" +
                                    "([Num" + name + "]" +
                                    ",[aucid" + name + "]" +
                                    ",[ipv" + name + "]" +
                                    ",[roc" + name + "]" +
                                    ",[aucname" + name + "]) VALUES (?,?,?,?,?)";
                // Jet's OLE DB provider binds ? placeholders by position, so the parameters must
                // be added in column order; their names are not used for matching.
                dbCmd = new System.Data.OleDb.OleDbCommand(InsertBut, dbCon);
                // Num takes the item's 0-based position in the response, and every value is passed
                // as a string.
                dbCmd.Parameters.AddWithValue("@Num", y.ToString());
                dbCmd.Parameters.AddWithValue("@aucid", ok[y]["aucid"].ToString());
                dbCmd.Parameters.AddWithValue("@ipv", ok[y]["ipv"].ToString());
                dbCmd.Parameters.AddWithValue("@roc", ok[y]["roc"].ToString());
                dbCmd.Parameters.AddWithValue("@aucname", ok[y]["aucname"].ToString());
                dbCmd.ExecuteNonQuery();
            }
            dbCon.Close();
            #endregion
        }
        #endregion
    }
}
