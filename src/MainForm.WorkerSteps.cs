/*
 * Drives a WinForms diagnosis and keyword tool by writing progress rows, status text and a running
 * score into the form's controls. The diagnosis steps each append an outline row to
 * ListView_ZongHe. StartDiagnosis resets the score to 100, and the score classes later subtract
 * from it. Small nested state classes each keep a reference to the form, or to an owner state that
 * has one, plus the working values of one task. Their methods read from or write to list views,
 * labels and tabs, so every one of them touches controls and must run on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Practice1
{
    public partial class MainForm : Office2007Form
    {
        #region "全面诊断"

        /// <summary>
        /// First step of the diagnosis sequence: resets the score label to "100", the base the
        /// score classes below subtract from, and opens the outline with its first two rows. A row
        /// with five leading spaces and image index 2 opens a group; later rows with nine spaces
        /// and image index 0 are steps inside that group.
        /// </summary>
        private void StartDiagnosis()
        {//开始诊断
            score.Text = "100";
            ListView_ZongHe.Items.Add("开始全面诊断", 2);
            ListView_ZongHe.Items.Add("     分析店铺流量来源", 2);
            nowcheck.Text = "开始全面诊断，正在分析店铺流量来源。。。。";
            label2.Text = "当前检查项：";
        }

        private void AddTaobaoSearchSource()
        {//分析淘宝搜索来源
            // Appends a nine-space step row under the traffic-source group that StartDiagnosis
            // opened.
            ListView_ZongHe.Items.Add("         分析淘宝搜索来源", 0);//1
        }

        private void AddSellerCartSource()
        {//卖家购物车来源
            ListView_ZongHe.Items.Add("         分析卖家购物车来源", 0);//2
            // Scrolls the list so the row just appended, always the last one, stays in view as
            // steps accumulate.
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();   
        }

        private void AddTaobaoCategorySource()
        {//淘宝类目来源
            ListView_ZongHe.Items.Add("         分析淘宝类目来源", 0);//3
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();   
        }

        private void AddTaobaoOtherSource()
        {//淘宝站内其他来源
            ListView_ZongHe.Items.Add("         分析淘宝站内其他来源", 0);//4
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
        }

        private void AddTaobaoHomeSource()
        {//淘宝首页来源
            ListView_ZongHe.Items.Add("         分析淘宝首页来源", 0);//5
             ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
        }

        private void AddWangwangSource()
        {//阿里旺旺非广告流量来源
            ListView_ZongHe.Items.Add("         分析阿里旺旺非广告流量来源", 0);//6
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
        }

        private void AddShopSearchSource()
        {//淘宝店铺搜索流量来源
            ListView_ZongHe.Items.Add("         分析淘宝店铺搜索流量来源", 0);//7
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
        }

        /// <summary>
        /// Changes only the status label and adds no outline row.
        /// </summary>
        private void ShowTodayRegionSource()
        {//获取店铺今天地区流量来源
            nowcheck.Text = "正在获取店铺今天地区流量来源";
        }

        private void AddTaobaokeSource()
        {//淘宝客流量来源
            ListView_ZongHe.Items.Add("         分析淘宝客流量来源", 0);//9
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
          
        }

        private void AddShopFavoriteSource()
        {//店铺收藏流量来源
            ListView_ZongHe.Items.Add("         分析店铺收藏流量来源", 0);//10
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
        }

        /// <summary>
        /// Opens a new five-space group with image index 2; the item-traffic steps that follow sit
        /// under it.
        /// </summary>
        private void AddItemTrafficSource()
        {//分析宝贝流量来源
            ListView_ZongHe.Items.Add("     分析宝贝流量来源", 2);//11
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible();  
        }

        private void AddItemSearchSource()
        {//分析宝贝流量淘宝搜索来源
         ListView_ZongHe.Items.Add("         分析宝贝流量淘宝搜索来源", 0);//12
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemCategorySource()
        {// 分析宝贝流量淘宝类目来源
            ListView_ZongHe.Items.Add("         分析宝贝流量淘宝类目来源", 0);//13
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemCartSource()
        {//分析宝贝流量购物车来源
         ListView_ZongHe.Items.Add("         分析宝贝流量购物车来源", 0);//14
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemThroughTrainSource()
        {// 分析宝贝流量直通车来源
            ListView_ZongHe.Items.Add("         分析宝贝流量直通车来源", 0);//15
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
        }

      

        private void AddItemDirectSource()
        {//分析宝贝流量直接访问来源
            ListView_ZongHe.Items.Add("         分析宝贝流量直接访问来源", 0);//16
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemTaobaokeSource()
        {//分析宝贝流量淘宝客来源
            ListView_ZongHe.Items.Add("         分析宝贝流量淘宝客来源", 0);//17
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
          
        }

        /// <summary>
        /// Starts the regional-visits group, the same way AddItemTrafficSource starts its group.
        /// </summary>
        private void AddShopRegionVisits()
        {//分析店铺地区访问情况
            ListView_ZongHe.Items.Add("     分析店铺地区访问情况", 2);//31
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
        }

        private void AddRegionVisits()
        {//分析各地访问情况
            ListView_ZongHe.Items.Add("         分析各地访问情况", 0);//32
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 
          
        }

        /// <summary>
        /// Starts the keyword-traffic group; the item, home page and category steps after it are
        /// appended beneath it.
        /// </summary>
        private void AddShopKeywordTraffic()
        {//分析店铺关键词流量情况
           ListView_ZongHe.Items.Add("     分析店铺关键词流量情况", 2);//33
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemVisits()
        {//分析店铺宝贝访问量
        ListView_ZongHe.Items.Add("         分析店铺宝贝访问量", 0);//34
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemBounceRate()
        {//分析店铺宝贝跳失率
            ListView_ZongHe.Items.Add("         分析店铺宝贝跳失率", 0);//35
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemSalesAmount()
        {//分析宝贝成交金额
           ListView_ZongHe.Items.Add("         分析宝贝成交金额", 0);//36
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddItemSalesCount()
        {//分析宝贝成交笔数
        ListView_ZongHe.Items.Add("         分析宝贝成交笔数", 0);//37
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }
   
        private void AddHomeVisits()
        {//分析店铺首页访问量
          ListView_ZongHe.Items.Add("         分析店铺首页访问量", 0);//38
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddHomeClicks()
        {//分析店铺首页点击量
         ListView_ZongHe.Items.Add("         分析店铺首页点击量", 0);//39
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddHomeBounceRate()
        {//分析店铺首页跳失率
            ListView_ZongHe.Items.Add("         分析店铺首页跳失率", 0);//40
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        private void AddCategoryClicks()
        {//分析店铺类目点击量
         ListView_ZongHe.Items.Add("         分析店铺类目点击量", 0);//41
            ListView_ZongHe.Items[ListView_ZongHe.Items.Count - 1].EnsureVisible(); 

        }

        #endregion

        #region"获取宝贝资料"
        /// <summary>
        /// Static and shared by every MainForm instance; CollectRowState.AddResultRow compares each
        /// collected bbid against it to detect the user's own item.
        /// </summary>
        private static string mybaobeiid = "";//宝贝ID
        private static string mybaobeimingzi = "";//宝贝名字
        private static string mybaobeixiajiashijian = "";//宝贝下架时间

        #endregion
        #region"核心排名"
         private static ArrayList LEVEL = new ArrayList();//关键词层次检查
        /// <summary>
        /// Working values for fetching one item link: ReadItemLink fills bburl and strid from the
        /// form, and the caller must set items before AddItem adds it to listView_HuoQu.
        /// </summary>
        private sealed class FetchItemState
        {
            public string bburl;
            public MatchCollection strid;
            public ListViewItem items;
            public MainForm form;

            public void ReadItemLink()
            {
                form.label_HuoQu_DengDaiTiShi.Text = "获取中";
                bburl = form.textBox_HuoQu_BaoBeiLianJie.Text;
                // Collects every "id=" followed by ten or more digits, so "id=12345678901" matches
                // and "id=123" does not; with no match the collection is empty rather than null.
                strid = Regex.Matches(bburl, @"id=\d{10}\d*");
            }

            public void AddItem()
            {
                form.listView_HuoQu.Items.Add(items);
            }
        }

        /// <summary>
        /// Holds the current row count of listView_HuoQu, read through the form reached from the
        /// owning FetchItemState.
        /// </summary>
        private sealed class FetchItemCountState
        {
            public FetchItemState owner;
            public int mynumber;

            public void ReadItemCount()
            {
                mynumber = owner.form.listView_HuoQu.Items.Count;
            }
        }
        #endregion
        #region "流量采集"

        


        /// <summary>
        /// Shared state for one collection run. xuhao numbers the result rows, pagecheckstate
        /// becomes -1 once the user's item turns up, and timecoll must hold at least three strings
        /// for AddResultRow.
        /// </summary>
        private sealed class CollectState
        {
           public int pagecheckstate;
           public int xuhao;
           public string KeyWord;
           public int mycount;
           public string[] timecoll;
            public MainForm form;
          
            public void ReadCheckedCount()
            {

                mycount = form.listView_XuanZe.CheckedItems.Count;
            }

        }

        /// <summary>
        /// Works on the aa-th checked keyword of listView_XuanZe and places its results in the tab
        /// with that same index.
        /// </summary>
        private sealed class CollectKeywordState
        {
            public CollectState owner;
            public int aa;

            public void AddKeywordTab()
            {
                owner.form.tabControl_XuanZe.TabPages.Add(owner.form.listView_XuanZe.CheckedItems[aa].SubItems[1].Text);
                // Selects TabPages[aa], so the tabs must be created in checked order starting from
                // an empty control; only then is the tab just added found at index aa.
                owner.form.tabControl_XuanZe.SelectedTab = owner.form.tabControl_XuanZe.TabPages[aa];

            }

            public void AddResultList()
            {
                // The form has a single listview control, and a control can have only one parent,
                // so adding it here moves it out of whichever tab held it before.
                owner.form.tabControl_XuanZe.TabPages[aa].Controls.Add(owner.form.listview);
            }

            public void ShowKeyword()
            {
                // Stores the keyword on the owning CollectState so later row and page states see
                // the current keyword.
                owner.KeyWord = owner.form.listView_XuanZe.CheckedItems[aa].SubItems[1].Text;

                owner.form.label_XuanZe_GuanJianCi.Text = owner.KeyWord;
            }


        }
        private sealed class CollectPageState
        {
            public CollectKeywordState keywordState;
            public CollectState owner;
            public int pg;

            public void ReadPageCount()
            {
                // The page count comes from a text box; if the text isn't an integer, TryParse
                // leaves pg at 0.
                int.TryParse(owner.form.textBox_ChaXun_ChaXun.Text, out pg);
            }
        }



        /// <summary>
        /// Builds one result row from values the caller sets (bbid, baobeiweizhi, s4, s5) plus the
        /// run's shared timecoll.
        /// </summary>
        private sealed class CollectRowState
        {
            public CollectPageState pageState;
            public CollectKeywordState keywordState;
            public CollectState owner;
            public string bbid;
            public string baobeiweizhi;
            public string s4;
            public string s5;
            public void AddResultRow()
            {
                // Incremented before use, so with xuhao starting at its default 0 the first row is
                // numbered 1.
                owner.xuhao++;
                ListViewItem coll = new ListViewItem(owner.xuhao.ToString());
                coll.SubItems.Add(baobeiweizhi);
                coll.SubItems.Add(s4);
                coll.SubItems.Add(s5);
                // The columns take timecoll in the order 1, 0, 2, so the array needs at least
                // three elements or this throws IndexOutOfRangeException.
                coll.SubItems.Add(owner.timecoll[1]);
                coll.SubItems.Add(owner.timecoll[0]);
                coll.SubItems.Add(owner.timecoll[2]);
                owner.form.listview.Items.Add(coll);
                owner.form.listview.Items[owner.form.listview.Items.Count - 1].EnsureVisible();  
                // A row whose bbid equals the static mybaobeiid is the user's own item. It is
                // marked by setting pagecheckstate to -1 and turning the first six cells red; the
                // row has seven cells, so the last one (timecoll[2]) keeps its color.
                if (bbid==MainForm.mybaobeiid)
                {
                    owner.pagecheckstate = -1;

                    for (int i = 0; i < 6; i++)
                    {
                        coll.SubItems[i].ForeColor = Color.Red;
                    }
                }
            }
        }



        /// <summary>
        /// Adds one to a counter cell of listView_KaWei_Center chosen by myrow (row) and myweek
        /// (column).
        /// </summary>
        private sealed class SlotCountState//卡位系统赋值
        {
            public CollectRowState rowState;
            public CollectPageState pageState;
            public CollectKeywordState keywordState;
            public CollectState owner;
            public int myweek;
            public int mynumber;
            public int myrow;
            public string mynumbers;


            public void IncrementSlotCount()
            {
                mynumbers = owner.form.listView_KaWei_Center.Items[myrow].SubItems[myweek].Text;
                // The cell must hold integer text; empty or non-numeric text makes int.Parse throw
                // FormatException. For example, "3" becomes 4 and is written back as "4".
                mynumber = int.Parse(mynumbers);
                mynumber++;
                owner.form.listView_KaWei_Center.Items[myrow].SubItems[myweek].Text = mynumber.ToString();

            }
        }
        #endregion

        #region "关键词查询"

        /// <summary>
        /// Shared state for a rank query: the item link text and the number of checked rows in
        /// listView_ChaXun, which callers can use as the loop bound for j.
        /// </summary>
        private sealed class RankQueryState
        {
            public string loginurl1;
            public int chaxunlist;
            public MainForm form;

            public void ReadItemLink()
            {
                loginurl1 = form.textBox_HuoQu_BaoBeiLianJie.Text;
            }



            public void ReadCheckedCount()
            {
                chaxunlist = form.listView_ChaXun.CheckedItems.Count;
            }
        }

        /// <summary>
        /// j is a position among the checked rows of listView_ChaXun, not an index into all of its
        /// Items.
        /// </summary>
        private sealed class RankQueryRowState
        {
            public RankQueryState owner;
            public int j;
            public void ShowNotFound()
            {
                // Column 2 holds the rank or status text for the row.
                owner.form.listView_ChaXun.CheckedItems[j].SubItems[2].Text = "未搜索到当前排名";
            }
        }

        private sealed class RankQueryItemState
        {
            public RankQueryRowState rowState;
            public RankQueryState owner;
            public ListViewItem coll;
            public string sss;

            public void ShowQuerying()
            {
                // Keeps the checked row in coll and then maps the checked position to its real
                // index. For example, with rows 1 and 3 checked, j = 1 gives Index 3, so Items[3]
                // is the row updated.
                coll = owner.form.listView_ChaXun.CheckedItems[rowState.j];
                int zjj = owner.form.listView_ChaXun.CheckedItems[rowState.j].Index;
                owner.form.listView_ChaXun.Items[zjj].SubItems[2].Text = "查询中...";
            }

            public void ReadRankText()
            {
                // Reads back the status column of the same checked row, which can be the text
                // ShowQuerying just wrote.
                sss = owner.form.listView_ChaXun.CheckedItems[rowState.j].SubItems[2].Text;
            }
        }

        private sealed class RankResultState
        {
            public RankQueryItemState itemState;
            public RankQueryRowState rowState;
            public RankQueryState owner;
            public string s3;
            public void ShowRank()
            {
                // Maps the checked position to an Items index the same way as ShowQuerying, then
                // writes the rank text s3 the caller supplies.
                int zjj = owner.form.listView_ChaXun.CheckedItems[rowState.j].Index;
                owner.form.listView_ChaXun.Items[zjj].SubItems[2].Text = s3;
            }
        }
        #endregion

        #region"宝贝流量来源查询"

        /// <summary>
        /// State for looking up one item's traffic sources. ReadSourceLink shows a waiting message
        /// and takes the link; items is the row that ItemSourceRowState fills.
        /// </summary>
        private sealed class ItemSourceState
        {
            public string bburl;
            public ListViewItem items;
            public MainForm form;

            public void ReadSourceLink()
            {
                form.label_yinliu_tishi.Text = "获取中，请稍候...";
                bburl = form.textBox_baobeiyinliu.Text;
            }
        }

        /// <summary>
        /// list is a JSON array of records, and index names the fields to show, in column order.
        /// </summary>
        private sealed class ItemSourceDataState
        {
            public JToken list;
            public string[] index;
        }

        private sealed class ItemSourceRowState
        {
            public ItemSourceDataState data;
            public ItemSourceState owner;
            public int m;
            /// <summary>
            /// For record m, appends the value of each field named in data.index as a subitem of
            /// owner.items, then adds the row. owner.items needs to be a fresh ListViewItem for
            /// each row, because a ListViewItem can belong to only one list and its subitems keep
            /// growing. A field missing from the record yields a null JToken, so its ToString call
            /// throws.
            /// </summary>
            public void AddSourceRow()
            {
                for (int j = 0; j < data.index.Length; j++)
                {
                    owner.items.SubItems.Add(data.list[m][data.index[j]].ToString());
                }

                owner.form.listView_BaoBeiYinLiu_BaoBei.Items.Add(owner.items);
            }
        }

        /// <summary>
        /// Shared state for walking listView_DianPuZuanShiCi row by row. chaxun and loginurl hold
        /// the keyword and search address for the current row.
        /// </summary>
        private sealed class DiamondWordState
        {
            public int itemCount;
            public string chaxun;
            public string loginurl;
            public MainForm form;

            public void ReadItemCount()
            {
                itemCount = form.listView_DianPuZuanShiCi.Items.Count;

            }
        }



        private sealed class DiamondWordRowState
        {
            public DiamondWordState owner;
            public int i;
            /// <summary>
            /// For row i, reads the keyword from column 0, shows it in the progress label, and
            /// builds a search address sorted by sales. The keyword is appended to the query string
            /// as it stands.
            /// </summary>
            public void ShowKeywordProgress()
            {
                owner.chaxun = owner.form.listView_DianPuZuanShiCi.Items[i].SubItems[0].Text;
                owner.form.label_ZuanShiCi.Text = "正在获取关键词" + owner.chaxun + "的信息，请稍等...";
                owner.loginurl = "http://s.taobao.com/search?&sort=sale-desc&q=" + owner.form.listView_DianPuZuanShiCi.Items[i].SubItems[0].Text;
            }
        }

        private sealed class DiamondWordResultState
        {
            public DiamondWordRowState rowState;
            public DiamondWordState owner;
            public string SS;
            public void ShowResult()
            {
                // Column 2 of row i receives the result text SS set by the caller.
                owner.form.listView_DianPuZuanShiCi.Items[rowState.i].SubItems[2].Text = SS;
            }
        }

        private sealed class DiamondWordStringState
        {
            public DiamondWordState owner;
            public string n;
            public int k;
            public string[] ZuanShiCistring;

            /// <summary>
            /// k serves as both the row index and the array index, so ZuanShiCistring needs at
            /// least k + 1 entries and row k must exist.
            /// </summary>
            public void ShowWordString()
            {
                owner.form.listView_DianPuZuanShiCi.Items[k].SubItems[3].Text = ZuanShiCistring[k];
            }
        }



        #endregion

        #region "直通车数据"

        /// <summary>
        /// Copies column 1 of row i into the shared DiamondWordStringState, so n holds that row's
        /// word for the next step.
        /// </summary>
        private sealed class ThroughTrainState//直通车数据
        {
            public DiamondWordStringState stringState;
            public DiamondWordState owner;
            public int i;
            public void ReadWord()
            {
                stringState.n = owner.form.listView_DianPuZuanShiCi.Items[i].SubItems[1].Text;
            }
        }


        #region"中文图表"

        /// <summary>
        /// count is a number of days back from today. With count = 1 the label shows yesterday's
        /// date as yyyy-MM-dd.
        /// </summary>
        private sealed class ShopTrafficDayState
        {
            public int count;
            public MainForm form;
            public void ShowProgress()
            {
                form.nowcheck.Text = "正在分析" + System.DateTime.Now.AddDays(-count).ToString("yyyy-MM-dd") + "的店铺流量情况";
            }
        }

        private sealed class ShopTrafficScoreState
        {
            public ShopTrafficDayState owner;
            public int ad;
            public int ad1;
            public int ad2;

            /// <summary>
            /// Adds its outline step, then subtracts from the score when ad is below 30. The
            /// deduction is 20 if ad1 and ad2 are also below 30, 12 if only ad1 is, and 5 if ad1 is
            /// 30 or more. For example, ad = 10 and ad1 = 40 turn a score of 100 into 95. If ad is
            /// 30 or more, the score is unchanged. The score is not bounded here.
            /// </summary>
            public void AddThroughTrainScore()
            {
                owner.form.ListView_ZongHe.Items.Add("         分析直通车流量来源", 0);
                owner.form.ListView_ZongHe.Items[owner.form.ListView_ZongHe.Items.Count - 1].EnsureVisible();
                if (ad < 30)
                {
                    int kk;
                    if (ad1 < 30)
                    {
                        if (ad2 < 30)
                        {
                            // Parses the score label back from text each time, so it must still
                            // hold an integer or int.Parse throws.
                            kk = int.Parse(owner.form.score.Text) - 20;
                            owner.form.score.Text = kk.ToString();
                        }
                        else
                        {
                            kk = int.Parse(owner.form.score.Text) - 12;
                            owner.form.score.Text = kk.ToString();
                        }
                    }
                    else
                    {
                        kk = int.Parse(owner.form.score.Text) - 5;
                        owner.form.score.Text = kk.ToString();
                    }

                }


            }

        }

        private sealed class KeywordTrafficDayState
        {
            public int count;
            public MainForm form;
            public void ShowProgress()
            {
                form.nowcheck.Text = "正在分析" + System.DateTime.Now.AddDays(-count).ToString("yyyy-MM-dd") + "的店铺关键词流量来源";
            }
        }

        private sealed class KeywordTrafficScoreState
        {
            public KeywordTrafficDayState owner;
            public int h;
            public int h1;
            public int h2;
            /// <summary>
            /// Same scoring tree as AddThroughTrainScore, but with a threshold of 20 on h, h1 and
            /// h2. For example, h = 5, h1 = 10 and h2 = 25 subtract 12.
            /// </summary>
            public void AddItemClickScore()
            {
                owner.form.ListView_ZongHe.Items.Add("         分析店铺宝贝点击量", 0);
                owner.form.ListView_ZongHe.Items[owner.form.ListView_ZongHe.Items.Count - 1].EnsureVisible();
                if (h < 20)
                {
                    int kk;
                    if (h1 < 20)
                    {
                        if (h2 < 20)
                        {
                            kk = int.Parse(owner.form.score.Text) - 20;
                            owner.form.score.Text = kk.ToString();
                        }
                        else
                        {
                            kk = int.Parse(owner.form.score.Text) - 12;
                            owner.form.score.Text = kk.ToString();
                        }
                    }
                    else
                    {
                        kk = int.Parse(owner.form.score.Text) - 5;
                        owner.form.score.Text = kk.ToString();
                    }

                }


            }

        }

        private sealed class ShopSummaryDayState
        {
            public int count;
        }

        private sealed class ShopSummaryScoreState
        {
            public ShopSummaryDayState dayState;
            public int h;
            public int h1;
            public int h2;
            public MainForm form;
            /// <summary>
            /// Same three-level deduction with its own thresholds: h below 9, then h1 and h2 below
            /// 14. For example, h = 8, h1 = 13 and h2 = 13 subtract 20, while h = 9 subtracts
            /// nothing.
            /// </summary>
            public void AddSummaryScore()
            {
                form.ListView_ZongHe.Items.Add("         分析店铺综合情况", 0);
                form.ListView_ZongHe.Items[form.ListView_ZongHe.Items.Count - 1].EnsureVisible();
                if (h < 9)
                {
                    int kk;
                    if (h1 < 14)
                    {
                        if (h2 < 14)
                        {
                            kk = int.Parse(form.score.Text) - 20;
                            form.score.Text = kk.ToString();
                        }
                        else
                        {
                            kk = int.Parse(form.score.Text) - 12;
                            form.score.Text = kk.ToString();
                        }
                    }
                    else
                    {
                        kk = int.Parse(form.score.Text) - 5;
                        form.score.Text = kk.ToString();
                    }

                }


            }

        }

        private sealed class ItemDetailProgressState
        {
            public ShopSummaryScoreState scoreState;
            public ShopSummaryDayState dayState;
            public int j;
            public void ShowProgress()
            {
                // Shows the item number one-based (j + 1) and takes its date from the shared
                // ShopSummaryDayState count.
                scoreState.form.nowcheck.Text = "正在分析" + System.DateTime.Now.AddDays(-dayState.count).ToString("yyyy-MM-dd") + "第" + (j + 1) + "件宝贝的流量细分来源";
            }
        }
        #endregion
        #endregion
        #region "挖词工具"

        /// <summary>
        /// Holds how many rows are checked in listView_DianPuZuanShiCi; callers can use it as the
        /// bound for kcount in MiningTabState.
        /// </summary>
        private sealed class MiningState
        {
            public MainForm form;
            public int checkedcount;
            public void ReadCheckedCount()
            {
                checkedcount = form.listView_DianPuZuanShiCi.CheckedItems.Count;
            }
        }

        private sealed class MiningTabState
        {
            public MiningState owner;
            public int kcount;
            /// <summary>
            /// Reuses the form's existing lv1, which must already be built and filled, and wraps it
            /// in a new tab titled with the kcount-th checked keyword. The 1-by-40 pixel image list
            /// makes each details row 40 pixels tall without a visible icon. Tag records kcount so
            /// the list can be matched back to its keyword.
            /// </summary>
            public void AddKeywordTab()
            {

                owner.form.tabpage = new TabPage();
                owner.form.tabpage.Text = owner.form.listView_DianPuZuanShiCi.CheckedItems[kcount].SubItems[0].Text;
                ImageList imgList = new ImageList();
                imgList.ImageSize = new Size(1, 40);
                owner.form.lv1.SmallImageList = imgList;
                owner.form.lv1.Location = new Point(0, 0);
                owner.form.tabpage.Controls.Add(owner.form.lv1);
                owner.form.lv1.Size = new Size(600, 620);
                owner.form.lv1.Tag = kcount;
                owner.form.tabControl_Mining.Controls.Add(owner.form.tabpage);
                // Raises the list above any other control on the new tab page.
                owner.form.lv1.BringToFront();
            }

            public void AddEmptyKeywordTab()
            {
                // Replaces lv1 with a new one-column list holding a single placeholder row. The
                // tab is then built exactly as in AddKeywordTab.
                owner.form.lv1 = new ListView();
                owner.form.lv1.View = View.Details;

                owner.form.lv1.Columns.Add("一级关键词");
                owner.form.lv1.Columns[0].Width = 600;
                owner.form.lv1.Font = new System.Drawing.Font("Tahoma", 16F);
                ListViewItem items7 = new ListViewItem("该关键词暂无推荐");
                owner.form.lv1.Items.Add(items7);
                owner.form.tabpage = new TabPage();
                owner.form.tabpage.Text = owner.form.listView_DianPuZuanShiCi.CheckedItems[kcount].SubItems[0].Text;
                ImageList imgList = new ImageList();
                imgList.ImageSize = new Size(1, 40);
                owner.form.lv1.SmallImageList = imgList;
                owner.form.lv1.Location = new Point(0, 0);
                owner.form.tabpage.Controls.Add(owner.form.lv1);
                owner.form.lv1.Size = new Size(600, 620);
                owner.form.lv1.Tag = kcount;
                owner.form.tabControl_Mining.Controls.Add(owner.form.tabpage);
                owner.form.lv1.BringToFront();
            }


        }

        private sealed class MiningKeywordState
        {
            public MiningTabState tabState;
            public MiningState owner;
            public string bbkeyword;
            public void ReadKeyword()
            {
                // Reads the same checked keyword that MiningTabState uses, by sharing its kcount.
                bbkeyword = owner.form.listView_DianPuZuanShiCi.CheckedItems[tabState.kcount].SubItems[0].Text;
            }
        }


        private sealed class ManualMiningState//手动输入关键词
        {
            public string bbkeyword;
            public MainForm form;
            /// <summary>
            /// ReadKeyword must run before AddKeywordTab, which uses bbkeyword as the tab title.
            /// </summary>
            public void ReadKeyword()
            {
                bbkeyword = form.textBox_Mining.Text;
            }

            public void AddKeywordTab()
            {
                form.tabpage = new TabPage();
                form.tabpage.Text = bbkeyword;
                ImageList imgList = new ImageList();
                imgList.ImageSize = new Size(1, 40);
                form.lv1.SmallImageList = imgList;
                form.lv1.View = View.Details;
                form.lv1.Location = new Point(0, 0);
                form.tabpage.Controls.Add(form.lv1);
                form.lv1.Size = new Size(600, 620);

                form.lv1.Tag = form.tabControl_Mining.TabPages.Count;
                form.tabControl_Mining.Controls.Add(form.tabpage);
                form.tabControl_Mining.SelectedIndex = form.tabControl_Mining.TabCount - 1;
                form.lv1.BringToFront();
            }
        }
        #endregion
    }
}
