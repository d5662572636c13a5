/*
 * Runs a full shop diagnosis on a BackgroundWorker thread: it downloads per-day traffic figures as
 * JSON over HTTP and stores them in date-named tables of a local Jet database (data\jn_data.mdb),
 * creating each table through ADOX. The stages run in a fixed order: traffic sources for the whole
 * shop, traffic per region, traffic per search keyword, and traffic sources per top item. Each
 * stage reports progress, adds lines to ListView_ZongHe through this.Invoke, and checks
 * CancellationPending between steps. After the shop, keyword and item stages, three-day totals are
 * passed to scoring helpers on the UI thread. StoredTotal reads those totals back and returns 0
 * for any day whose table cannot be read.
 */
using DevComponents.DotNetBar;
using Microsoft.Win32;
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Data.OleDb;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ADODB;
using ADOX;
using System.Linq;
using System.Data;

namespace Practice1
{
    public partial class MainForm : Office2007Form
    {
        /// <summary>
        /// DoWork handler for the diagnosis. Every control access goes through this.Invoke, which
        /// blocks the worker until the UI thread has run the delegate, so list lines appear in the
        /// order the stages run. At each cancellation checkpoint it sets e.Cancel and returns,
        /// which skips all later stages and leaves e.Result unset. An exception that no catch here
        /// handles ends the method, and BackgroundWorker passes it to the completion event as
        /// Error.
        /// </summary>
        private void bw_QuanMianZhenDuan_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 代码
            //刷新Lis
            {
                //设置状态栏值
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // Puts the score label back to 100 at the start of a run; the score helpers
                    // called after later stages are invoked with that label already reset.
                    score.Text = "100";
                    // The second argument of Items.Add is the image index: 2 marks a stage heading
                    // and 0 marks a sub-step, throughout this method.
                    ListView_ZongHe.Items.Add("开始全面诊断", 2);
                    ListView_ZongHe.Items.Add("     分析店铺流量来源", 2);
                    nowcheck.Text = "开始全面诊断，正在分析店铺流量来源。。。。";
                    label2.Text = "当前检查项：";
                }));
            }

            // count is 0, so array starts empty; the shop stage grows it pair by pair with
            // Array.Resize.
            int count = 0;
            string[] array = new string[count];
            //进度条
            BackgroundWorker worker = sender as BackgroundWorker;
            // Progress values only go up during a run: 1, 3, 8, 10, then 10 to 34 in the shop
            // loop, 38 to 60 in the region stage, 63 to 81 in the keyword loop, 85 and 87, 87 to
            // 93 in the item loop, and finally 100. ReportProgress raises ProgressChanged on the
            // UI thread.
            worker.ReportProgress(1);
            worker.ReportProgress(3);

            this.Invoke(new MethodInvoker(delegate ()
            {
                ListView_ZongHe.Items.Add("         分析淘宝搜索来源", 0);
            }));

            // First cancellation checkpoint. Setting e.Cancel marks the run as cancelled for the
            // completion handler, and the return skips every stage below.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                worker.ReportProgress(8);

                // shuju1_riqi, with dashes, goes into the days parameter of API URLs. shuju2_riqi,
                // with underscores, is the prefix of table names and the suffix of column names.
                // Both start at today and are moved back one day per pass in the shop loop.
                DateTime currentTime2 = System.DateTime.Now;
                //判断日期是否在数据库里，在的话删掉
                string shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                currentTime2 = System.DateTime.Now;
                string shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");

                //创建新表格
                ADOX.Catalog cat = new ADOX.Catalog();
                try
                {
                    // Catalog.Create makes a new database file at data\jn_data.mdb, relative to
                    // the current directory, in Jet 4.0 format (Engine Type=5). When the file
                    // already exists Create throws, and the empty catch keeps the existing
                    // database with all tables stored by earlier runs.
                    cat.Create("Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source = data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5");
                    worker.ReportProgress(10);
                }
                catch
                {
                }
                int count_a;
                // throughTrain has one slot per pass of the shop loop (seven days). keywordViews
                // and itemCounts each hold three values, for today, yesterday and the day before,
                // read back from the database after their stages.
                int[] throughTrain = new int[7], keywordViews = new int[3], itemCounts = new int[3];//直通车、关键词、宝贝的每日流量
                // These HTTP and JSON variables are shared by the shop, region and item stages and
                // are reassigned before each request; they carry no value from one request to the
                // next.
                HttpWebRequest myRequest = null;//建立连接
                HttpWebResponse myResponse = null;//答应连接
                string quanbu_url = null;//抓取Json数据转成字符串1
                StreamReader sr = null;//抓取Json数据转成字符串2
                string strjson = null;//Json数据转成字符串
                MethodInvoker method_dianpu;
                // Shop-traffic loop. Pass k covers the day k days before today, because the date
                // strings start at today and are moved back at the end of each pass. Each pass
                // creates or empties that day's Shop_Flow_Changes table, downloads the source
                // breakdown, maps it into store_Num and inserts one row.
                for (count_a = 0; count_a < 7; count_a++)
                {
                    // Gives the UI-thread delegate below its own copy of this pass's index instead
                    // of the count_a variable, which is declared outside the loop and keeps
                    // changing.
                    int countcount = count_a;
                    // Runs ShowProgress of a ShopTrafficDayState built with this form and the pass
                    // index, on the UI thread, before any data for the pass is fetched.
                    this.Invoke(new MethodInvoker(new ShopTrafficDayState { form = this, count = count_a }.ShowProgress));
                    // method_a is assigned inside the UI-thread delegate below. Invoke is
                    // synchronous, so it is set before the worker goes on; it is only called in
                    // the switch after the insert, for pass 6.
                    MethodInvoker method_a = null;
                    // laiyuan_count counts the entries written into array for this day. It
                    // restarts at 0 on every pass, so each day overwrites array from the front.
                    int laiyuan_count = 0;
                    // This switch only builds a delegate and shows nothing. The switch after the
                    // insert adds the same lines directly for passes 0 to 5 and calls the stored
                    // delegate only for pass 6.
                    this.Invoke(method_dianpu = delegate ()
                    {
                        // 执行需要在主线程执行的代码
                        switch (countcount)
                        {
                            case 0:
                                {
                                    method_a = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析卖家购物车来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 1:
                                {
                                    method_a = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析淘宝类目来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 2:
                                {
                                    method_a = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析淘宝站内其他来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 3:
                                {
                                    method_a = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析淘宝首页来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 4:
                                {
                                    method_a = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析阿里旺旺非广告流量来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 5:
                                {
                                    method_a = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析淘宝店铺搜索流量来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 6:
                                {
                                    method_a = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析淘宝客流量来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                        }
                    });

                    // Pass k reports 10 + 4k, so the seven passes report 10, 14, 18 and so on up
                    // to 34.
                    worker.ReportProgress(10 + count_a * 4);
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // store_Num holds 17 source pairs. Each even index holds a source's page-view
                    // count as text for an integer column. The odd index after it feeds that
                    // source's 50-character text column and keeps the "0" it is given below.
                    string[] store_Num = new string[34];

                    //数据准备
                    ADODB.Connection con_store = new ADODB.Connection();
                    //连接数据库
                    con_store.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\jn_data.mdb", null, null, -1);
                    //第一步：生成新表格
                    cat.ActiveConnection = con_store;
                    // Every column name carries the date suffix as well as the table name. Each
                    // source gets an integer column followed by a 50-character text column, and
                    // the table ends with Total. This order matches the store_Num slots and the
                    // INSERT below.
                    ADOX.Table t = new ADOX.Table();
                    //抓数据表名称
                    string data_biao = shuju2_riqi + "Shop_Flow_Changes";
                    t.Name = data_biao;
                    //创建主键
                    ADOX.Column col2 = new ADOX.Column();
                    col2.ParentCatalog = cat;
                    col2.Name = "Num" + shuju2_riqi;
                    col2.Type = ADOX.DataTypeEnum.adInteger;
                    col2.DefinedSize = 9;
                    col2.Properties["AutoIncrement"].Value = true;
                    t.Columns.Append("Num" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Keys.Append("" + data_biao + "PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, col2, null, null);
                    //创建 下的子列
                    t.Columns.Append("Taobao_Search" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("sousuo" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Shopping_Cart" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("gouwuche" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Taobao_Search_In" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("zhannei" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Direct_access" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("zhijie" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Ali_Wangwang_non_advertising" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("ali" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("The_Shop" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("dianpu" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Baby_Collection" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("baobei" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("My_Taobao" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("wodetaobao" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Taobao_Topics" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("zhuanti" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Through_Train" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("zhitongche" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Taobao_Guest" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("taobaoke" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("The_Shop_Dynamic" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("dongtai" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Taobao_Shop_Search" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("dianpusousuo" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Taobao_Home" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("shouye" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Taobao_Category" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("leimu" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Other" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("qita" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Taobao_stations_and_other" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t.Columns.Append("zhanwai" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t.Columns.Append("Total" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);

                    //第二步：生成表格
                    OleDbConnection conn_dianpu = new OleDbConnection();
                    // A second, OleDb connection to the same file runs the SQL statements; it is
                    // opened now so that the catch can empty an existing table.
                    conn_dianpu.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source =data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5;Persist Security Info=False";
                    conn_dianpu.CreateCommand();
                    conn_dianpu.Open();
                    OleDbCommand comm_dianpu = new OleDbCommand();
                    // Append throws when a table of this name already exists, for instance from an
                    // earlier run on the same date. The catch then deletes all its rows, so the
                    // day ends up with only this run's row. The DELETE itself throws if the table
                    // is missing, and that exception leaves DoWork.
                    try
                    {
                        //生成表格
                        cat.Tables.Append(t);
                    }
                    catch
                    {
                        //连接数据库并删除重复的数据
                        string sql_shuzu = "Delete * from [" + data_biao + "]";
                        comm_dianpu = new OleDbCommand(sql_shuzu, conn_dianpu);
                        comm_dianpu.ExecuteNonQuery();
                    }
                    finally
                    {
                        // 确认 Connection object 是否为 Open 或 Closed。
                        if (con_store.State == (int)ADODB.ObjectStateEnum.adStateOpen)
                        {
                            con_store.Close();
                        }

                        if (conn_dianpu.State == System.Data.ConnectionState.Open)
                        {
                            conn_dianpu.Close();
                        }
                    }

                    JObject dianpu_jo;
                    JToken dianpu_token;
                    JToken user_token;
                    JObject dianpu_lianjie;
                    //计算总浏览量
                    string[] count_tolal = new string[7];
                    // Asks for the source breakdown of a single day: the days range starts and
                    // ends on this pass's dashed date. session is a form member appended to every
                    // API query in this method. Only the first slot of count_tolal is used.
                    count_tolal[0] = "http://api.linezing.com/=/view/shopsrc/" + "type/percent?" + "days=" + shuju1_riqi + ".." + shuju1_riqi + "&_s=" + session + "====";
                    quanbu_url = count_tolal[0];
                    myRequest = (HttpWebRequest)WebRequest.Create(quanbu_url);
                    myRequest.Method = "GET";
                    // GetResponse throws a WebException on a network error or a failed HTTP
                    // status. This stage has no catch around the request, so such an error ends
                    // DoWork.
                    myResponse = (HttpWebResponse)myRequest.GetResponse();
                    sr = new StreamReader(myResponse.GetResponseStream(), Encoding.UTF8);
                    strjson = sr.ReadToEnd();
                    // The response body is a JSON array. Wrapping it in an object under the key
                    // "list" lets JsonConvert return a JObject, and every response in this method
                    // is wrapped this way.
                    strjson = "{ \"list\" : " + strjson + "}";


                    dianpu_jo = (JObject)JsonConvert.DeserializeObject(strjson);
                    //提取流量来源信息
                    int dianpu_count = dianpu_jo["list"].Count();
                    int userB_laiyuan_count = 0;
                    int userD_laiyuan_count = 0;
                    //循环stats块
                    for (userB_laiyuan_count = 0; userB_laiyuan_count < dianpu_count; userB_laiyuan_count++)
                    {
                        dianpu_token = dianpu_jo["list"][userB_laiyuan_count];
                        int userC_laiyuan_count = dianpu_token["children"].Count();
                        for (userD_laiyuan_count = 0; userD_laiyuan_count < userC_laiyuan_count; userD_laiyuan_count++)
                        {
                            user_token = dianpu_token["children"][userD_laiyuan_count];
                            dianpu_lianjie = (JObject)user_token;
                            JToken src_name = dianpu_lianjie["src_name"];
                            JToken landing_pv_times = dianpu_lianjie["landing_pv_times"];
                            string sorce_name1 = src_name.ToString();
                            // Resizing to laiyuan_count + 2 makes room for this pair. Because
                            // laiyuan_count restarts at 0 each day, the first resize of a day cuts
                            // down what the previous day left, and after the loop the length
                            // equals laiyuan_count. Example: three children give a length of 6,
                            // with names at 0, 2 and 4.
                            Array.Resize(ref array, laiyuan_count + 2);
                            array[laiyuan_count] = sorce_name1;
                            laiyuan_count++;
                            string pv_times2 = landing_pv_times.ToString();
                            array[laiyuan_count] = pv_times2;
                            laiyuan_count++;

                        }

                    }
                    //初始化成0
                    for (userD_laiyuan_count = 0; userD_laiyuan_count < store_Num.Length; userD_laiyuan_count++)
                    {
                        store_Num[userD_laiyuan_count] = "0";
                    }
                    //从数据中获取数值
                    for (int dianpu_Jichu_count2 = 0; dianpu_Jichu_count2 < laiyuan_count; dianpu_Jichu_count2++)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        //获取来源和数值
                        string store_souce = array[dianpu_Jichu_count2];
                        if (store_souce != null)
                        {
                            // Each known source name goes to a fixed even slot, from 0 up to 32.
                            // The slots follow the integer columns of the table in order, so slot
                            // 18 feeds Through_Train and slot 32 feeds the last column before
                            // Total.
                            switch (store_souce)
                            {
                                case "淘宝搜索":
                                    store_Num[0] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "购物车":
                                    store_Num[2] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "淘宝站内其他":
                                    store_Num[4] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "直接访问":
                                    store_Num[6] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "阿里旺旺非广告":
                                    store_Num[8] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "店铺收藏":
                                    store_Num[10] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "宝贝收藏":
                                    store_Num[12] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "我的淘宝":
                                    store_Num[14] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "淘宝专题":
                                    store_Num[16] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "直通车":
                                    store_Num[18] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "淘宝客":
                                    store_Num[20] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "店铺动态":
                                    store_Num[22] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "淘宝店铺搜索":
                                    store_Num[24] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "淘宝首页":
                                    store_Num[26] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "淘宝类目":
                                    store_Num[28] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "其他":
                                    store_Num[30] = array[dianpu_Jichu_count2 + 1];
                                    break;

                                case "淘宝站外其他":
                                    store_Num[32] = array[dianpu_Jichu_count2 + 1];
                                    break;
                            }
                        }
                        dianpu_Jichu_count2++;
                    }
                    // Slot 18 is the value stored in Through_Train; it is kept per day for the
                    // score after the loop. Int32.Parse throws a FormatException if the API
                    // returned a value that is not an integer.
                    throughTrain[count_a] = Int32.Parse(store_Num[18]);
                    // The extra increment inside this loop makes it add only the even slots, 17
                    // values. Example: if slot 0 is 120, slot 18 is 30 and every other slot is
                    // "0", the total is 150.
                    int store_Num_all = 0;
                    //总和
                    int store_Num_all_count2;
                    for (store_Num_all_count2 = 0; store_Num_all_count2 < store_Num.Length; store_Num_all_count2++)
                    {
                        store_Num_all += Int32.Parse(store_Num[store_Num_all_count2]);
                        store_Num_all_count2++;
                    }
                    //打开数据库
                    conn_dianpu.Open();
                    string sql_shuzu2 = "select * from [" + data_biao + "] ";
                    comm_dianpu = new OleDbCommand(sql_shuzu2, conn_dianpu);

                    //写入数据库
                    comm_dianpu.CommandText = "INSERT INTO [" + data_biao + "]([Num" + shuju2_riqi + "],[Taobao_Search" + shuju2_riqi + "],[sousuo" + shuju2_riqi + "],[Shopping_Cart" + shuju2_riqi + "],[gouwuche" + shuju2_riqi + "],[Taobao_Search_In" + shuju2_riqi + "],[zhannei" + shuju2_riqi + "],[Direct_access" + shuju2_riqi + "],[zhijie" + shuju2_riqi + "],[Ali_Wangwang_non_advertising" + shuju2_riqi + "],[ali" + shuju2_riqi + "],[The_Shop" + shuju2_riqi + "],[dianpu" + shuju2_riqi + "],[Baby_Collection" + shuju2_riqi + "],[baobei" + shuju2_riqi + "],[My_Taobao" + shuju2_riqi + "],[wodetaobao" + shuju2_riqi + "],[Taobao_Topics" + shuju2_riqi + "],[zhuanti" + shuju2_riqi + "],[Through_Train" + shuju2_riqi + "],[zhitongche" + shuju2_riqi + "], [Taobao_Guest" + shuju2_riqi + "],[taobaoke" + shuju2_riqi + "],[The_Shop_Dynamic" + shuju2_riqi + "],[dongtai" + shuju2_riqi + "], [Taobao_Shop_Search" + shuju2_riqi + "],[dianpusousuo" + shuju2_riqi + "],[Taobao_Home" + shuju2_riqi + "],[shouye" + shuju2_riqi + "],[Taobao_Category" + shuju2_riqi + "],[leimu" + shuju2_riqi + "], [Other" + shuju2_riqi + "],[qita" + shuju2_riqi + "],[Taobao_stations_and_other" + shuju2_riqi + "],[zhanwai" + shuju2_riqi + "],[Total" + shuju2_riqi + "]) VALUES ('0','" + Int32.Parse(store_Num[0]) + "','" + store_Num[1].Replace("'", "''") + "','" + Int32.Parse(store_Num[2]) + "','" + store_Num[3].Replace("'", "''") + "','" + Int32.Parse(store_Num[4]) + "','" + store_Num[5].Replace("'", "''") + "','" + Int32.Parse(store_Num[6]) + "','" + store_Num[7].Replace("'", "''") + "','" + Int32.Parse(store_Num[8]) + "','" + store_Num[9].Replace("'", "''") + "','" + Int32.Parse(store_Num[10]) + "','" + store_Num[11].Replace("'", "''") + "','" + Int32.Parse(store_Num[12]) + "','" + store_Num[13].Replace("'", "''") + "','" + Int32.Parse(store_Num[14]) + "','" + store_Num[15].Replace("'", "''") + "','" + Int32.Parse(store_Num[16]) + "','" + store_Num[17].Replace("'", "''") + "','" + Int32.Parse(store_Num[18]) + "','" + store_Num[19].Replace("'", "''") + "','" + Int32.Parse(store_Num[20]) + "','" + store_Num[21].Replace("'", "''") + "','" + Int32.Parse(store_Num[22]) + "','" + store_Num[23].Replace("'", "''") + "','" + Int32.Parse(store_Num[24]) + "','" + store_Num[25].Replace("'", "''") + "','" + Int32.Parse(store_Num[26]) + "','" + store_Num[27].Replace("'", "''") + "','" + Int32.Parse(store_Num[28]) + "','" + store_Num[29].Replace("'", "''") + "','" + Int32.Parse(store_Num[30]) + "','" + store_Num[31].Replace("'", "''") + "','" + Int32.Parse(store_Num[32]) + "','" + store_Num[33].Replace("'", "''") + "','" + store_Num_all + "')";
                    comm_dianpu = new OleDbCommand(comm_dianpu.CommandText, conn_dianpu);
                    // The table was either just created or emptied above, so the row with Num 0
                    // does not clash with an earlier run on the same date.
                    comm_dianpu.ExecuteNonQuery();
                    conn_dianpu.Close();

                    // Adds the list line for the next step after this day's row is stored. Passes
                    // 0 to 5 add their line here directly, and pass 6 runs method_a, which was
                    // built in the first switch.
                    switch (count_a)
                    {
                        case 0:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析卖家购物车来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 1:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析淘宝类目来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 2:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析淘宝站内其他来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 3:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析淘宝首页来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 4:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析阿里旺旺非广告流量来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 5:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析淘宝店铺搜索流量来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 6:
                            {
                                this.Invoke(new MethodInvoker(method_a));
                                break;
                            }
                    }

                    // Moves both date strings back to Now minus (k + 1) days for the next pass.
                    // Now is read again here instead of the previous date being stepped, so pass 0
                    // writes today's table and pass 6 writes the table for six days ago.
                    currentTime2 = System.DateTime.Now;
                    currentTime2 = currentTime2.AddDays(-(count_a + 1));
                    shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                    currentTime2 = System.DateTime.Now;
                    currentTime2 = currentTime2.AddDays(-(count_a + 1));
                    shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // Hands the through-train counts of the first three passes (today, yesterday and
                // two days ago) to AddThroughTrainScore on the UI thread. The values for passes 3
                // to 6 are stored in the database but are not passed on here.
                this.Invoke(new MethodInvoker(new ShopTrafficScoreState { owner = new ShopTrafficDayState { form = this }, ad = throughTrain[0], ad1 = throughTrain[1], ad2 = throughTrain[2] }.AddThroughTrainScore));
                worker.ReportProgress(38);
                //统计地区
                ADOX.Catalog cat2 = new ADOX.Catalog();
                ADODB.Connection con_store2 = new ADODB.Connection();
                this.Invoke(new MethodInvoker(delegate ()
                {
                    nowcheck.Text = "正在获取店铺今天地区流量来源";
                }));
                // For each of the six days before today, makes sure a District_Flow_Changes table
                // exists and leaves its rows as they are. Today's table is handled separately
                // below, where it is emptied.
                for (int i = 1; i < 7; i++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    currentTime2 = System.DateTime.Now;
                    currentTime2 = currentTime2.AddDays(-i);
                    shuju1_riqi = currentTime2.ToString("yyyy_MM_dd");
                    // shuju1_riqi is reused here with the underscore format. Calling
                    // ExecuteNonQuery on a SELECT only tests that the table exists: it throws when
                    // the table is missing, and the catch then creates the table.
                    string yanzheng = "select * from [" + shuju1_riqi + "District_Flow_Changes]";
                    OleDbConnection conn_Area_yanzheng = new OleDbConnection();
                    conn_Area_yanzheng.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source =data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5;Persist Security Info=False";
                    conn_Area_yanzheng.CreateCommand();
                    conn_Area_yanzheng.Open();//打开数据库
                    OleDbCommand comm_Area_yanzheng = new OleDbCommand(yanzheng, conn_Area_yanzheng);
                    ADODB.Connection con_store_yanzheng = new ADODB.Connection();
                    con_store_yanzheng.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\jn_data.mdb", null, null, -1);//连接数据库
                    try
                    {
                        comm_Area_yanzheng.ExecuteNonQuery();
                    }
                    catch
                    {
                        // The table layout matches today's table below: a Num key, a 50-character
                        // district name, and integer Views and Visitors columns, all with the date
                        // suffix.
                        ADOX.Catalog cat_yanzheng = new ADOX.Catalog();
                        cat_yanzheng.ActiveConnection = con_store_yanzheng;
                        ADOX.Table t2 = new ADOX.Table();
                        //抓数据表名称
                        string data_biao2 = shuju1_riqi + "District_Flow_Changes";
                        t2.Name = data_biao2;
                        //创建主键
                        ADOX.Column col2 = new ADOX.Column();
                        col2.ParentCatalog = cat_yanzheng;
                        col2.Name = "Num" + shuju1_riqi;
                        col2.Type = ADOX.DataTypeEnum.adInteger;
                        col2.DefinedSize = 50;
                        col2.Properties["AutoIncrement"].Value = true;
                        t2.Columns.Append("Num" + shuju1_riqi, ADOX.DataTypeEnum.adInteger, 9);
                        t2.Keys.Append("" + data_biao2 + "PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, col2, null, null);
                        //创建 列 下的子列
                        t2.Columns.Append("District_Name" + shuju1_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                        t2.Columns.Append("Views" + shuju1_riqi, ADOX.DataTypeEnum.adInteger, 9);
                        t2.Columns.Append("Visitors" + shuju1_riqi, ADOX.DataTypeEnum.adInteger, 9);
                        cat_yanzheng.Tables.Append(t2);
                        //再次打开并写入
                        yanzheng = "select * from [" + data_biao2 + "] ";
                        comm_Area_yanzheng = new OleDbCommand(yanzheng, conn_Area_yanzheng);
                        string shopsrc_pv_laiyuan = "INSERT INTO [" + data_biao2 + "]([Num" + shuju1_riqi + "],[District_Name" + shuju1_riqi + "],[Views" + shuju1_riqi + "],[Visitors" + shuju1_riqi + "]) VALUES ('0','0','0','0')";
                    }
                    finally
                    {
                        conn_Area_yanzheng.Close();
                        con_store_yanzheng.Close();
                    }
                }
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("         分析淘宝客流量来源", 0);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));
                worker.ReportProgress(40);

                //分析地点！！
                currentTime2 = System.DateTime.Now;
                // Puts the date strings back to today. The loop above left shuju1_riqi holding the
                // underscore form for six days ago, and the code below needs today's date.
                shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                currentTime2 = System.DateTime.Now;
                shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");
                //创建表
                con_store2.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\jn_data.mdb", null, null, -1);

                cat2.ActiveConnection = con_store2;
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Today's district table has the same layout as the past days' tables; the stage
                // below writes 36 rows into it.
                ADOX.Table t3 = new ADOX.Table();
                //抓数据表名称
                string data_biao3 = shuju2_riqi + "District_Flow_Changes";
                t3.Name = data_biao3;
                //创建主键
                ADOX.Column col4 = new ADOX.Column();
                col4.ParentCatalog = cat2;
                col4.Name = "Num" + shuju2_riqi;
                col4.Type = ADOX.DataTypeEnum.adInteger;
                col4.DefinedSize = 50;
                col4.Properties["AutoIncrement"].Value = true;
                t3.Columns.Append("Num" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                t3.Keys.Append("" + data_biao3 + "PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, col4, null, null);
                //创建字符行下的子列
                t3.Columns.Append("District_Name" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                t3.Columns.Append("Views" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                t3.Columns.Append("Visitors" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                //判断表是否重复并写入数据
                OleDbConnection conn_Area = new OleDbConnection();
                conn_Area.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source =data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5;Persist Security Info=False";
                conn_Area.CreateCommand();
                conn_Area.Open();
                worker.ReportProgress(43);
                //生成并删除重复表
                OleDbCommand comm_Area = new OleDbCommand();
                // Same create-or-empty step as in the shop stage: if today's table already exists,
                // all its rows are deleted. Past days' district tables are never emptied.
                try
                {
                    cat2.Tables.Append(t3);
                }
                catch
                {
                    string sql3_shuzu = "Delete * from [" + data_biao3 + "]";
                    comm_Area = new OleDbCommand(sql3_shuzu, conn_Area);
                    comm_Area.ExecuteNonQuery();
                }
                // Both connections are closed here; conn_Area is opened again before the rows are
                // written.
                conn_Area.Close();
                con_store2.Close();
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("         分析店铺收藏流量来源", 0);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));

                // Area_wangyou later serves as the column cursor into houyuan2 while rows are
                // written, stepping by 3.
                int Area_wangyou = -1;
                // houyuan2[day, 3p] holds the name of district p, [3p + 1] its page views and [3p
                // + 2] its visitors, for day offsets 0 to 6. Of the 300 columns, 108 are used: 35
                // districts at 0 to 104 and a total block at 105 to 107.
                string[,] houyuan2 = new string[7, 300];
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("     分析宝贝流量来源", 2);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));
                worker.ReportProgress(53);
                //抓取流量第一地区并写入     
                myRequest = null;
                myResponse = null;
                // count_AreaIP is the day offset in this stage and is reused as the pass counter
                // of the keyword and item loops further down.
                int count_AreaIP = 0;
                int Area_count = 0;
                int lianjie_j_count = 0;
                // There are 35 district names. The name at index p is stored for the request that
                // sends p + 1 as the province id.
                string[] Area_laiyuan = new string[] { "未知地区", "上海", "云南", "内蒙古", "北京", "台湾", "吉林", "四川", "天津", "宁夏", "安徽", "山东", "山西", "广东", "广西", "新疆", "江苏", "江西", "河北", "河南", "浙江", "海南", "湖北", "湖南", "澳门", "甘肃", "福建", "西藏", "贵州", "辽宁", "重庆", "陕西", "青海", "香港", "黑龙江" };
                string shijian2 = null;
                shijian2 = currentTime2.ToString("yyyy-MM-dd");
                string searchto = null;
                //抓取Json数据转成字符串2
                sr = null;
                //Json数据转成字符串
                strjson = null;
                JObject Area_jo;
                JToken Area_token;

                int zongci_Area = 0;

                // These hold per-day sums over all districts: column 0 of areashuzu collects page
                // views and column 1 of chang_shu collects visitors. The other column of each
                // array stays zero.
                int[,] areashuzu = new int[7, 2];
                int[,] chang_shu = new int[7, 2];
                // This loop body runs once. If any request or parse fails, the catch lowers the
                // counter so the whole district download runs a second time, and retriedRegion
                // stops a third attempt.
                int totalHack_group = 0;
                int retriedRegion = -1;
                //循环
                for (totalHack_group = 0; totalHack_group < 1; totalHack_group++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    try
                    {

                        for (lianjie_j_count = 0; lianjie_j_count < Area_laiyuan.Length; lianjie_j_count++)
                        {
                            myRequest = null;
                            myResponse = null;
                            // One request per district, for the trend over the seven days that end
                            // today. The province id is the district index plus one, and the
                            // country and city parameters are fixed.
                            quanbu_url = "http://api.linezing.com/=/view/locflow/type/trend?days=" + "" + currentTime2.AddDays(-6).ToString("yyyy-MM-dd") + "" + ".." + "" + currentTime2.ToString("yyyy-MM-dd") + "&country=4&province=" + (lianjie_j_count + 1) + "&city=0" + "&_s=" + session + "====";
                            myRequest = (HttpWebRequest)WebRequest.Create(quanbu_url);
                            myRequest.Method = "GET";
                            myResponse = (HttpWebResponse)myRequest.GetResponse();
                            // This response is read with Encoding.Default, the system ANSI code
                            // page, while the other requests in this method are read as UTF-8.
                            sr = new StreamReader(myResponse.GetResponseStream(), Encoding.Default);
                            strjson = sr.ReadToEnd();
                            myResponse.Close();
                            strjson = "{ \"list\" : " + strjson + "}";
                            Area_jo = (JObject)JsonConvert.DeserializeObject(strjson);
                            Area_token = Area_jo["list"];
                            Area_count = Area_token.Count();
                            // Matches response entries to day offsets. zongci_Area starts at the
                            // last entry and moves toward the first, while count_AreaIP counts
                            // from today (0) backward, so entries are expected in ascending day
                            // order with the newest last.
                            for (zongci_Area = Area_count - 1, count_AreaIP = 0; zongci_Area >= 0 || count_AreaIP < 7; zongci_Area--, count_AreaIP++)
                            {
                                // Once the entries run out before offset 6, every remaining day
                                // gets the district name with zero views and zero visitors, and
                                // the matching loop ends.
                                if (zongci_Area == -1)
                                {
                                    while (count_AreaIP < 7)
                                    {
                                        houyuan2[count_AreaIP, 3 * lianjie_j_count] = Area_laiyuan[lianjie_j_count];
                                        houyuan2[count_AreaIP, 3 * lianjie_j_count + 1] = "0";
                                        houyuan2[count_AreaIP, 3 * lianjie_j_count + 2] = "0";
                                        count_AreaIP++;
                                    }
                                    break;
                                }
                                string shijian1 = Area_jo["list"][zongci_Area]["day"].ToString();
                                string pv_times_AreaIP = Area_jo["list"][zongci_Area]["pv_times"].ToString();
                                string uv_times_AreaIP = Area_jo["list"][zongci_Area]["uv_times"].ToString();
                                // An entry is used only when its day equals today minus
                                // count_AreaIP. Its page views and visitors go into houyuan2 as
                                // text and are also added to that day's sums.
                                if (shijian1 == currentTime2.AddDays(-count_AreaIP).ToString("yyyy-MM-dd"))
                                {
                                    houyuan2[count_AreaIP, 3 * lianjie_j_count] = Area_laiyuan[lianjie_j_count];
                                    houyuan2[count_AreaIP, 3 * lianjie_j_count + 1] = pv_times_AreaIP;
                                    houyuan2[count_AreaIP, 3 * lianjie_j_count + 2] = uv_times_AreaIP;
                                    areashuzu[count_AreaIP, 0] += Int32.Parse(pv_times_AreaIP);
                                    chang_shu[count_AreaIP, 1] += Int32.Parse(uv_times_AreaIP);
                                }
                                else
                                {
                                    houyuan2[count_AreaIP, 3 * lianjie_j_count] = Area_laiyuan[lianjie_j_count];
                                    houyuan2[count_AreaIP, 3 * lianjie_j_count + 1] = "0";
                                    houyuan2[count_AreaIP, 3 * lianjie_j_count + 2] = "0";
                                    // On a mismatch the day gets zeros, and zongci_Area is
                                    // incremented so that the loop's decrement leaves it on the
                                    // same entry, which is then tested against the next older day.
                                    // Example: with two entries for today and two days ago, offset
                                    // 0 takes the last entry, offset 1 gets zeros, offset 2 takes
                                    // the first entry, and offsets 3 to 6 get zeros.
                                    zongci_Area++;
                                }
                            }
                        }
                        // Writes the total block at column 105 for each of the seven days, using
                        // the sums collected above.
                        count_AreaIP = 0;
                        while (count_AreaIP < 7)
                        {
                            houyuan2[count_AreaIP, 3 * Area_laiyuan.Length] = "总计";
                            houyuan2[count_AreaIP, 3 * Area_laiyuan.Length + 1] = areashuzu[count_AreaIP, 0].ToString();
                            houyuan2[count_AreaIP, 3 * Area_laiyuan.Length + 2] = chang_shu[count_AreaIP, 1].ToString();
                            count_AreaIP++;
                        }
                    }
                    catch (Exception)
                    {
                        // Only the first failure is retried. After a second failure the loop ends,
                        // and cells that were never written stay null.
                        if (retriedRegion != totalHack_group) { retriedRegion = totalHack_group; totalHack_group = totalHack_group - 1; }
                    }
                }

                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("         分析宝贝流量淘宝搜索来源", 0);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));
                worker.ReportProgress(55);
                //生成表
                conn_Area.Open();
                // For each day offset 0 to 6, inserts 36 rows into that day's
                // District_Flow_Changes table: one per district, then the total row.
                for (count_AreaIP = 0; count_AreaIP < 7; count_AreaIP++)
                {
                    try
                    {
                        currentTime2 = System.DateTime.Now;
                        DateTime yuce_shijian_Area = currentTime2.AddDays(-count_AreaIP);
                        string char_shijian1 = yuce_shijian_Area.ToString("yyyy_MM_dd");
                        string Area_table_Name = char_shijian1 + "District_Flow_Changes";
                        int Area_table_Name_i = 0;
                        // Area_wangyou takes the values 0, 3, …, 105, which is 36 steps; the last
                        // step reads the total block. The row's Num runs from 0 to 35.
                        for (Area_wangyou = 0; Area_wangyou <= 105; Area_wangyou = Area_wangyou + 3)
                        {
                            string sql_Area1_shuzu_chushihua = "select * from [" + Area_table_Name + "] ";
                            OleDbCommand comm_Area_shuzu_chushihua = new OleDbCommand(sql_Area1_shuzu_chushihua, conn_Area);
                            // The name and page views are written as quoted literals, but visitors
                            // are put in without quotes, so that cell must hold numeric text. A
                            // null cell becomes an empty value, which makes the statement fail.
                            string shujuku_Area = "INSERT INTO [" + Area_table_Name + "]([Num" + char_shijian1 + "],[District_Name" + char_shijian1 + "],[Views" + char_shijian1 + "],[Visitors" + char_shijian1 + "]) VALUES ('" + Area_table_Name_i + "','" + houyuan2[count_AreaIP, Area_wangyou] + "','" + houyuan2[count_AreaIP, Area_wangyou + 1] + "'," + houyuan2[count_AreaIP, Area_wangyou + 2] + ")";
                            Area_table_Name_i++;
                            comm_Area_shuzu_chushihua = new OleDbCommand(shujuku_Area, conn_Area);
                            comm_Area_shuzu_chushihua.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                    }

                }
                conn_Area.Close();
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("         分析宝贝流量淘宝类目来源", 0);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));
                worker.ReportProgress(58);
                // Keyword_Count2 becomes the number of entries one day puts into SouSuoCiShL, and
                // it bounds the insert loop for that day.
                int Keyword_Count2 = 0;
                //统计2
                ArrayList SouSuoCiShL = new ArrayList();
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("         分析宝贝流量购物车来源", 0);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));
                worker.ReportProgress(60);
                //第一步：生成新表格
                cat2 = new ADOX.Catalog();
                con_store2 = new ADODB.Connection();

                // Puts every date string back to today before the keyword loop; AddDays(0) leaves
                // the value as it is. shuju1_riqi and shuju2_riqi then drive that loop.
                currentTime2 = System.DateTime.Now;
                currentTime2 = currentTime2.AddDays(0);
                shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                currentTime2 = System.DateTime.Now;
                currentTime2 = currentTime2.AddDays(0);
                shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");
                currentTime2 = System.DateTime.Now;
                shijian2 = currentTime2.ToString("yyyy-MM-dd");
                currentTime2 = System.DateTime.Now;
                searchto = currentTime2.ToString("yyyy_MM_dd");
                string data_biao4 = searchto + "Keyword_Flow_Changes";
                //连接数据库
                con_store2.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\jn_data.mdb", null, null, -1);

                cat2.ActiveConnection = con_store2;
                ADOX.Table t4 = new ADOX.Table();
                t4.Name = data_biao4;
                //创建主键
                ADOX.Column col5 = new ADOX.Column();
                col5.ParentCatalog = cat2;
                col5.Name = "Num" + searchto;
                col5.Type = ADOX.DataTypeEnum.adInteger;
                col5.DefinedSize = 50;
                col5.Properties["AutoIncrement"].Value = true;
                t4.Columns.Append("Num" + searchto, ADOX.DataTypeEnum.adInteger, 9);
                t4.Keys.Append("" + data_biao4 + "PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, col5, null, null);
                //创建 列 下的子列
                t4.Columns.Append("Keyword" + searchto, ADOX.DataTypeEnum.adVarWChar, 50);
                t4.Columns.Append("Landing_Page_Views" + searchto, ADOX.DataTypeEnum.adInteger, 9);
                t4.Columns.Append("The_Average_Visit_Depth" + searchto, ADOX.DataTypeEnum.adDouble, 9);
                t4.Columns.Append("Deal_Transformation_Rate" + searchto, ADOX.DataTypeEnum.adVarWChar, 50);
                OleDbConnection conn_test = new OleDbConnection();
                conn_test.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source =data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5" + ";Persist Security Info=False";
                conn_test.CreateCommand();
                conn_test.Open();//打开数据库
                // 确认 Connection  是否为 Open 或 Closed。
                if (conn_test.State == System.Data.ConnectionState.Open)
                {
                    conn_test.Close();
                }
                con_store2.Close();
                // Progress 63 marks the start of the keyword stage, whose passes report 63 to 81.
                worker.ReportProgress(63);
                //生成表格
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("         分析宝贝流量直通车来源", 0);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));
                MethodInvoker method_l;
                int retriedKeywordDay = -1;
                // Keyword loop, one pass per day going back from today. Each pass creates that
                // day's Keyword_Flow_Changes table, downloads up to 25 keywords with their
                // figures, and inserts one row per keyword. An existing table is replaced on pass
                // 0 but makes later passes skip their day, so keyword data already stored for past
                // days is kept.
                for (count_AreaIP = 0; count_AreaIP < 7; count_AreaIP++)
                {
                    // Gives the UI-thread delegate its own copy of the pass index, as in the shop
                    // loop.
                    int case_count_AreaIP = count_AreaIP;
                    // Runs ShowProgress of a KeywordTrafficDayState built with this form and the
                    // pass index, on the UI thread.
                    this.Invoke(new MethodInvoker(new KeywordTrafficDayState { form = this, count = count_AreaIP }.ShowProgress));
                    MethodInvoker method_m = null;
                    // As in the shop loop, this switch only builds delegates; only the one for
                    // pass 6, method_m, is ever invoked, in the switch after the insert.
                    this.Invoke(method_l = delegate ()
                    {
                        // 执行需要在主线程执行的代码
                        switch (case_count_AreaIP)
                        {
                            case 0:
                                {
                                    method_m = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析宝贝流量直接访问来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 1:
                                {
                                    method_m = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析宝贝流量淘宝客来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 2:
                                {
                                    method_m = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("     分析店铺地区访问情况", 2);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 3:
                                {
                                    method_m = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析各地访问情况", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 4:
                                {
                                    method_m = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("     分析店铺关键词流量情况", 2);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 5:
                                {
                                    method_m = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析店铺宝贝访问量", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 6:
                                {
                                    method_m = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("     分析店铺宝贝访问量", 2);
                                        ListView_ZongHe.Items.Add("         分析宝贝流量直接访问来源", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                        }
                    });
                    // Pass k reports 63 + 3k, which is 63 to 81 over the seven passes.
                    worker.ReportProgress(63 + count_AreaIP * 3);

                    // Both counters are reset for each day, so the day's entries are written from
                    // index 0 of the shared list and read back only up to Keyword_Count2.
                    Keyword_Count2 = 0;
                    int Keyword_Count = 0;
                    int count3_Goods_Flow = 0;
                    int biao_tu_i = 0;//大表格名称，分析天数
                    string[] return_Keyword1;
                    OleDbConnection conn_return_Keyword1Lian;
                    OleDbCommand comm_return_Keyword1Lian;

                    //生成表格
                    cat2 = new ADOX.Catalog();

                    con_store2 = new ADODB.Connection();
                    //连接数据库
                    con_store2.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\jn_data.mdb", null, null, -1);

                    cat2.ActiveConnection = con_store2;

                    // The column order here differs from the order in the INSERT below, which is
                    // harmless because the INSERT names every column.
                    ADOX.Table t3_return_Keyword_1 = new ADOX.Table();
                    string biao_tu = shuju2_riqi + "Keyword_Flow_Changes";
                    t3_return_Keyword_1.Name = biao_tu;
                    //创建主键、
                    ADOX.Column col_return_Keyword_1 = new ADOX.Column();
                    col_return_Keyword_1.ParentCatalog = cat2;
                    col_return_Keyword_1.Name = "Num" + shuju2_riqi;
                    col_return_Keyword_1.Type = ADOX.DataTypeEnum.adInteger;
                    col_return_Keyword_1.DefinedSize = 50;
                    col_return_Keyword_1.Properties["AutoIncrement"].Value = true;
                    t3_return_Keyword_1.Columns.Append("Num" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t3_return_Keyword_1.Keys.Append("" + biao_tu + "PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, col_return_Keyword_1, null, null);
                    //创建字符下的子字符
                    t3_return_Keyword_1.Columns.Append("Keyword" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t3_return_Keyword_1.Columns.Append("Landing_Page_Views" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t3_return_Keyword_1.Columns.Append("Deal_Transformation_Rate" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t3_return_Keyword_1.Columns.Append("The_Average_Visit_Depth" + shuju2_riqi, ADOX.DataTypeEnum.adDouble, 9);
                    conn_return_Keyword1Lian = new OleDbConnection();
                    conn_return_Keyword1Lian.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source =data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5" + ";Persist Security Info=False";
                    conn_return_Keyword1Lian.CreateCommand();
                    conn_return_Keyword1Lian.Open();
                    try
                    {
                        //生成表格
                        cat2.Tables.Append(t3_return_Keyword_1);
                    }
                    catch
                    {
                        // On pass 0 an existing table for today is dropped and built again, which
                        // clears its old rows. On later passes, continue skips the download and
                        // insert for that day; the finally still runs first and closes both
                        // connections.
                        if (count_AreaIP == 0)
                        {
                            //删除重复的表并重新生成
                            string sqlds = "drop table " + biao_tu;
                            comm_return_Keyword1Lian = new OleDbCommand(sqlds, conn_return_Keyword1Lian);
                            comm_return_Keyword1Lian.ExecuteNonQuery();
                            cat2.Tables.Append(t3_return_Keyword_1);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    finally
                    {
                        // 确认 Connection object 是否为 Open 或 Closed。
                        if (con_store2.State == (int)ADODB.ObjectStateEnum.adStateOpen)
                        {
                            con_store2.Close();
                        }

                        if (conn_return_Keyword1Lian.State == System.Data.ConnectionState.Open)
                        {
                            conn_return_Keyword1Lian.Close();
                        }
                    }

                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    try
                    {

                        return_Keyword1 = new string[7];
                        // Asks for the keyword breakdown of a single day, limited to the first 25
                        // entries from offset 0.
                        return_Keyword1[0] = "http://api.linezing.com/=/view/keyflow/type/percent" + "?days=" + shuju1_riqi + ".." + shuju1_riqi + "&app=1&offset=0&limit=25" + "&_s=" + session + "====";
                        string return_Keyword1_Url = return_Keyword1[0];
                        HttpWebRequest return_Keyword1_myRequest = null;
                        HttpWebResponse return_Keyword1_myResponse = null;

                        return_Keyword1_myRequest = (HttpWebRequest)WebRequest.Create(return_Keyword1_Url);
                        return_Keyword1_myRequest.Method = "GET";
                        return_Keyword1_myResponse = (HttpWebResponse)return_Keyword1_myRequest.GetResponse();
                        StreamReader return_Keyword1_sr = new StreamReader(return_Keyword1_myResponse.GetResponseStream(), Encoding.UTF8);
                        string return_Keyword1_strjson = return_Keyword1_sr.ReadToEnd();
                        return_Keyword1_strjson = "{ \"list\" : " + return_Keyword1_strjson + "}";
                        JObject return_Keyword1_jo;
                        JToken return_Keyword1_token;
                        return_Keyword1_jo = (JObject)JsonConvert.DeserializeObject(return_Keyword1_strjson);
                        //提取信息
                        return_Keyword1_token = return_Keyword1_jo["list"];
                        // jiashu is the entry count minus one. The loop below reads entries 1 to
                        // jiashu − 1, so the first and last entries are never used. Example: five
                        // entries give jiashu 4, so entries 1, 2 and 3 are read: three keywords
                        // and 12 list entries.
                        int return_Keyword1_jiashu = return_Keyword1_token.Count() - 1;
                        // With exactly one entry there are no keywords to store. The day still
                        // moves back one date before continue, so the next pass works on the next
                        // older day.
                        if (return_Keyword1_jiashu == 0)
                        {
                            for (count3_Goods_Flow = 0; count3_Goods_Flow < 9; count3_Goods_Flow++)
                            {
                                Keyword_Count2++;
                                SouSuoCiShL.Add(Keyword_Count2);
                                SouSuoCiShL[count3_Goods_Flow] = "0";
                            }
                            currentTime2 = System.DateTime.Now;
                            currentTime2 = currentTime2.AddDays(-(count_AreaIP + 1));
                            shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                            currentTime2 = System.DateTime.Now;
                            currentTime2 = currentTime2.AddDays(-(count_AreaIP + 1));
                            shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");
                            continue;
                        }
                        else
                        {
                            //取出链接信息
                            for (int return_Keyword1_Link_count = 1; return_Keyword1_Link_count < return_Keyword1_jiashu; return_Keyword1_Link_count++)
                            {
                                // Add grows the list by one; the value it adds does not matter,
                                // because the indexer then overwrites position Keyword_Count.
                                // Since Keyword_Count starts at 0 each day, earlier days' entries
                                // are overwritten from the front while the list keeps growing.
                                SouSuoCiShL.Add(Keyword_Count2 = Keyword_Count2 + 1);
                                SouSuoCiShL[Keyword_Count++] = return_Keyword1_token[return_Keyword1_Link_count]["keyword"].ToString();
                                SouSuoCiShL.Add(Keyword_Count2 = Keyword_Count2 + 1);
                                SouSuoCiShL[Keyword_Count++] = return_Keyword1_token[return_Keyword1_Link_count]["pv_times"].ToString();
                                SouSuoCiShL.Add(Keyword_Count2 = Keyword_Count2 + 1);
                                SouSuoCiShL[Keyword_Count++] = return_Keyword1_token[return_Keyword1_Link_count]["total_page"].ToString();
                                SouSuoCiShL.Add(Keyword_Count2 = Keyword_Count2 + 1);
                                // The ratio is ss2_times divided by ss_times as doubles. It is
                                // kept as text and parsed back with Double.Parse when the row is
                                // inserted.
                                double Zong_Goods_Flow_ss = double.Parse(return_Keyword1_token[return_Keyword1_Link_count]["ss_times"].ToString());
                                double Zong_Goods_Flow_ss2 = double.Parse(return_Keyword1_token[return_Keyword1_Link_count]["ss2_times"].ToString());
                                double Zong_Goods_Flow_ssc = Zong_Goods_Flow_ss2 / Zong_Goods_Flow_ss;

                                SouSuoCiShL[Keyword_Count++] = (Zong_Goods_Flow_ssc).ToString();
                            }
                        }
                    }
                    catch (Exception)//如果出现异常
                    {
                        // Retries the failing day once: the counter is lowered so the same index
                        // runs again, and retriedKeywordDay stops a second retry of that index.
                        // Entries added to SouSuoCiShL before the failure stay in the list.
                        if (retriedKeywordDay != count_AreaIP) { retriedKeywordDay = count_AreaIP; count_AreaIP = count_AreaIP - 1; }//重试这一面的抓取一次
                        continue;
                    }
                    conn_return_Keyword1Lian.Open();
                    biao_tu_i = 0;
                    //转化率数值写进表                
                    for (int return_Link_count = 0; return_Link_count < Keyword_Count2; return_Link_count++)
                    {
                        string sql3_shuzu = "select * from [" + biao_tu + "] ";
                        comm_return_Keyword1Lian = new OleDbCommand(sql3_shuzu, conn_return_Keyword1Lian);
                        object keyword_value = SouSuoCiShL[return_Link_count];
                        // The keyword goes in through the ? placeholder and the other values are
                        // put into the SQL text. Page views and total_page are parsed as integers
                        // and the ratio as a double; a value that does not parse throws here,
                        // outside any catch.
                        string shujuku12 = "INSERT INTO [" + biao_tu + "]([Num" + shuju2_riqi + "],[Keyword" + shuju2_riqi + "],[Landing_Page_Views" + shuju2_riqi + "],[The_Average_Visit_Depth" + shuju2_riqi + "],[Deal_Transformation_Rate" + shuju2_riqi + "]) VALUES ('" + biao_tu_i + "',?,'" + Int32.Parse((string)SouSuoCiShL[return_Link_count + 1]) + "','" + Int32.Parse((string)SouSuoCiShL[return_Link_count + 2]) + "','" + Double.Parse((string)SouSuoCiShL[return_Link_count + 3]) + "')";
                        return_Link_count += 3;
                        biao_tu_i++;//下个表名
                        comm_return_Keyword1Lian = new OleDbCommand(shujuku12, conn_return_Keyword1Lian);
                        // OleDb binds parameters by position, so the name "@Keyword" is not
                        // matched to anything; the value fills the single ? placeholder.
                        comm_return_Keyword1Lian.Parameters.AddWithValue("@Keyword", keyword_value.ToString());
                        comm_return_Keyword1Lian.ExecuteNonQuery();
                    }
                    conn_return_Keyword1Lian.Close();

                    // Moves both date strings back to Now minus (k + 1) days for the next pass, as
                    // in the shop loop.
                    currentTime2 = System.DateTime.Now;
                    currentTime2 = currentTime2.AddDays(-(count_AreaIP + 1));
                    shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                    currentTime2 = System.DateTime.Now;
                    currentTime2 = currentTime2.AddDays(-(count_AreaIP + 1));
                    shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");
                    // Adds the list line for the next step after the day's rows are stored; pass 6
                    // runs method_m, built in the first switch.
                    switch (case_count_AreaIP)
                    {
                        case 0:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析宝贝流量直接访问来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 1:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析宝贝流量淘宝客来源", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 2:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("     分析店铺地区访问情况", 2);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 3:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析各地访问情况", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 4:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("     分析店铺关键词流量情况", 2);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 5:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析店铺宝贝访问量", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 6:
                            {
                                this.Invoke(new MethodInvoker(method_m));
                                break;
                            }
                    }
                }

                // Reads back the total landing-page views for today and the two days before,
                // including days kept from earlier runs that this run skipped. StoredTotal returns
                // 0 when a day's table is missing.
                for (int day = 0; day < 3; day++)
                {//已存的关键词浏览量，包括先前诊断已存的日子
                    string d = System.DateTime.Now.AddDays(-day).ToString("yyyy_MM_dd");
                    keywordViews[day] = StoredTotal("select sum([Landing_Page_Views" + d + "]) from [" + d + "Keyword_Flow_Changes]");
                }
                // Hands the three stored keyword view totals to AddItemClickScore on the UI
                // thread.
                this.Invoke(new MethodInvoker(new KeywordTrafficScoreState { owner = new KeywordTrafficDayState { form = this }, h = keywordViews[0], h1 = keywordViews[1], h2 = keywordViews[2] }.AddItemClickScore));
                worker.ReportProgress(85);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // These arrays start empty; they are resized once the number of items for a day is
                // known.
                int StoreNum2_1 = 0;
                int Store_count_AreaIP = 0;
                int CounterNum_Num2 = 0;
                string[] Store_GoodsName5 = new string[StoreNum2_1];
                string[] Store_GoodsName6 = new string[Store_count_AreaIP];
                string[] Store_GoodsName10 = new string[CounterNum_Num2];

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                currentTime2 = System.DateTime.Now;
                shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                currentTime2 = System.DateTime.Now;
                shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");
                //第一步：生成新表格
                worker.ReportProgress(87);
                cat2 = new ADOX.Catalog();
                try
                {
                    // Same step as at the start of the shop stage: it creates the database file if
                    // it is missing and otherwise throws into the empty catch.
                    cat2.Create("Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source = data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5");

                }
                catch
                {
                }
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ListView_ZongHe.Items.Add("         分析店铺宝贝跳失率", 0);
                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                }));

                MethodInvoker method_n = null;
                int retriedGoodsDay = -1;
                // Item loop, one pass per day. The dates are computed from Now at the start of
                // each pass (Now minus k days), so passes that are skipped do not shift the dates
                // of later passes.
                for (count_AreaIP = 0; count_AreaIP < 7; count_AreaIP++)
                {
                    int case_count_n_AreaIP = count_AreaIP;
                    //更新数据表
                    MethodInvoker method_o = null;
                    this.Invoke(method_n = delegate ()
                    {
                        // 执行需要在主线程执行的代码
                        switch (case_count_n_AreaIP)
                        {
                            case 0:
                                {
                                    method_o = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析宝贝成交金额", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 1:
                                {
                                    method_o = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析宝贝成交笔数", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 2:
                                {
                                    method_o = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析店铺首页访问量", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 3:
                                {
                                    method_o = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析店铺首页点击量", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 4:
                                {
                                    method_o = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析店铺首页跳失率", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 5:
                                {
                                    method_o = new MethodInvoker(delegate ()
                                    {
                                        ListView_ZongHe.Items.Add("         分析店铺类目点击量", 0);
                                        ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                    });
                                    break;
                                }
                            case 6:
                                {
                                    method_o = new MethodInvoker(method_n);
                                    break;
                                }
                        }
                    });

                    currentTime2 = System.DateTime.Now;
                    currentTime2 = currentTime2.AddDays(-(count_AreaIP));
                    shuju1_riqi = currentTime2.ToString("yyyy-MM-dd");
                    currentTime2 = System.DateTime.Now;
                    currentTime2 = currentTime2.AddDays(-(count_AreaIP));
                    shuju2_riqi = currentTime2.ToString("yyyy_MM_dd");
                    // Pass k reports 87 + k, which is 87 to 93.
                    worker.ReportProgress(87 + count_AreaIP);
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Sixteen slots per item, one for each source column of the table; the array
                    // is resized to 16 per item once the items are known.
                    int CounterNum_j = 16;
                    string[] Store_Goods_Flow = new string[CounterNum_j];
                    int Store_count3_Goods_Flow = 0;
                    HttpWebRequest orderNum_request = null;
                    HttpWebResponse orderNum_response = null;

                    //生成表格
                    ADODB.Connection order_con_store = new ADODB.Connection();
                    order_con_store.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source= data\\jn_data.mdb", null, null, -1);
                    cat2.ActiveConnection = order_con_store;
                    ADOX.Table t_Goods_Flow = new ADOX.Table();
                    // The item table has Num, the item title and id as text, 16 integer source
                    // columns in the order the slots use, and Total.
                    string biao_tu_GoodsName = shuju2_riqi + "Goods_Flow_Changes";
                    t_Goods_Flow.Name = biao_tu_GoodsName;
                    //创建主键
                    ADOX.Column col_Goods_Flow = new ADOX.Column();
                    col_Goods_Flow.ParentCatalog = cat2;
                    col_Goods_Flow.Name = "Num" + shuju2_riqi;
                    col_Goods_Flow.Type = ADOX.DataTypeEnum.adInteger;
                    col_Goods_Flow.DefinedSize = 50;
                    col_Goods_Flow.Properties["AutoIncrement"].Value = true;
                    t_Goods_Flow.Columns.Append("Num" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Keys.Append("" + biao_tu_GoodsName + "PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, col_Goods_Flow, null, null);
                    //创建 列 下的子列
                    t_Goods_Flow.Columns.Append("Goods_Name" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t_Goods_Flow.Columns.Append("Goods_Id" + shuju2_riqi, ADOX.DataTypeEnum.adVarWChar, 50);
                    t_Goods_Flow.Columns.Append("Taobao_Search" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Shopping_Cart" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Taobao_Search_In" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Direct_access" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Ali_Wangwang_non_advertising" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("The_Shop" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Baby_Collection" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("My_Taobao" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Taobao_Topics" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Through_Train" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Taobao_Guest" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("The_Shop_Dynamic" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Taobao_Shop_Search" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Taobao_Home" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Taobao_Category" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Other" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    t_Goods_Flow.Columns.Append("Total" + shuju2_riqi, ADOX.DataTypeEnum.adInteger, 9);
                    OleDbConnection order_conn_Goods_Flow = new OleDbConnection();
                    order_conn_Goods_Flow.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source = data\\jn_data.mdb" + ";Jet OLEDB:Engine Type=5;Persist Security Info=False";
                    order_conn_Goods_Flow.CreateCommand();
                    order_conn_Goods_Flow.Open();
                    OleDbCommand order_comm_Goods_Flow1 = new OleDbCommand();
                    // Same create-or-empty pattern as the other stages: on pass 0 the rows of an
                    // existing table are deleted, and on later passes an existing table makes the
                    // loop skip that day, so stored data for past days is kept.
                    try
                    {
                        if (order_con_store.State == (int)ADODB.ObjectStateEnum.adStateOpen)
                        {
                            cat2.Tables.Append(t_Goods_Flow);
                        }
                        else
                        {
                            order_con_store.Open("", "", "", -1);
                            cat2.Tables.Append(t_Goods_Flow);
                        }
                    }
                    catch
                    {
                        if (count_AreaIP == 0)
                        {
                            //删除重复的数据
                            string order_delete = "Delete * from [" + biao_tu_GoodsName + "]";
                            order_comm_Goods_Flow1 = new OleDbCommand(order_delete, order_conn_Goods_Flow);
                            order_comm_Goods_Flow1.ExecuteNonQuery();
                        }
                        else
                        {
                            continue;
                        }
                    }
                    finally
                    {
                        // 确认 Connection object 是否为 Open 或 Closed。
                        if (order_con_store.State == (int)ADODB.ObjectStateEnum.adStateOpen)
                        {
                            order_con_store.Close();
                        }

                        if (order_conn_Goods_Flow.State == System.Data.ConnectionState.Open)
                        {
                            order_conn_Goods_Flow.Close();
                        }
                    }

                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    try
                    {
                        // Store_GoodsName10 holds up to 16 name/value pairs from one item's source
                        // response, and starts the day as all "0".
                        Array.Resize(ref Store_GoodsName10, 32);
                        for (int chushihua_i = 0; chushihua_i < 32; chushihua_i++)
                        {
                            Store_GoodsName10[chushihua_i] = "0";
                        }
                        //抓取访问量前列的宝贝
                        quanbu_url = "http://api.linezing.com/=/view/itemflow/type/ntop?days=" + shuju1_riqi + ".." + shuju1_riqi + "&sort=uv&num=15" + "&_s=" + session + "====";
                        orderNum_request = (HttpWebRequest)WebRequest.Create(quanbu_url);
                        orderNum_request.Method = "GET";
                        orderNum_response = (HttpWebResponse)orderNum_request.GetResponse();
                        sr = new StreamReader(orderNum_response.GetResponseStream(), Encoding.UTF8);
                        strjson = sr.ReadToEnd();
                        strjson = "{ \"list\" : " + strjson + "}";
                        JObject Goods_Flow_jo = (JObject)JsonConvert.DeserializeObject(strjson);
                        JToken Goods_Flow_token = Goods_Flow_jo["list"];
                        int Goods_Flow_count = Goods_Flow_token.Count();
                        // With no items, continue skips the day; the finally above has already
                        // closed both connections.
                        if (Goods_Flow_count == 0)
                        {
                            continue;
                        }
                        // All the item-indexed arrays are sized to the number of items returned
                        // for this day.
                        Store_count_AreaIP = Goods_Flow_count;
                        StoreNum2_1 = Store_count_AreaIP;
                        CounterNum_j = 16 * StoreNum2_1;
                        Array.Resize(ref Store_GoodsName5, StoreNum2_1);
                        Array.Resize(ref Store_GoodsName6, Store_count_AreaIP);
                        for (int Goods_i = 0; Goods_i < Goods_Flow_count; Goods_i++)
                        {
                            // url_index is used as the item id, both in the per-item request and
                            // in the Goods_Id column.
                            string Goods_Id = Goods_Flow_token[Goods_i]["url_index"].ToString();
                            Store_GoodsName5[Goods_i] = Goods_Id;
                            string Goods_Title;
                            // When an entry has no "title", the indexer returns null and ToString
                            // throws. The catch then stores a fixed placeholder title, so one
                            // missing title does not stop the day.
                            try
                            {
                                Goods_Title = Goods_Flow_token[Goods_i]["title"].ToString();
                                Store_GoodsName6[Goods_i] = Goods_Title;
                            }
                            catch
                            {
                                Goods_Title = "未知";
                                Store_GoodsName6[Goods_i] = Goods_Title;
                            }
                        }
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Item j owns slots 16j to 16j + 15, in the column order of the table.
                        // Example: three items give 48 slots, and item 1's second source, the
                        // Shopping_Cart column, is slot 17.
                        Array.Resize(ref Store_Goods_Flow, Goods_Flow_count * 16);
                        //逐个宝贝抓取流量来源
                        for (int Goods_j = 0; Goods_j < StoreNum2_1; Goods_j++)
                        {
                            // Runs ShowProgress on the UI thread for each item, with a state built
                            // from this form, the pass index and the item index.
                            this.Invoke(new MethodInvoker(new ItemDetailProgressState { scoreState = new ShopSummaryScoreState { form = this }, dayState = new ShopSummaryDayState { count = count_AreaIP }, j = Goods_j }.ShowProgress));
                            // All slots are set to "0" once, before the first item, so sources
                            // missing from an item's response are written as zero.
                            if (Goods_j == 0)
                            {
                                for (int chushihua_j = 0; chushihua_j < CounterNum_j; chushihua_j++)
                                {
                                    Store_Goods_Flow[chushihua_j] = "0";
                                }
                            }
                            // The pair buffer and its write index are reset for each item, so one
                            // item's sources never carry over to the next.
                            Store_count3_Goods_Flow = 0;
                            for (int chushihua_k = 0; chushihua_k < 32; chushihua_k++)
                            {
                                Store_GoodsName10[chushihua_k] = "0";
                            }
                            quanbu_url = "http://api.linezing.com/=/view/itemsrcflow/type/percent?days=" + shuju1_riqi + ".." + shuju1_riqi + "&item=" + Store_GoodsName5[Goods_j] + "&_s=" + session + "====";
                            orderNum_request = (HttpWebRequest)WebRequest.Create(quanbu_url);
                            orderNum_request.Method = "GET";
                            orderNum_response = (HttpWebResponse)orderNum_request.GetResponse();
                            sr = new StreamReader(orderNum_response.GetResponseStream(), Encoding.UTF8);
                            strjson = sr.ReadToEnd();
                            orderNum_response.Close();
                            strjson = "{ \"list\" : " + strjson + "}";
                            JObject Goods_Source_jo = (JObject)JsonConvert.DeserializeObject(strjson);
                            JToken Goods_Source_token = Goods_Source_jo["list"];
                            int Goods_Source_count = Goods_Source_jo["list"].Count();
                            // Reads entries 0 to count − 2, so the last entry is never used. Each
                            // entry adds its name and its landing-page views to the pair buffer.
                            if (Goods_Source_count >= 1)
                            {
                                for (int Goods_Source_i = 0; Goods_Source_i < Goods_Source_count - 1; Goods_Source_i++)
                                {
                                    Store_GoodsName10[Store_count3_Goods_Flow++] = Goods_Source_token[Goods_Source_i]["name"].ToString();
                                    Store_GoodsName10[Store_count3_Goods_Flow++] = Goods_Source_token[Goods_Source_i]["landing_pv_times"].ToString();
                                }
                            }
                            if (worker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            //获取来源和数值
                            for (int Goods_souce_i = 0; Goods_souce_i < 32; Goods_souce_i++)
                            {
                                string goods_souce = Store_GoodsName10[Goods_souce_i];
                                if (goods_souce != null)
                                {
                                    switch (goods_souce)
                                    {
                                        case "淘宝搜索":
                                            Store_Goods_Flow[16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "购物车":
                                            Store_Goods_Flow[1 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "淘宝站内其他":
                                            Store_Goods_Flow[2 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "直接访问":
                                            Store_Goods_Flow[3 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "阿里旺旺非广告":
                                            Store_Goods_Flow[4 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "店铺收藏":
                                            Store_Goods_Flow[5 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "宝贝收藏":
                                            Store_Goods_Flow[6 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "我的淘宝":
                                            Store_Goods_Flow[7 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "淘宝专题":
                                            Store_Goods_Flow[8 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "直通车":
                                            Store_Goods_Flow[9 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "淘宝客":
                                            Store_Goods_Flow[10 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "店铺动态":
                                            Store_Goods_Flow[11 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "淘宝店铺搜索":
                                            Store_Goods_Flow[12 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "淘宝首页":
                                            Store_Goods_Flow[13 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "淘宝类目":
                                            Store_Goods_Flow[14 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;

                                        case "其他":
                                            Store_Goods_Flow[15 + 16 * Goods_j] = Store_GoodsName10[Goods_souce_i + 1];
                                            break;
                                    }
                                }
                                Goods_souce_i++;
                            }
                        }
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Opens again the connection that the finally closed after the table step.
                        order_conn_Goods_Flow.Open();
                        int biao_tu_i_goodsName = 0;
                        // yuce_quan_total holds each item's sum over its 16 source slots and feeds
                        // the Total column.
                        int[] yuce_quan_total = new int[StoreNum2_1];
                        for (int Store_Num_all_j = 0; Store_Num_all_j < StoreNum2_1; Store_Num_all_j++)
                        {
                            string Store_order_search1 = "select * from [" + biao_tu_GoodsName + "] ";
                            order_comm_Goods_Flow1 = new OleDbCommand(Store_order_search1, order_conn_Goods_Flow);
                            //各来源之和
                            yuce_quan_total[Store_Num_all_j] = 0;
                            for (int total_k = 0; total_k < 16; total_k++)
                            {
                                yuce_quan_total[Store_Num_all_j] += Int32.Parse(Store_Goods_Flow[total_k + 16 * Store_Num_all_j]);
                            }

                            // One row per item, with Num equal to the item's position (0, 1, 2 …).
                            // The title and id have their quotes doubled, and each of the 16 slots
                            // is parsed to an integer and written as a quoted literal.
                            string order_shujuku1 = "INSERT INTO [" + biao_tu_GoodsName + "]([Num" + shuju2_riqi + "],[Goods_Name" + shuju2_riqi + "],[Goods_Id" + shuju2_riqi + "],[Taobao_Search" + shuju2_riqi + "],[Shopping_Cart" + shuju2_riqi + "],[Taobao_Search_In" + shuju2_riqi + "],[Direct_access" + shuju2_riqi + "],[Ali_Wangwang_non_advertising" + shuju2_riqi + "],[The_Shop" + shuju2_riqi + "],[Baby_Collection" + shuju2_riqi + "],[My_Taobao" + shuju2_riqi + "], [Taobao_Topics" + shuju2_riqi + "],[Through_Train" + shuju2_riqi + "], [Taobao_Guest" + shuju2_riqi + "], [The_Shop_Dynamic" + shuju2_riqi + "], [Taobao_Shop_Search" + shuju2_riqi + "],[Taobao_Home" + shuju2_riqi + "], [Taobao_Category" + shuju2_riqi + "], [Other" + shuju2_riqi + "],[Total" + shuju2_riqi + "]) VALUES ('" + biao_tu_i_goodsName + "','" + Store_GoodsName6[Store_Num_all_j].Replace("'", "''") + "','" + Store_GoodsName5[Store_Num_all_j].Replace("'", "''") + "','" + Int32.Parse(Store_Goods_Flow[0 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[1 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[2 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[3 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[4 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[5 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[6 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[7 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[8 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[9 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[10 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[11 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[12 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[13 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[14 + 16 * Store_Num_all_j]) + "','" + Int32.Parse(Store_Goods_Flow[15 + 16 * Store_Num_all_j]) + "','" + yuce_quan_total[Store_Num_all_j] + "')";

                            biao_tu_i_goodsName++;//下个表名
                            order_comm_Goods_Flow1 = new OleDbCommand(order_shujuku1, order_conn_Goods_Flow);
                            order_comm_Goods_Flow1.ExecuteNonQuery();
                        }
                        order_conn_Goods_Flow.Close();
                    }
                    catch (Exception)//如果出现异常
                    {
                        // Retries the failing day once, as in the keyword loop. Rows already
                        // inserted for that day stay, so the retry inserts Num values that are
                        // already present in the table.
                        if (retriedGoodsDay != count_AreaIP) { retriedGoodsDay = count_AreaIP; count_AreaIP = count_AreaIP - 1; }//重试这一天的抓取一次
                        continue;
                    }

                    // Adds the list line for the next step once the day's items are stored; pass 6
                    // runs method_o.
                    switch (case_count_n_AreaIP)
                    {
                        case 0:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析宝贝成交金额", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 1:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析宝贝成交笔数", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 2:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析店铺首页访问量", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 3:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析店铺首页点击量", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 4:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析店铺首页跳失率", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 5:
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    ListView_ZongHe.Items.Add("         分析店铺类目点击量", 0);
                                    ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();
                                }));
                                break;
                            }
                        case 6:
                            {
                                this.Invoke(new MethodInvoker(method_o));
                                break;
                            }
                    }
                }

                // Counts the stored item rows for today and the two days before; a missing table
                // counts as 0.
                for (int day = 0; day < 3; day++)
                {//已存的宝贝数
                    string d = System.DateTime.Now.AddDays(-day).ToString("yyyy_MM_dd");
                    itemCounts[day] = StoredTotal("select count(*) from [" + d + "Goods_Flow_Changes]");
                }
                // Hands the three item-row counts to AddSummaryScore on the UI thread.
                this.Invoke(new MethodInvoker(new ShopSummaryScoreState { form = this, h = itemCounts[0], h1 = itemCounts[1], h2 = itemCounts[2] }.AddSummaryScore));
                // Goods_Details runs on the worker thread after the scores, before progress
                // reaches 100.
                Goods_Details();

                worker.ReportProgress(100);
                // Reached only when no checkpoint cancelled the run and no exception left the
                // method.
                e.Result = "1";

            }
            #endregion
        }

        /// <summary>
        /// 数据库中某天的合计值，没有该天的表时为0
        /// </summary>
        private static int StoredTotal(string sql)
        {
            // Opens its own connection for each call, without the engine-type setting that the
            // table-creating connections use, which only matters when a database is created.
            OleDbConnection conn = new OleDbConnection();
            conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\jn_data.mdb";
            try
            {
                conn.Open();
                // CommandBehavior.CloseConnection makes closing the reader also close conn.
                OleDbDataReader reader = new OleDbCommand(sql, conn).ExecuteReader(CommandBehavior.CloseConnection);
                // Reads the first column of the first row. SUM over a table with no rows yields
                // NULL, which becomes 0, and no row at all also gives 0.
                int total = reader.Read() && !(reader[0] is DBNull) ? Convert.ToInt32(reader[0]) : 0;
                reader.Close();
                return total;
            }
            catch
            {
                // Any failure, such as the table for that day not existing, also gives 0, so
                // callers cannot tell a missing day from a day with zero views or zero rows.
                return 0;
            }
            finally
            {
                // Closes the connection when the reader never took it over, for instance when
                // ExecuteReader threw after Open succeeded.
                if (conn.State == ConnectionState.Open) conn.Close();
            }
        }
    }
}
