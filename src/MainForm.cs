/*
 * Runs a tabbed WinForms tool. Each toolbar button clears the tab control and re-attaches only the
 * pages of one workflow, and Next buttons then move the user through those pages by copying
 * checked ListView rows from one page to the next. Long jobs run on several BackgroundWorker
 * components. The diagnosis, item-fetch and ranking jobs start only when all six of bw_HuoQu,
 * bw_XuanZe, bw_ChaXun, bwyinliu, bw_ZuanShi and bw_QuanMianZhenDuan are idle, and Next buttons
 * won't move on while their guarding worker is busy. The traffic comparison reads two
 * date-prefixed table sets from a local Access file through OLE DB and fills five list views with
 * day-over-day differences. Keyword mining calls a suggestion web service off the UI thread and
 * sends every control read and write back through Invoke.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace Practice1
{

    public partial class MainForm : DevComponents.DotNetBar.Office2007Form
    {


        //===================================选择界面按钮===================================//
        /// <summary>
        /// 选项界面的下一步按钮
        /// </summary>
        private void button_XuanZe_Next_Click(object sender, EventArgs e)
                     {

                         //如果当前有任务进行中 那么弹出对话框提示 
                         if( bw_XuanZe.IsBusy == true)
                         {
                             // Reselecting tab_XuanZe keeps the user on the selection page until
                             // bw_XuanZe has finished.
                             MessageBox.Show("正在获取下架时间，请稍候...");
                             tabControl.SelectedTab = tab_XuanZe;

                         }

                         //如果后台任务已经完成 那么进入设置界面
                         else
                         {
                            // On every entry to the settings page this way, all thirteen boxes
                            // from checkBox_SheZhi_9 through checkBox_SheZhi_21 are ticked again,
                            // which overwrites any boxes the user unticked before.
                            tabControl.SelectedTab=tab_SheZhi;
                            checkBox_SheZhi_9.Checked = true;
                            checkBox_SheZhi_10.Checked=true;
                            checkBox_SheZhi_11.Checked=true;
                            checkBox_SheZhi_12.Checked=true;
                            checkBox_SheZhi_13.Checked = true;
                            checkBox_SheZhi_14.Checked=true;
                            checkBox_SheZhi_15.Checked=true;
                            checkBox_SheZhi_16.Checked=true;
                            checkBox_SheZhi_17.Checked = true;
                            checkBox_SheZhi_18.Checked=true;
                            checkBox_SheZhi_19.Checked=true;
                            checkBox_SheZhi_20.Checked = true;
                            checkBox_SheZhi_21.Checked=true;
                         }
                     }



        //===================================获取界面按钮===================================//

        /// <summary>
        /// 获取界面的下一步 
        /// </summary>
        private void button_HuoQu_Next_TabIndexChanged(object sender, EventArgs e)
                     {

                     }






        //===================================查询界面按钮===================================//



        /// <summary>
        /// 查询界面的下一步按钮
        /// </summary>
        private void button_ChaXun_Next_Click(object sender, EventArgs e)
                     {
                                //如果当前有任务进行中 那么弹出对话框提示 
                         if( bw_ChaXun.IsBusy == true)
                         {
                             // Unlike the other Next buttons, no tab is reselected here, so
                             // whatever page is current stays in front.
                             MessageBox.Show("正在查询关键词排名，请稍候...");
                       
                         }

                         //如果后台任务已经完成 那么进入关键蛙界面
                         else
                         {
                                                         // The selection stop button is disabled on arrival,
                                                         // since this step does not start a selection job.
                                                         button_XuanZeStop.Enabled=false;
                                                             tabControl.SelectedTab=tab_XuanZe;
                            // listView_XuanZe is rebuilt from the checked rows of listView_ChaXun.
                            // The rows are renumbered from 1 and keep only their second column, so
                            // checked rows numbered 2 and 5 become rows 1 and 2.
                            listView_XuanZe.Items.Clear();
                            ListViewItem myItem1;
                            int i=1;
                            foreach (ListViewItem allitem1 in listView_ChaXun.CheckedItems)
                            {
                                myItem1 = new ListViewItem(i.ToString());
                                myItem1.SubItems.Add(allitem1.SubItems[1].Text);
                                listView_XuanZe.Items.Add(myItem1);
                                i++;
                            }
                            // Every copied row is ticked, so by default every keyword carried over
                            // starts out selected.
                            foreach (ListViewItem allitem in listView_XuanZe.Items)
                            {
                                 allitem.Checked = true;
                            }
                        }
                    }
        







        //===================================设置界面按钮===================================//
        /// <summary>
        /// 设置界面的下一步按钮
        /// </summary>
        private void button_SheZhi_Next_Click(object sender, EventArgs e)
                     {
                          // This page guards on bw_XuanZe, the same worker as the selection page.
                          // Once that worker is idle, the method moves to tab_KaWei and builds the
                          // summary there.
                          if( bw_XuanZe.IsBusy == true)
                         {
                             MessageBox.Show("下架时间正在获取中\n请稍候...");
                       
                         }

                         //如果后台任务已经完成 那么进入关键蛙界面
                         else
                         {
                            tabControl.SelectedTab=tab_KaWei;
                            try
                            {
                               
                                // The text is rebuilt from scratch on each visit, so keywords from
                                // an earlier pass don't pile up.
                                richTextBox_KaWei.Clear();
                            
                                int sum=0;
                                int i,j;
                                string mystring;

                                // Each checked keyword is appended with the three-character
                                // separator " 、 " after it. For keywords A and B the text becomes
                                // "A 、 B 、 " before trimming.
                                foreach (ListViewItem allitem1 in listView_XuanZe.CheckedItems)
                                {
                                     mystring=allitem1.SubItems[1].Text+" 、 ";//获取选择的关键词 
                                    richTextBox_KaWei.Text+=mystring;
                                }

                                // Dropping the last three characters removes the trailing
                                // separator and leaves "A 、 B". With no checked keyword the text
                                // is empty, Length-3 is negative and Remove throws, so the catch
                                // below skips all of the table work that follows.
                                richTextBox_KaWei.Text=richTextBox_KaWei.Text.Remove(richTextBox_KaWei.Text.Length-3);//去除最后的 、 
                                // listView_KaWei_Center must hold at least 96 rows with nine
                                // subitems each, or the indexing throws. For each row, columns 1
                                // to 7 are summed into column 8. A row reading 2, 0, 1, 0, 0, 3, 0
                                // gets the total 6.
                                for (i=0;i<96;i++)
                                {            
                                    sum=0;
                                    for (j=1;j<8;j++)
                                    {
                                        // int.Parse needs every cell in columns 1 to 7 to be a
                                        // plain integer. A blank or any other text throws, and the
                                        // empty catch ends the method quietly, leaving the
                                        // remaining rows unsummed.
                                        sum+=int.Parse(listView_KaWei_Center.Items[i].SubItems[j].Text);
                                    }
                                    listView_KaWei_Center.Items[i].SubItems[8].Text=sum.ToString();
                                }
                                //将0替换为空 增强可读性
                                for (i=0;i<96;i++)
                                {            
                                  
                                    // This pass covers columns 1 to 8, so a total of 0 is blanked
                                    // too. A cell is replaced with a space only when its text is
                                    // exactly "0".
                                    for (j=1;j<9;j++)
                                    {
                                        string mystring1=listView_KaWei_Center.Items[i].SubItems[j].Text;
                                        if(mystring1=="0")
                                        {
                                            listView_KaWei_Center.Items[i].SubItems[j].Text=" ";
                                        }
                                    }
                                   
                                }
                            }
                            catch(Exception)
                            {
                               
                            }
                        }
                     }






        /// <summary>
        /// 关键词界面的下一步按钮
        /// </summary>
        private void button_KaWei_Next_Click(object sender, EventArgs e)
                     {
                                 //如果当前有任务进行中 那么弹出对话框提示 
                         if( bw_XuanZe.IsBusy == true)
                         {
                             MessageBox.Show("正在获取下架时间...");
                       
                         }

                         //如果后台任务已经完成 那么进入关键蛙界面
                         else
                         {
                            try
                            {
                                // The tab switch is inside the try, so if a later step fails,
                                // tab_PiPei still shows with whatever was written before the
                                // failure.
                                tabControl.SelectedTab=tab_PiPei;

                                richTextBox_PiPei.Clear();
                                string mystring;
                                // Each checked keyword from the selection page is listed with a
                                // blank line after it. Nothing is trimmed here, so an empty
                                // selection simply leaves the box empty.
                                foreach (ListViewItem allitem1 in listView_XuanZe.CheckedItems)
                                {
                                     mystring=allitem1.SubItems[1].Text+"\n\n";
                                    richTextBox_PiPei.Text+=mystring;
                                }

                                
                                // mybaobeiid, mybaobeimingzi and mybaobeixiajiashijian are form
                                // fields joined into the label as they are; a null field shows as
                                // an empty string.
                                label_PiPei_ChaXunBaoBeiXinXi.Text="宝贝ID为："+mybaobeiid+"\n宝贝名字为： "+mybaobeimingzi+"\n宝贝下架时间为："+mybaobeixiajiashijian;
                            }
                            catch(Exception)
                            {
                            }

                        }
                     }




        

        //===================================匹配界面按钮===================================//

        private void button_PiPei_QingChu_Click(object sender, EventArgs e)
                     {
                         // Only the second match box is cleared; richTextBox_PiPei keeps its
                         // keyword list.
                         richTextBox1_PiPei2.Clear();

                     }


        //===================================宝贝获取界面按钮===================================//

        private void textBox_HuoQu_BaoBeiLianJie_TextChanged(object sender, EventArgs e)
                     {
                        // Any edit to the item link clears the ranking page's status text and
                        // rows, on every keystroke.
                        label_ChaXun_State.Text="";
                         listView_ChaXun.Items.Clear();

                     }


        //===================================查询界面按钮===================================//
        /// <summary>
        /// 手动查询框鼠标点击事件
        /// </summary>
        private void textBox_ChaXun_ShouDongChaXun_MouseClick(object sender, MouseEventArgs e)
                     {
                        // The box starts out showing the prompt 手动输入关键字, which the first click
                        // clears. Any other text, a typed keyword included, is left alone.
                        if(textBox_ChaXun_ShouDongChaXun.Text=="手动输入关键字")
                         {
                             textBox_ChaXun_ShouDongChaXun.Text="";
                         }

                     }

        private void textBox_ChaXun_ShouDongChaXun_TextChanged(object sender, EventArgs e)
                     {

                     }
                    // -------关键词按钮---------

        private void tab_XuanZe_Click(object sender, EventArgs e)
                     {

                     }


                     private void groupBox_SheZhi_SheZhi_Enter(object sender, EventArgs e)
                     {

                     }
                // -------设置按钮---------

        private void tab_SheZhi_Click(object sender, EventArgs e)
                     {

                     }

        /// <summary>
        /// Shows the backup page by itself: HideTab detaches every page, then setting Parent
        /// re-attaches only tab_YunBeiFen.
        /// </summary>
        private void yunbeifen_Click(object sender, EventArgs e)
                     {
                        HideTab();
                        tab_YunBeiFen.Parent = tabControl;
                        tabControl.SelectedTab = tab_YunBeiFen;

                     }

        /// <summary>
        /// Each radio button in this group sets the comparison to two consecutive days counted back
        /// from now, here four and five days ago. day and yesterday use the underscore form that
        /// prefixes table and column names in the queries. day1 and yesterday1 use the year, month
        /// and day characters shown in the result label.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
                     {
                                 button_XuanZeRiQi_FenXi.Enabled = true;
                         day =       DateTime.Now.AddDays(-4).ToString("yyyy_MM_dd");
                         yesterday = DateTime.Now.AddDays(-5).ToString("yyyy_MM_dd");
                         day1 =      DateTime.Now.AddDays(-4).ToString("yyyy年MM月dd日");
                         yesterday1 = DateTime.Now.AddDays(-5).ToString("yyyy年MM月dd日");

                     }

        /// <summary>
        /// Compares one day ago with two days ago.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
                     {
                         button_XuanZeRiQi_FenXi.Enabled = true;
                         day =       DateTime.Now.AddDays(-1).ToString("yyyy_MM_dd");
                         yesterday = DateTime.Now.AddDays(-2).ToString("yyyy_MM_dd");
                         day1 =      DateTime.Now.AddDays(-1).ToString("yyyy年MM月dd日");
                         yesterday1 = DateTime.Now.AddDays(-2).ToString("yyyy年MM月dd日");
                     }

        /// <summary>
        /// Compares two days ago with three days ago.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
                     {
                         button_XuanZeRiQi_FenXi.Enabled = true;
                         day =       DateTime.Now.AddDays(-2).ToString("yyyy_MM_dd");
                         yesterday = DateTime.Now.AddDays(-3).ToString("yyyy_MM_dd");
                         day1 =      DateTime.Now.AddDays(-2).ToString("yyyy年MM月dd日");
                         yesterday1 = DateTime.Now.AddDays(-3).ToString("yyyy年MM月dd日");
                     }

        /// <summary>
        /// Compares three days ago with four days ago.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
                     {
                         button_XuanZeRiQi_FenXi.Enabled = true;
                         day =       DateTime.Now.AddDays(-3).ToString("yyyy_MM_dd");
                         yesterday = DateTime.Now.AddDays(-4).ToString("yyyy_MM_dd");
                         day1 =      DateTime.Now.AddDays(-3).ToString("yyyy年MM月dd日");
                         yesterday1 = DateTime.Now.AddDays(-4).ToString("yyyy年MM月dd日");
                     }

        private void label14_Click(object sender, EventArgs e)
                     {

                     }

        /// <summary>
        /// Compares five days ago with six days ago, the oldest pair offered.
        /// </summary>
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
                     {
                         button_XuanZeRiQi_FenXi.Enabled = true;
                         day =       DateTime.Now.AddDays(-5).ToString("yyyy_MM_dd");
                         yesterday =  DateTime.Now.AddDays(-6).ToString("yyyy_MM_dd");
                         day1 =      DateTime.Now.AddDays(-5).ToString("yyyy年MM月dd日");
                         yesterday1 = DateTime.Now.AddDays(-6).ToString("yyyy年MM月dd日");
                   }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
                     {
                        

                         // Compares today with yesterday, the most recent pair offered.
                         button_XuanZeRiQi_FenXi.Enabled = true;
                         day =       DateTime.Now.ToString("yyyy_MM_dd");
                         yesterday = DateTime.Now.AddDays(-1).ToString("yyyy_MM_dd");
                         day1 = DateTime.Now.ToString("yyyy年MM月dd日");
                         yesterday1 = DateTime.Now.AddDays(-1).ToString("yyyy年MM月dd日");
                   }

// -------页面变化按钮---------

        private void listView4_SelectedIndexChanged_1(object sender, EventArgs e)
                     {

                     }

        /// <summary>
        /// 比较按钮
        /// </summary>
        private void button_XuanZeRiQi_FenXi_Click(object sender, EventArgs e)
                     {
                // The six radio buttons are the only place that sets day and yesterday. With none
                // of them checked, the method stops before building any SQL.
                if ((radioButton7.Checked == false) && (radioButton8.Checked == false) && (radioButton9.Checked == false) && (radioButton10.Checked == false) && (radioButton11.Checked == false) && (radioButton12.Checked == false))
                {
                    MessageBox.Show("请选择对比日期");
                    return;
                }
                    // TabPages[1] is the second attached page. After the traffic-analysis toolbar
                    // button that is tab_BianHua, because that button attaches tab_XuanZeRiQi
                    // first and tab_BianHua second.
                    tabControl.SelectedTab=tabControl.TabPages[1];

                   System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
                    try
                {                          

                    // The relative path resolves against the process working directory. A missing
                    // file or missing date tables makes a later call throw, which lands in the
                    // catch that asks the user to run the full diagnosis first.
                    conn.ConnectionString="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data/jn_data.mdb;Persist Security Info=False";
                    conn.Open();
                    System.Data.OleDb.OleDbCommand myOleDbCommand = new System.Data.OleDb.OleDbCommand();
                    myOleDbCommand.Connection = conn;

                    System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand();
                    cmd2.Connection = conn;                
                    System.Data.OleDb.OleDbCommand cmd3 = new System.Data.OleDb.OleDbCommand();
                    cmd3.Connection = conn;
                
                    System.Data.OleDb.OleDbCommand cmd4 = new System.Data.OleDb.OleDbCommand();
                    cmd4.Connection = conn;                
                                
                    System.Data.OleDb.OleDbCommand cmd5 = new System.Data.OleDb.OleDbCommand();
                    cmd5.Connection = conn;

                    System.Data.OleDb.OleDbCommand cmd6 = new System.Data.OleDb.OleDbCommand();
                    cmd6.Connection = conn;


                    // Table and column names carry the date prefix. With day D and yesterday Y,
                    // this query joins [DDistrict_Flow_Changes] and [YDistrict_Flow_Changes] on
                    // matching district names and keeps the five largest values of ViewsD minus
                    // ViewsY. A district with 120 views on D and 80 on Y scores 40.
                    myOleDbCommand.CommandText = "select top 5 * from( select [District_Name"+day+"]as 地区名称, Views"+day + "-Views"+yesterday + " as 地区流量变化 from ["+day + "District_Flow_Changes] ," + "[" + yesterday + "District_Flow_Changes] where District_Name" + yesterday + "=District_Name"+day + " order by Views" + day + "-Views" + yesterday + " desc)";
                    // The two keyword queries are not joined. cmd2 lists day's keywords with their
                    // landing-page views, cmd6 lists yesterday's, and each fills its own list.
                    cmd2.CommandText = "select [Keyword" + day + "]as 今天关键字,Landing_Page_Views" + day + " as 今天点击量 from [" + day + "Keyword_Flow_Changes]";
                    cmd6.CommandText = "select [Keyword" + yesterday + "]as 前一天关键字,Landing_Page_Views" + yesterday + " as 前一天点击量 from [" + yesterday + "Keyword_Flow_Changes]";

                    // For each goods item, the query subtracts yesterday's value from day's for
                    // every traffic source, matches goods by id and orders by the change in Total,
                    // largest rise first. A goods id present on only one of the two days drops out
                    // of the join.
                    cmd3.CommandText =  "select  * from (select Goods_Name"+day+" as 宝贝标题 ,Taobao_Search"+day+"-Taobao_Search"+yesterday+" as 淘宝搜索变化,Shopping_Cart"+day+"-Shopping_Cart" + yesterday+ " as 购物车变化,Taobao_Search_In" + day + "-Taobao_Search_In" + yesterday + " as 淘宝站内搜索, Direct_access" + day + "-Direct_access" + yesterday + " as 直通访问变化,Ali_Wangwang_non_advertising" + day + "-Ali_Wangwang_non_advertising" + yesterday + " as 阿里旺旺非广告变化,The_Shop" + day + "-The_Shop" + yesterday + " as 店铺收藏,Baby_Collection" + day + "-Baby_Collection" + yesterday + " as 宝贝收藏变化,My_Taobao" + day + "-My_Taobao" + yesterday + " as 我的淘宝变化,Taobao_Topics" + day + "-Taobao_Topics" + yesterday + " as 淘宝专题变化,Through_Train" + day + "-Through_Train" + yesterday + " as 直通车,Taobao_Guest" + day + "-Taobao_Guest" + yesterday + " as 淘宝客,The_Shop_Dynamic" + day + "-The_Shop_Dynamic" + yesterday + " as 店铺动态变化,Taobao_Shop_Search" + day + "-Taobao_Shop_Search" + yesterday + " as 淘宝店铺搜索变化,Taobao_Home" + day + "-Taobao_Home" + yesterday + " as 淘宝首页变化,Taobao_Category" + day + "-Taobao_Category" + yesterday + " as 淘宝类目变化,Other" + day + "-Other" + yesterday + " as 其他途径变化 from ["+day + "Goods_Flow_Changes],["+yesterday + "Goods_Flow_Changes] where Goods_Id"+day+"=Goods_Id"+yesterday+" order by Total" + day + "-Total" + yesterday + " desc)";
                    // The shop query yields the same per-source differences plus one more station
                    // figure, matched on Num. Its rows are later turned sideways into name and
                    // value rows.
                    cmd4.CommandText = "select  * from (select Taobao_Search" + day + "-Taobao_Search" + yesterday + " as 淘宝搜索变化,Shopping_Cart" + day + "-Shopping_Cart" + yesterday + " as 购物车变化,Taobao_Search_In" + day + "-Taobao_Search_In" + yesterday + " as 淘宝站内搜索, Direct_access" + day + "-Direct_access" + yesterday + " as 直通访问变化,Ali_Wangwang_non_advertising" + day + "-Ali_Wangwang_non_advertising" + yesterday + " as 阿里旺旺非广告变化,The_Shop" + day + "-The_Shop" + yesterday + " as 店铺收藏,Baby_Collection" + day + "-Baby_Collection" + yesterday + " as 宝贝收藏变化,My_Taobao" + day + "-My_Taobao" + yesterday + " as 我的淘宝变化,Taobao_Topics" + day + "-Taobao_Topics" + yesterday + " as 淘宝专题变化,Through_Train" + day + "-Through_Train" + yesterday + " as 直通车,Taobao_Guest" + day + "-Taobao_Guest" + yesterday + " as 淘宝客,The_Shop_Dynamic" + day + "-The_Shop_Dynamic" + yesterday + " as 店铺动态变化,Taobao_Shop_Search" + day + "-Taobao_Shop_Search" + yesterday + " as 淘宝店铺搜索变化,Taobao_Home" + day + "-Taobao_Home" + yesterday + " as 淘宝首页变化,Taobao_Category" + day + "-Taobao_Category" + yesterday + " as 淘宝类目变化,Other" + day + "-Other" + yesterday + " as 其他途径变化,Taobao_stations_and_other" + day + "-Taobao_stations_and_other" + yesterday + " as 淘宝站及其他 from [" + day + "Shop_Flow_Changes],[" + yesterday + "Shop_Flow_Changes] where Num" + day + "=Num" + yesterday + ")";
                    // cmd5 reads only the total difference, and its first row feeds the headline
                    // label.
                    cmd5.CommandText = "select Total" + day + "-Total" + yesterday + " as 总流量变化 from [" + yesterday + "Shop_Flow_Changes],[" + day + "Shop_Flow_Changes] where Num" + yesterday + "=Num" + day;
                    System.Data.OleDb.OleDbDataReader reader;                 
                    System.Data.OleDb.OleDbDataReader reader1 = null;
                    System.Data.OleDb.OleDbDataReader reader2;
                    System.Data.OleDb.OleDbDataReader reader3;
                    System.Data.OleDb.OleDbDataReader reader4;
                    System.Data.OleDb.OleDbDataReader reader5;
                   
                    // CommandBehavior.CloseConnection makes closing a reader close conn as well.
                    // All six readers share conn and are closed only after every list has been
                    // filled.
                    reader = myOleDbCommand.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    
                    // The day keyword query runs in its own try. If it fails, reader1 stays null
                    // and that keyword list is left empty while the rest of the comparison still
                    // loads.
                    try
                    {
                        reader1 = cmd2.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    }
                    catch{}       
                     reader2 = cmd3.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    reader3 = cmd4.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    reader4 = cmd5.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    reader5 = cmd6.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    int columnCount = reader.FieldCount;  
                    // columnCount2 stays 0 when reader1 is null, so no keyword columns are added
                    // for day.
                    int    columnCount2 = 0;                
                  if(reader1!=null)
                    {
                         columnCount2 = reader1.FieldCount;  
                    }
                    int columnCount3 = reader2.FieldCount;   
                    int columnCount4 = reader3.FieldCount;      
                    int columnCount5 = reader4.FieldCount;
                    int columnCount6 = reader5.FieldCount;
                    listView_BianHua_DiQu.Scrollable = true;
                    listView_BianHua_DiQu.GridLines = true;
                    // ListView.Clear removes columns as well as items, so each list gets fresh
                    // headers from the current query below.
                    listView_BianHua_DiQu.Clear();

                    listView_BianHua_GuanJianCi1.Scrollable = true;
                    listView_BianHua_GuanJianCi1.GridLines = true;
                    listView_BianHua_GuanJianCi1.Clear();

                     listView_BianHua_GuanJianCi2.Scrollable = true;
                    listView_BianHua_GuanJianCi2.GridLines = true;
                    listView_BianHua_GuanJianCi2.Clear();

                    listView_BianHua_BaoBei.Scrollable = true;
                    listView_BianHua_BaoBei.GridLines = true;
                    listView_BianHua_BaoBei.Clear();

                    listView_BianHua_Dianpu.Scrollable = true;
                    listView_BianHua_Dianpu.GridLines = true;
                    listView_BianHua_Dianpu.Clear();

                   
                   
                    // Column headers come from the aliases in the SELECT, so the Chinese aliases
                    // become the visible titles.
                    for(int i=0;i<columnCount;i++)
                    {
                        listView_BianHua_DiQu.Columns.Add(reader.GetName(i),210,HorizontalAlignment.Left);
                    }
                    // Each row is copied field by field into strings; a database null becomes an
                    // empty string through DBNull.ToString.
                    while(reader.Read())
                    {
                        string[] arry=new string[columnCount];
                        for(int j=0;j<columnCount;j++)
                        {
                            arry[j]=reader[j].ToString();
                        }
                        ListViewItem  item=new ListViewItem(arry,-1);
                        listView_BianHua_DiQu.Items.Add(item);
                    }

                    if(reader1!=null)
                   {
                       
                     for(int i=0;i<columnCount2;i++)
                    {
                        listView_BianHua_GuanJianCi1.Columns.Add(reader1.GetName(i),100,HorizontalAlignment.Left);
                    }
                    while(reader1.Read())
                    {
                        string[] arry=new string[columnCount2];
                        for(int j=0;j<columnCount2;j++)
                        {
                            arry[j]=reader1[j].ToString();
                        }

                        // A row whose first column reads exactly "0" is skipped, so a keyword
                        // stored as 0 never appears in the list.
                        if (reader1[0].ToString() == "0")
                        { 
                        
                        }
                        else
                        {
                             ListViewItem item=new ListViewItem(arry,-1);
                             listView_BianHua_GuanJianCi1.Items.Add(item);
                        }

                    }
                
                   }

                    for(int i=0;i<columnCount6;i++)
                    {
                        listView_BianHua_GuanJianCi2.Columns.Add(reader5.GetName(i),100,HorizontalAlignment.Left);
                    }
                    while(reader5.Read())
                    {
                        string[] arry=new string[columnCount6];
                        for(int j=0;j<columnCount6;j++)
                        {
                            arry[j]=reader5[j].ToString();
                        }

                        // Yesterday's keywords go through the same "0" filter.
                        if (reader5[0].ToString() == "0")
                        { 
                        
                        }
                        else
                        {
                            ListViewItem item=new ListViewItem(arry,-1);
                            listView_BianHua_GuanJianCi2.Items.Add(item);
                        }

                    }

                    for(int i=0;i<columnCount3;i++)
                    {
                     listView_BianHua_BaoBei.Columns.Add(reader2.GetName(i),100,HorizontalAlignment.Left);
                    }
                    while(reader2.Read())
                    {
                         string[] arry=new string[columnCount3];
                        for(int j=0;j<columnCount3;j++)
                        {
                            arry[j]=reader2[j].ToString();
                        }
                        ListViewItem  item=new ListViewItem(arry,-1);
                        listView_BianHua_BaoBei.Items.Add(item);
                    }
                    // The shop list gets two fixed columns instead of headers taken from the
                    // query.
                    listView_BianHua_Dianpu.Columns.Add("变化来源",210,HorizontalAlignment.Left);
                     listView_BianHua_Dianpu.Columns.Add("变化量",210,HorizontalAlignment.Left);
                    // Each shop row is turned sideways: every field becomes its own list row
                    // holding the column alias and its value. A source row with the 17 fields
                    // above yields 17 name and value rows, followed by one more item made from
                    // arry.
                    while(reader3.Read())
                    {
                         string[] arry=new string[columnCount4];
                        for(int j=0;j<columnCount4;j++)
                        {
                           
                            ListViewItem item=new ListViewItem(reader3.GetName(j));
                            item.SubItems.Add(reader3[j].ToString());
                            listView_BianHua_Dianpu.Items.Add(item);
                            
                        }
                       
                        
                       ListViewItem  item1=new ListViewItem(arry,-1);
                        listView_BianHua_Dianpu.Items.Add(item1);
                    }
                    // Only the first total row is used. When no Num matches, the label keeps its
                    // previous text.
                    if(reader4.Read())
                {
                    label_BianHua.Text = day1+"相对于"+yesterday1+"总流量变化数为"+": " + reader4[0] +"  具体原因如下:";
                }
                       reader.Close();
                       if(reader1!=null)
                      reader1.Close();
                      reader2.Close();
                      reader3.Close();
                    reader4.Close();
                    reader5.Close();
                }
                    catch
                {
                    // Any failure while opening, querying or filling ends up here, including one
                    // that happens after some lists were already filled, so partial results can
                    // stay on screen under this message.
                    MessageBox.Show("请先使用全面诊断功能获取必要数据。");
                }
                    finally
                    {
                     // The state check closes conn only if it is still open, for example when an
                     // exception left it open before any reader was closed.
                     if (conn.State == System.Data.ConnectionState.Open)//判断连接是否已经打开
                        conn.Close();//关闭ADO.NET连接
                    }
                
                     }//按钮结束

        private void tab_DianPu_Click(object sender, EventArgs e)
                     {

                     }

        private void label_SheZhi_GaoFeng_Click(object sender, EventArgs e)
                     {

                     }

        private void checkBox_HuoQu_CheckedChanged(object sender, EventArgs e)
                     {
                         // Ticking the header box ticks every row. Unticking it inverts each row
                         // instead of clearing it, so rows that were ticked, unticked, ticked
                         // become unticked, ticked, unticked.
                         if (checkBox_HuoQu.Checked == true)
                         {
                            listView_HuoQu.Focus();
                             foreach (ListViewItem x in listView_HuoQu.Items)
                                 x.Checked = true;
                         }

                         else
                         {
                             listView_HuoQu.Focus();
                             foreach (ListViewItem x in listView_HuoQu.Items)
                                 x.Checked = !x.Checked;
                         }
                     }

        private void groupBox_HuoQu_Enter(object sender, EventArgs e)
                     {

                     }



        //=============================================================================//
        //==============================电商功能日志界面------页面变化界面==============//
        //=============================================================================//


        private void button1_Click(object sender, EventArgs e)
                     {
                         // button1 is disabled here and re-enabled at the end of this method.
                         // RunWorkerAsync returns at once, so the button becomes usable again
                         // while the diagnosis is still running.
                         button1.Enabled = false;

                         // button6 becomes the cancel control for the run; see button6_Click.
                         button6.Text = "取消";
                        // Score, progress and results are reset only when no diagnosis is running,
                        // so clicking again during a run doesn't wipe its progress.
                        if(!bw_QuanMianZhenDuan.IsBusy)
                         {
                         score.Text = "100";
                         progressBar.Value = 0;
                         ListView_ZongHe.Items.Clear();
                         }

                // The diagnosis page is shown by itself whether or not a new run can start.
                HideTab();
                
                tab_DianPu2.Parent = tabControl;               
                tabControl.SelectedTab = tab_DianPu2;
            
                // A run starts only when all six workers are idle, so the diagnosis never starts
                // alongside another of these six jobs.
                if ((bwyinliu.IsBusy == false)&&(bw_ChaXun.IsBusy==false)&&(bw_HuoQu.IsBusy==false)&&(bw_QuanMianZhenDuan.IsBusy==false)&&(bw_XuanZe.IsBusy==false)&&(bw_ZuanShi.IsBusy==false))//任务1已经完成
                {
                    bw_QuanMianZhenDuan.RunWorkerAsync();
                   
                }
                else 
                {
                    MessageBox.Show("检测到还有进行中的任务，请在完成其他任务后重试。");
                }
                   
                 button1.Enabled = true;
                     }

        /// <summary>
        /// 点击[路径优化]
        /// </summary>
        private void button_Xia_Click(object sender, EventArgs e)
                     {

                         // The path-optimisation page is shown by itself.
                         HideTab();                         
                         tab_DianPu3.Parent = tabControl;
                         tabControl.SelectedTab = tab_DianPu3;
                     }

        /// <summary>
        /// 点击[页面变化]
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
                     {
                          HideTab();
                          tab_DianPu2.Parent = tabControl;
                         tabControl.SelectedTab = tab_DianPu2;

                     }

        private void buttonItem1_Click(object sender, EventArgs e)
                     {

                     }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
                     {
                     }

        /// <summary>
        /// 进度条更新函数
        /// </summary>
        private void bw_QuanMianZhenDuan_ProgressChanged(object sender, ProgressChangedEventArgs e)
                     {
                         // ProgressPercentage goes straight into the bar, so the worker must
                         // report values between the bar's Minimum and Maximum or setting Value
                         // throws.
                         progressBar.Value = e.ProgressPercentage;
                     }

        /// <summary>
        /// 后台任务结束
        /// </summary>
        private void bw_QuanMianZhenDuan_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
                     {
                         // A cancelled run shows 取消. Otherwise 完成 appears only when the worker's
                         // result string is "1"; any other result ends without a message.
                         if (e.Cancelled)
                         {
                             MessageBox.Show("取消");
                         }
                         else
                         {
                             if (e.Result.ToString() == "1")
                             {
                                 MessageBox.Show("完成");


                             }

                         }
                     }

        /// <summary>
        /// 中断按钮
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
                     {
                         // When all six workers are idle, button6 starts a run. Otherwise it
                         // requests cancellation of the diagnosis worker only, even when the busy
                         // worker is a different one.
                         if ((bwyinliu.IsBusy == false) && (bw_ChaXun.IsBusy == false) && (bw_HuoQu.IsBusy == false) && (bw_QuanMianZhenDuan.IsBusy == false) && (bw_XuanZe.IsBusy == false) && (bw_ZuanShi.IsBusy == false))//任务1已经完成
                         {
                             bw_QuanMianZhenDuan.RunWorkerAsync();

                         }
                         else
                         {                            
                             bw_QuanMianZhenDuan.CancelAsync();
                         }
                       }

        


        private void tab_DianPu3_Click(object sender, EventArgs e)
                     {

                     }

        /// <summary>
        /// Busy-waits on the UI thread, pumping messages with DoEvents, until the browser is idle,
        /// fully loaded and its URL contains reurl. There is no timeout, so a page that never
        /// reaches that URL keeps the loop running.
        /// </summary>
        public void Judge(System.Windows.Forms.WebBrowser ie,string reurl)
                        {
                            while (true)
                            {
                                if  ( ie.IsBusy==false && 
                                      ie.ReadyState== System.Windows.Forms.WebBrowserReadyState.Complete  && 
                                      ie.Url.ToString().Contains(reurl))
                                            return;
                                System.Windows.Forms.Application.DoEvents();
                            }

                        }

        /// <summary>
        /// 一个参数的Judge
        /// </summary>
        /// <param name="ie"></param>
        public void Judge(System.Windows.Forms.WebBrowser ie)
                        {
                            // The same wait without the URL test: it returns as soon as the
                            // browser is idle and ReadyState is Complete.
                            while (true)
                            {
                                if (ie.ReadyState == System.Windows.Forms.WebBrowserReadyState.Complete && ie.IsBusy == false)
                                    return;
                                System.Windows.Forms.Application.DoEvents();
                            }

                        }


        /// <summary>
        /// 多次加载结果等待
        /// </summary>
        /// <param name="ie">浏览器</param>
        /// <param name="times">等待次数</param>
        public void Judge(System.Windows.Forms.WebBrowser ie, int times)
                        {
                            while (true)
                            {
                                // This wait also needs completecount, which the DocumentCompleted
                                // handlers raise, to equal times exactly. For times 3 it returns
                                // once three loads have been counted; a count that has already
                                // gone past times never satisfies the test.
                                if (ie.ReadyState == System.Windows.Forms.WebBrowserReadyState.Complete && ie.IsBusy == false && completecount == times)
                                    return;
                                System.Windows.Forms.Application.DoEvents();
                            }

                        }


        private string day, yesterday, day1, yesterday1;//流量变化的两天：表名用和显示用
        private int[] page5 = new int[24];//高峰时段，每小时一项
        private int[] page6 = new int[7];//匹配的星期，每天一项
        private ListView lv1;//挖词结果列表
        private ListView listview;//卡位结果列表
        private TabPage tabpage;
        private string session;//量子统计登录值
        private int quxiaostate;
        private int k;
        /// <summary>
        /// Raised by ie_DocumentCompleted and ie2_DocumentCompleted and compared against times in
        /// Judge(ie, times).
        /// </summary>
        private int completecount;//浏览器加载完成次数
        private View ar;
        private int zuanshiciClickState;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 隐藏所有选项卡
        /// </summary>
        private void HideTab()
        {
            // TabPages.Clear only detaches the pages. They stay alive, and each navigation handler
            // re-attaches the ones it needs by setting Parent to tabControl, in display order.
            tabControl.TabPages.Clear();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The form opens with no page visible until a toolbar button attaches one.
            HideTab();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only sets a request flag; a worker stops only if its DoWork checks
            // CancellationPending, so closing the form doesn't wait for any job to end. bw_Mining
            // and bw_mineadd are not in this list.
            foreach (BackgroundWorker worker in new[] { bw_HuoQu, bw_XuanZe, bw_ChaXun, bwyinliu, bw_ZuanShi, bw_QuanMianZhenDuan })
                if (worker.IsBusy)
                    worker.CancelAsync();
        }

        //===================================导航按钮===================================//

        private void dianpuzhenduan_Click(object sender, EventArgs e)
        {//店铺诊断
            HideTab();
            tab_DianPu.Parent = tabControl;
            tabControl.SelectedTab = tab_DianPu;
        }

        private void biaotiyouhua_Click(object sender, EventArgs e)
        {//标题优化
            HideTab();
            tab_BaoBeiYinLiu.Parent = tabControl;
            // Title optimisation attaches three pages and selects tab_BaoBeiYinLiu first.
            tab_DianPuZuanShiCi.Parent = tabControl;
            tabPage_Mining.Parent = tabControl;
            tabControl.SelectedTab = tab_BaoBeiYinLiu;
        }

        private void liuliangfenxi_Click(object sender, EventArgs e)
        {//流量分析
            HideTab();
            tab_XuanZeRiQi.Parent = tabControl;
            tab_BianHua.Parent = tabControl;
            tabControl.SelectedTab = tab_XuanZeRiQi;
        }

        private void jingquexiajia_Click(object sender, EventArgs e)
        {//精确下架
            HideTab();
            // The precise-delisting flow attaches its six pages in step order, from fetch through
            // match, which is the order the Next buttons above walk.
            tab_HuoQu.Parent = tabControl;
            tab_ChaXun.Parent = tabControl;
            tab_XuanZe.Parent = tabControl;
            tab_SheZhi.Parent = tabControl;
            tab_KaWei.Parent = tabControl;
            tab_PiPei.Parent = tabControl;
            tabControl.SelectedTab = tab_HuoQu;
        }

        private void chanpinzhushou_Click(object sender, EventArgs e)
        {
            HideTab();
            tab_ChanPin.Parent = tabControl;
            tabControl.SelectedTab = tab_ChanPin;
        }

        private void zhuanhuazhushou_Click(object sender, EventArgs e)
        {//转化助手
            HideTab();
            tab_ZhuanHua.Parent = tabControl;
            tabControl.SelectedTab = tab_ZhuanHua;
        }

        //===================================获取界面===================================//

        private void button_HuoQu_HuoQuBaoBeiXinXi_Click(object sender, EventArgs e)
        {//获取宝贝信息
            // This uses the same six-worker idle check as the diagnosis start.
            if (!bwyinliu.IsBusy && !bw_ChaXun.IsBusy && !bw_HuoQu.IsBusy && !bw_QuanMianZhenDuan.IsBusy && !bw_XuanZe.IsBusy && !bw_ZuanShi.IsBusy)
            {
                listView_HuoQu.Items.Clear();
                // FetchItemState.ReadItemLink runs here on the UI thread before the worker starts,
                // with form pointing back at this form.
                new FetchItemState { form = this }.ReadItemLink();
                // While bw_HuoQu runs, the fetch button stays disabled and the stop button
                // enabled.
                button_HuoQu_HuoQuBaoBeiXinXi.Enabled = false;
                button_HuoQu_TingZhi.Enabled = true;
                bw_HuoQu.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("检测到还有进行中的任务，请在完成其他任务后重试。");
            }
        }

        private void textBox_HuoQu_BaoBeiLianJie_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the link box acts like the fetch button.
            if (e.KeyCode == Keys.Enter)
                button_HuoQu_HuoQuBaoBeiXinXi_Click(sender, e);
        }

        private void button_HuoQu_Next_Click(object sender, EventArgs e)
        {
            if (bw_HuoQu.IsBusy == true)
            {
                MessageBox.Show("正在获取宝贝信息，请稍候...");
            }
            else
            {
                // Checked fetched items are copied to the ranking page, renumbered from 1, with
                // column 1 carried over, an empty third column added and every row ticked by
                // default.
                tabControl.SelectedTab = tab_ChaXun;
                listView_ChaXun.Items.Clear();
                int i = 1;
                foreach (ListViewItem checkedItem in listView_HuoQu.CheckedItems)
                {
                    ListViewItem myItem = new ListViewItem(i.ToString());
                    myItem.SubItems.Add(checkedItem.SubItems[1].Text);
                    myItem.SubItems.Add("");
                    myItem.Checked = true;
                    listView_ChaXun.Items.Add(myItem);
                    i++;
                }
            }
        }

        //===================================查询界面===================================//

        private void button_ChaXun_RenQi_Click(object sender, EventArgs e)
        {//查询人气排名
            if (!bwyinliu.IsBusy && !bw_ChaXun.IsBusy && !bw_HuoQu.IsBusy && !bw_QuanMianZhenDuan.IsBusy && !bw_XuanZe.IsBusy && !bw_ZuanShi.IsBusy)
            {
                // The ranking button stays disabled and its stop button enabled while bw_ChaXun
                // runs.
                button_ChaXun_RenQi.Enabled = false;
                button_ChaXun_Stop.Enabled = true;
                bw_ChaXun.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("检测到还有进行中的任务，请在完成其他任务后重试。");
            }
        }

        private void textBox_ChaXun_ChaXun_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                button_ChaXun_RenQi_Click(sender, e);
        }

        private void button_ChaXun_Stop_Click(object sender, EventArgs e)
        {
            if (bw_ChaXun.IsBusy)
                bw_ChaXun.CancelAsync();
        }

        private void button_ChaXun_ShouDongChaXun_Click(object sender, EventArgs e)
        {//手动添加关键词
            // The new row's number is the current row count plus one, for example 4 after three
            // rows. The box text is added as it is, even when it is empty or still shows its
            // prompt.
            ListViewItem myItem = new ListViewItem((listView_ChaXun.Items.Count + 1).ToString());
            myItem.SubItems.Add(textBox_ChaXun_ShouDongChaXun.Text);
            myItem.SubItems.Add("");
            myItem.Checked = true;
            listView_ChaXun.Items.Add(myItem);
        }

        private void textBox_ChaXun_ShouDongChaXun_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                button_ChaXun_ShouDongChaXun_Click(sender, e);
        }

        //===================================宝贝流量和钻石词===================================//

        private void button7_Click(object sender, EventArgs e)
        {//停止获取宝贝流量
            if (bwyinliu.IsBusy)
                bwyinliu.CancelAsync();
        }

        private void bwyinliu_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The fetch button is re-enabled and the stop button disabled whether the run
            // finished, failed or was cancelled.
            if (e.Cancelled)
            {
                MessageBox.Show("已取消");
            }
            button_BaoBeiYiLiu_YiJian.Enabled = true;
            button7.Enabled = false;
        }

        private void button3_Click(object sender, EventArgs e)
        {//取消获取钻石词
            if (bw_ZuanShi.IsBusy)
                bw_ZuanShi.CancelAsync();
        }

        //===================================挖词工具===================================//

        private void button_GoMining_Click(object sender, EventArgs e)
        {
            // The mining page is shown at once. A new run starts only after the previous one has
            // ended, and the old result tabs are cleared first.
            tabControl.SelectedTab = tabPage_Mining;
            if (!bw_Mining.IsBusy)
            {
                tabControl_Mining.TabPages.Clear();
                bw_Mining.RunWorkerAsync();
            }
        }

        private void button_miningadd_Click(object sender, EventArgs e)
        {
            // Clicks while bw_mineadd is running are ignored.
            if (!bw_mineadd.IsBusy)
                bw_mineadd.RunWorkerAsync();
        }

        private void textBox_Mining_MouseClick(object sender, MouseEventArgs e)
        {
            // The prompt 请输入关键词 is cleared on click; any other text is kept.
            if (textBox_Mining.Text == "请输入关键词")
            {
                textBox_Mining.Text = "";
            }
        }

        private void textBox_Mining_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                button_miningadd_Click(sender, e);
        }

        /// <summary>
        /// 淘宝搜索下拉框推荐的关键词
        /// </summary>
        private static System.Collections.Generic.List<string> SuggestKeywords(string keyword)
        {
            // The keyword is URL-escaped and sent as a GET with code=utf-8, and the body is read
            // as UTF-8. Network and HTTP errors throw out of this method; when it is called from a
            // worker, BackgroundWorker passes them to RunWorkerCompleted as e.Error.
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://suggest.taobao.com/sug?code=utf-8&q=" + Uri.EscapeDataString(keyword));
            request.Method = "GET";
            using (System.Net.WebResponse response = request.GetResponse())
            using (System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
            {
                Newtonsoft.Json.Linq.JObject obj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());
                System.Collections.Generic.List<string> words = new System.Collections.Generic.List<string>();
                // Only the first element of each entry in the result array is kept, so entries [x,
                // ...] and [y, ...] give the list x, y. A response with no result member makes
                // obj["result"] null, and the loop throws.
                foreach (Newtonsoft.Json.Linq.JToken result in obj["result"])
                    words.Add(result[0].ToString());
                return words;
            }
        }

        /// <summary>
        /// 一个关键词的推荐结果列表
        /// </summary>
        private static ListView MiningList(System.Collections.Generic.List<string> words)
        {
            // Builds a new detail-view list for one keyword: a single 600-pixel column headed
            // 一级关键词, in 16-point Tahoma, with one row per word.
            ListView list = new ListView();
            list.View = View.Details;
            list.Columns.Add("一级关键词");
            list.Columns[0].Width = 600;
            list.Font = new System.Drawing.Font("Tahoma", 16F);
            foreach (string word in words)
                list.Items.Add(new ListViewItem(word));
            return list;
        }

        /// <summary>
        /// Runs off the UI thread, so every read or write of controls goes through Invoke. Invoke
        /// blocks until the UI thread has run the delegate, so the keyword is already read when
        /// SuggestKeywords is called.
        /// </summary>
        private void bw_Mining_DoWork(object sender, DoWorkEventArgs e)
        {
            MiningState mining = new MiningState { form = this };
            // checkedcount is read once, so ticking changes made during the run don't change how
            // many keywords it handles.
            Invoke(new MethodInvoker(mining.ReadCheckedCount));
            for (int kcount = 0; kcount < mining.checkedcount; kcount++)
            {
                // Each keyword gets its own tab state and keyword state, and kcount says which
                // checked entry to read.
                MiningTabState tabState = new MiningTabState { owner = mining, kcount = kcount };
                MiningKeywordState keywordState = new MiningKeywordState { owner = mining, tabState = tabState };
                Invoke(new MethodInvoker(keywordState.ReadKeyword));
                // The web request runs here on the worker thread, so the UI keeps responding while
                // it waits.
                System.Collections.Generic.List<string> words = SuggestKeywords(keywordState.bbkeyword);
                Invoke(new MethodInvoker(delegate
                {
                    // An empty suggestion list gets a placeholder tab. Otherwise lv1 is assigned
                    // right before AddKeywordTab, inside the same Invoke.
                    if (words.Count == 0)
                    {
                        tabState.AddEmptyKeywordTab();
                    }
                    else
                    {
                        lv1 = MiningList(words);
                        tabState.AddKeywordTab();
                    }
                }));
            }
        }

        private void bw_Mining_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Exceptions thrown in DoWork, such as a failed web request, arrive here and are shown
            // as a message. Tabs added before the failure stay.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
        }

        private void bw_mineadd_DoWork(object sender, DoWorkEventArgs e)
        {
            // Manual mining handles one keyword, read on the UI thread through Invoke.
            ManualMiningState manual = new ManualMiningState { form = this };
            Invoke(new MethodInvoker(manual.ReadKeyword));
            System.Collections.Generic.List<string> words = SuggestKeywords(manual.bbkeyword);
            // When the service returns nothing, 该关键词暂无推荐 becomes the only word, so a tab is still
            // added.
            if (words.Count == 0)
                words.Add("该关键词暂无推荐");
            Invoke(new MethodInvoker(delegate
            {
                lv1 = MiningList(words);
                manual.AddKeywordTab();
            }));
        }

        //===================================全面诊断和流量变化===================================//

        private void button8_Click(object sender, EventArgs e)
        {//重新体检
            // Re-running the check reuses button1_Click, including its idle check and its resets.
            button1_Click(sender, e);
        }

        private void button4_Click(object sender, EventArgs e)
        {//选择日期
            tabControl.SelectedTab = tab_XuanZeRiQi;
        }

        private void ie_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Both browsers count into the same completecount, so Judge(ie, times) counts loads
            // from either one.
            completecount++;
        }

        private void ie2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            completecount++;
        }

        private void ClearData_Click(object sender, EventArgs e)
        {//清除软件历史数据
            // Deletes the local Access file that the comparison reads. Until new data exists,
            // later comparisons fall into the message asking for a full diagnosis. The
            // confirmation appears even when there was no file.
            if (System.IO.File.Exists("data/jn_data.mdb"))
                System.IO.File.Delete("data/jn_data.mdb");
            MessageBox.Show("历史数据已清除");
        }

        /// <summary>
        /// The handlers below have empty bodies, so events routed to them have no effect.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) { }
        private void button_ChaXunHuoQu_EnabledChanged(object sender, EventArgs e) { }
        private void button_XuanZeStop_EnabledChanged(object sender, EventArgs e) { }
        private void label_HuoQu_BaoBeiLianJie_Click(object sender, EventArgs e) { }
        private void label_ChaXun_ChaXun_Click(object sender, EventArgs e) { }
        private void label_ChaXun_Pages_Click(object sender, EventArgs e) { }
        private void label_XuanZeZhengZaiChaXun_Click(object sender, EventArgs e) { }
        private void label5_Click(object sender, EventArgs e) { }
        private void label8_Click(object sender, EventArgs e) { }
        private void label_BaoBeiYiLiu_QingShuRu_Click(object sender, EventArgs e) { }
        private void label_ChaXun_State_Click(object sender, EventArgs e) { }
        private void label_PiPei_PiPei_Click(object sender, EventArgs e) { }
        private void label_yinliu_tishi_Click(object sender, EventArgs e) { }
        private void listView_Result2_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e) { }
        private void listView_Result2_SelectedIndexChanged(object sender, EventArgs e) { }
        private void listView_DianPuZuanShiCi_ColumnClick(object sender, ColumnClickEventArgs e) { }
        private void listView_HuoQu_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) { }
        private void listView_HuoQu_SelectedIndexChanged(object sender, EventArgs e) { }
        private void listView_KaWei_Center_SelectedIndexChanged(object sender, EventArgs e) { }
        private void pictureBox1_Click(object sender, EventArgs e) { }
        private void pictureBox3_Click(object sender, EventArgs e) { }
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) { }
        private void tab_BaoBeiYinLiu_Click(object sender, EventArgs e) { }
        private void tab_BianHua_Click(object sender, EventArgs e) { }
        private void tab_HuoQu_Click(object sender, EventArgs e) { }
        private void tab_DianPuZuanShiCi_Click(object sender, EventArgs e) { }
        private void user_Click(object sender, EventArgs e) { }
 }
}
