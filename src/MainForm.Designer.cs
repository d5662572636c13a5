using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Practice1
{
    public partial class MainForm : Office2007Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("");

            this.tab_XuanZe = new System.Windows.Forms.TabPage();
            this.label_xuanze_mingzi = new System.Windows.Forms.Label();
            this.button_XuanZe_Next = new System.Windows.Forms.Button();
            this.groupBox_XuanZe1 = new System.Windows.Forms.GroupBox();
            this.listView_XuanZe = new System.Windows.Forms.ListView();
            this.XuanZe_XuHao = new System.Windows.Forms.ColumnHeader();
            this.XuanZe_GuanJianCi1 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_XuanZe2 = new System.Windows.Forms.GroupBox();
            this.label_XuanZe_TiShiXinXi = new System.Windows.Forms.Label();
            this.tabControl_XuanZe = new System.Windows.Forms.TabControl();
            this.button_ChaXunHuoQu = new System.Windows.Forms.Button();
            this.label_XuanZe_GuanJianCi = new System.Windows.Forms.Label();
            this.button_XuanZeStop = new System.Windows.Forms.Button();
            this.label_XuanZeZhengZaiChaXun = new System.Windows.Forms.Label();
            this.tab_ChaXun = new System.Windows.Forms.TabPage();
            this.listView_ChaXun = new System.Windows.Forms.ListView();
            this.ChaXun_XuHao = new System.Windows.Forms.ColumnHeader();
            this.ChaXun_GuanJianCi = new System.Windows.Forms.ColumnHeader();
            this.ChaXun_PaiMing = new System.Windows.Forms.ColumnHeader();
            this.label_ChaXun_ChaXun = new System.Windows.Forms.Label();
            this.groupBox_ChaXun = new System.Windows.Forms.GroupBox();
            this.label_chaxun_name = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button_ChaXun_Next = new System.Windows.Forms.Button();
            this.label_ChaXun_Pages = new System.Windows.Forms.Label();
            this.textBox_ChaXun_ChaXun = new System.Windows.Forms.TextBox();
            this.checkBox_ChaXun_QuanXuan = new System.Windows.Forms.CheckBox();
            this.button_ChaXun_RenQi = new System.Windows.Forms.Button();
            this.button_ChaXun_Stop = new System.Windows.Forms.Button();
            this.label_ChaXun_State = new System.Windows.Forms.Label();
            this.button_ChaXun_ShouDongChaXun = new System.Windows.Forms.Button();
            this.textBox_ChaXun_ShouDongChaXun = new System.Windows.Forms.TextBox();
            this.tab_HuoQu = new System.Windows.Forms.TabPage();
            this.groupBox_HuoQu = new System.Windows.Forms.GroupBox();
            this.label_huoqu_name = new System.Windows.Forms.Label();
            this.listView_HuoQu = new System.Windows.Forms.ListView();
            this.HuoQu_XuHao = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_GuanJianCi = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_PingJunSouSuoPaiMing = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_ZhanXianLiang = new System.Windows.Forms.ColumnHeader();
            this.HuoQU_DianJiLiang = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_DianJiLv = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_RuDianCiShu = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_FangKeShu = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_FangWenShenDu = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_TiaoShiLv = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_ChengJiaoKeHuShu = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_ChengJiaoJianShu = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_ChengJiaoJinE = new System.Windows.Forms.ColumnHeader();
            this.HuoQu_ChengJiaoZhuanHuaLv = new System.Windows.Forms.ColumnHeader();
            this.label_HuoQu_DengDaiTiShi = new System.Windows.Forms.Label();
            this.button_HuoQu_TingZhi = new System.Windows.Forms.Button();
            this.textBox_HuoQu_BaoBeiLianJie = new System.Windows.Forms.TextBox();
            this.checkBox_HuoQu = new System.Windows.Forms.CheckBox();
            this.button_HuoQu_Next = new System.Windows.Forms.Button();
            this.button_HuoQu_HuoQuBaoBeiXinXi = new System.Windows.Forms.Button();
            this.label_HuoQu_BaoBeiLianJie = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tab_SheZhi = new System.Windows.Forms.TabPage();
            this.label_shezhi_name = new System.Windows.Forms.Label();
            this.button_SheZhi_Next = new System.Windows.Forms.Button();
            this.groupBox_SheZhi_SheZhi = new System.Windows.Forms.GroupBox();
            this.checkBox_SheZhi_23 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_15 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_22 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_14 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_21 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_13 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_20 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_12 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_19 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_11 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_18 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_10 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_17 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_9 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_16 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_8 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_7 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_6 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_5 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_4 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_3 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_2 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_SheZhi_0 = new System.Windows.Forms.CheckBox();
            this.label_SheZhi_GaoFeng = new System.Windows.Forms.Label();
            this.tab_KaWei = new System.Windows.Forms.TabPage();
            this.groupBox_KaWei_KaWei = new System.Windows.Forms.GroupBox();
            this.listView_KaWei_Center = new System.Windows.Forms.ListView();
            this.KaWei_ShiJian = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZhouYi = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZhouEr = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZhouSan = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZhouSi = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZhouWu = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZhouLiu = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZhouRi = new System.Windows.Forms.ColumnHeader();
            this.KaWei_ZongJi = new System.Windows.Forms.ColumnHeader();
            this.groupBox_KaWei2 = new System.Windows.Forms.GroupBox();
            this.richTextBox_KaWei = new System.Windows.Forms.RichTextBox();
            this.button_KaWei_Next = new System.Windows.Forms.Button();
            this.tab_PiPei = new System.Windows.Forms.TabPage();
            this.groupBox_PiPei_PiPei = new System.Windows.Forms.GroupBox();
            this.groupBox_PiPei_SuoPi = new System.Windows.Forms.GroupBox();
            this.richTextBox_PiPei = new System.Windows.Forms.RichTextBox();
            this.label_PiPei_ChaXunBaoBeiXinXi = new System.Windows.Forms.Label();
            this.checkBox_PiPei_7 = new System.Windows.Forms.CheckBox();
            this.label_PiPei_ChaXun = new System.Windows.Forms.Label();
            this.checkBox_PiPei_6 = new System.Windows.Forms.CheckBox();
            this.checkBox_PiPei_5 = new System.Windows.Forms.CheckBox();
            this.label_PiPei_ShuoMing = new System.Windows.Forms.Label();
            this.checkBox_PiPei_4 = new System.Windows.Forms.CheckBox();
            this.checkBox_PiPei_3 = new System.Windows.Forms.CheckBox();
            this.checkBox_PiPei_2 = new System.Windows.Forms.CheckBox();
            this.label_PiPei_PiPei = new System.Windows.Forms.Label();
            this.checkBox_PiPei_1 = new System.Windows.Forms.CheckBox();
            this.groupBox_PiPei_ZuiYou = new System.Windows.Forms.GroupBox();
            this.richTextBox1_PiPei2 = new System.Windows.Forms.RichTextBox();
            this.button_PiPei_pipei = new System.Windows.Forms.Button();
            this.groupBox_PiPei_center = new System.Windows.Forms.GroupBox();
            this.tab_DianPu = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.tab_ChanPin = new System.Windows.Forms.TabPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tab_XuanZeRiQi = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.button_XuanZeRiQi_FenXi = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.tab_ZhuanHua = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tab_YunBeiFen = new System.Windows.Forms.TabPage();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tab_DianPu2 = new System.Windows.Forms.TabPage();
            this.button_Xia = new System.Windows.Forms.Button();
            this.nowcheck = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ListView_ZongHe = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ImgList = new System.Windows.Forms.ImageList(this.components);
            this.button6 = new System.Windows.Forms.Button();
            this.score = new System.Windows.Forms.Label();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tab_DianPu3 = new System.Windows.Forms.TabPage();
            this.ie2 = new System.Windows.Forms.WebBrowser();
            this.ie = new System.Windows.Forms.WebBrowser();
            this.button5 = new System.Windows.Forms.Button();
            this.tab_BaoBeiYinLiu = new System.Windows.Forms.TabPage();
            this.button7 = new System.Windows.Forms.Button();
            this.label_yinliu_tishi = new System.Windows.Forms.Label();
            this.button_BaoBeiYiLiu_Next = new System.Windows.Forms.Button();
            this.listView_BaoBeiYinLiu_BaoBei = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.button_BaoBeiYiLiu_YiJian = new System.Windows.Forms.Button();
            this.label_BaoBeiYiLiu_QingShuRu = new System.Windows.Forms.Label();
            this.textBox_baobeiyinliu = new System.Windows.Forms.TextBox();
            this.tab_DianPuZuanShiCi = new System.Windows.Forms.TabPage();
            this.button_GoMining = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label_ZuanShiCi = new System.Windows.Forms.Label();
            this.button_ZuanShiCi = new System.Windows.Forms.Button();
            this.listView_DianPuZuanShiCi = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label_DianPuZuoShiCi_DianPu = new System.Windows.Forms.Label();
            this.tab_BianHua = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listView_BianHua_GuanJianCi2 = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label_BianHua = new System.Windows.Forms.Label();
            this.listView_BianHua_DiQu = new System.Windows.Forms.ListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.listView_BianHua_GuanJianCi1 = new System.Windows.Forms.ListView();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.listView_BianHua_BaoBei = new System.Windows.Forms.ListView();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.listView_BianHua_Dianpu = new System.Windows.Forms.ListView();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Tab_Result2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.listView_Result2 = new System.Windows.Forms.ListView();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.tabPage_Mining = new System.Windows.Forms.TabPage();
            this.groupBox_Mining = new System.Windows.Forms.GroupBox();
            this.tabControl_Mining = new System.Windows.Forms.TabControl();
            this.button_miningadd = new System.Windows.Forms.Button();
            this.textBox_Mining = new System.Windows.Forms.TextBox();
            this.label1_mining_tishi = new System.Windows.Forms.Label();
            this.user = new DevComponents.DotNetBar.PanelEx();
            this.ClearData = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.UM = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.adv = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.bw_HuoQu = new System.ComponentModel.BackgroundWorker();
            this.bw_XuanZe = new System.ComponentModel.BackgroundWorker();
            this.bw_ChaXun = new System.ComponentModel.BackgroundWorker();
            this.bwyinliu = new System.ComponentModel.BackgroundWorker();
            this.bw_ZuanShi = new System.ComponentModel.BackgroundWorker();
            this.bw_QuanMianZhenDuan = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.yunbeifen = new System.Windows.Forms.Button();
            this.zhuanhuazhushou = new System.Windows.Forms.Button();
            this.chanpinzhushou = new System.Windows.Forms.Button();
            this.jingquexiajia = new System.Windows.Forms.Button();
            this.liuliangfenxi = new System.Windows.Forms.Button();
            this.biaotiyouhua = new System.Windows.Forms.Button();
            this.dianpuzhenduan = new System.Windows.Forms.Button();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.bw_Mining = new System.ComponentModel.BackgroundWorker();
            this.bw_mineadd = new System.ComponentModel.BackgroundWorker();

            this.tab_XuanZe.SuspendLayout();
            this.groupBox_XuanZe1.SuspendLayout();
            this.groupBox_XuanZe2.SuspendLayout();
            this.tab_ChaXun.SuspendLayout();
            this.groupBox_ChaXun.SuspendLayout();
            this.tab_HuoQu.SuspendLayout();
            this.groupBox_HuoQu.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tab_SheZhi.SuspendLayout();
            this.groupBox_SheZhi_SheZhi.SuspendLayout();
            this.tab_KaWei.SuspendLayout();
            this.groupBox_KaWei_KaWei.SuspendLayout();
            this.groupBox_KaWei2.SuspendLayout();
            this.tab_PiPei.SuspendLayout();
            this.groupBox_PiPei_PiPei.SuspendLayout();
            this.groupBox_PiPei_SuoPi.SuspendLayout();
            this.groupBox_PiPei_ZuiYou.SuspendLayout();
            this.tab_DianPu.SuspendLayout();
            this.tab_ChanPin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tab_XuanZeRiQi.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tab_ZhuanHua.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tab_YunBeiFen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tab_DianPu2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tab_DianPu3.SuspendLayout();
            this.tab_BaoBeiYinLiu.SuspendLayout();
            this.tab_DianPuZuanShiCi.SuspendLayout();
            this.tab_BianHua.SuspendLayout();
            this.Tab_Result2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage_Mining.SuspendLayout();
            this.groupBox_Mining.SuspendLayout();
            this.user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.adv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            //
            // tab_XuanZe
            //
            this.tab_XuanZe.Controls.Add(this.label_xuanze_mingzi);
            this.tab_XuanZe.Controls.Add(this.button_XuanZe_Next);
            this.tab_XuanZe.Controls.Add(this.groupBox_XuanZe1);
            this.tab_XuanZe.Controls.Add(this.groupBox_XuanZe2);
            this.tab_XuanZe.Location = new System.Drawing.Point(4, 40);
            this.tab_XuanZe.Margin = new System.Windows.Forms.Padding(4);
            this.tab_XuanZe.Name = "tab_XuanZe";
            this.tab_XuanZe.Padding = new System.Windows.Forms.Padding(4);
            this.tab_XuanZe.Size = new System.Drawing.Size(1150, 590);
            this.tab_XuanZe.TabIndex = 6;
            this.tab_XuanZe.Text = "选择关键词卡位";
            this.tab_XuanZe.UseVisualStyleBackColor = true;
            this.tab_XuanZe.Click += new System.EventHandler(this.tab_XuanZe_Click);
            //
            // label_xuanze_mingzi
            //
            this.label_xuanze_mingzi.AutoSize = true;
            this.label_xuanze_mingzi.Location = new System.Drawing.Point(24, 546);
            this.label_xuanze_mingzi.Name = "label_xuanze_mingzi";
            this.label_xuanze_mingzi.Size = new System.Drawing.Size(11, 12);
            this.label_xuanze_mingzi.TabIndex = 11;
            this.label_xuanze_mingzi.Text = " ";
            //
            // button_XuanZe_Next
            //
            this.button_XuanZe_Next.BackgroundImage = global::Practice1.Properties.Resources.nextButton;
            this.button_XuanZe_Next.FlatAppearance.BorderSize = 0;
            this.button_XuanZe_Next.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_XuanZe_Next.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button_XuanZe_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_XuanZe_Next.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_XuanZe_Next.Location = new System.Drawing.Point(1023, 522);
            this.button_XuanZe_Next.Margin = new System.Windows.Forms.Padding(4);
            this.button_XuanZe_Next.Name = "button_XuanZe_Next";
            this.button_XuanZe_Next.Size = new System.Drawing.Size(100, 60);
            this.button_XuanZe_Next.TabIndex = 10;
            this.button_XuanZe_Next.UseVisualStyleBackColor = true;
            this.button_XuanZe_Next.Click += new System.EventHandler(this.button_XuanZe_Next_Click);
            //
            // groupBox_XuanZe1
            //
            this.groupBox_XuanZe1.Controls.Add(this.listView_XuanZe);
            this.groupBox_XuanZe1.Location = new System.Drawing.Point(9, 18);
            this.groupBox_XuanZe1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_XuanZe1.Name = "groupBox_XuanZe1";
            this.groupBox_XuanZe1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_XuanZe1.Size = new System.Drawing.Size(326, 491);
            this.groupBox_XuanZe1.TabIndex = 8;
            this.groupBox_XuanZe1.TabStop = false;
            this.groupBox_XuanZe1.Text = "选择卡位的关键词";
            //
            // listView_XuanZe
            //
            this.listView_XuanZe.CheckBoxes = true;
            this.listView_XuanZe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.XuanZe_XuHao,
            this.XuanZe_GuanJianCi1});
            this.listView_XuanZe.Location = new System.Drawing.Point(9, 17);
            this.listView_XuanZe.Name = "listView_XuanZe";
            this.listView_XuanZe.Size = new System.Drawing.Size(306, 451);
            this.listView_XuanZe.TabIndex = 1;
            this.listView_XuanZe.UseCompatibleStateImageBehavior = false;
            this.listView_XuanZe.View = System.Windows.Forms.View.Details;
            //
            // XuanZe_XuHao
            //
            this.XuanZe_XuHao.Text = "序号";
            this.XuanZe_XuHao.Width = 50;
            //
            // XuanZe_GuanJianCi1
            //
            this.XuanZe_GuanJianCi1.Text = "关键词";
            this.XuanZe_GuanJianCi1.Width = 189;
            //
            // groupBox_XuanZe2
            //
            this.groupBox_XuanZe2.Controls.Add(this.label_XuanZe_TiShiXinXi);
            this.groupBox_XuanZe2.Controls.Add(this.tabControl_XuanZe);
            this.groupBox_XuanZe2.Controls.Add(this.button_ChaXunHuoQu);
            this.groupBox_XuanZe2.Controls.Add(this.label_XuanZe_GuanJianCi);
            this.groupBox_XuanZe2.Controls.Add(this.button_XuanZeStop);
            this.groupBox_XuanZe2.Controls.Add(this.label_XuanZeZhengZaiChaXun);
            this.groupBox_XuanZe2.Location = new System.Drawing.Point(349, 18);
            this.groupBox_XuanZe2.Name = "groupBox_XuanZe2";
            this.groupBox_XuanZe2.Size = new System.Drawing.Size(789, 491);
            this.groupBox_XuanZe2.TabIndex = 9;
            this.groupBox_XuanZe2.TabStop = false;
            this.groupBox_XuanZe2.Text = "选择卡位的关键词";
            //
            // label_XuanZe_TiShiXinXi
            //
            this.label_XuanZe_TiShiXinXi.AutoSize = true;
            this.label_XuanZe_TiShiXinXi.ForeColor = System.Drawing.Color.Red;
            this.label_XuanZe_TiShiXinXi.Location = new System.Drawing.Point(215, 23);
            this.label_XuanZe_TiShiXinXi.Name = "label_XuanZe_TiShiXinXi";
            this.label_XuanZe_TiShiXinXi.Size = new System.Drawing.Size(0, 12);
            this.label_XuanZe_TiShiXinXi.TabIndex = 8;
            //
            // tabControl_XuanZe
            //
            this.tabControl_XuanZe.Location = new System.Drawing.Point(11, 43);
            this.tabControl_XuanZe.Name = "tabControl_XuanZe";
            this.tabControl_XuanZe.SelectedIndex = 0;
            this.tabControl_XuanZe.Size = new System.Drawing.Size(768, 425);
            this.tabControl_XuanZe.TabIndex = 7;
            //
            // button_ChaXunHuoQu
            //
            this.button_ChaXunHuoQu.Location = new System.Drawing.Point(19, 17);
            this.button_ChaXunHuoQu.Name = "button_ChaXunHuoQu";
            this.button_ChaXunHuoQu.Size = new System.Drawing.Size(75, 23);
            this.button_ChaXunHuoQu.TabIndex = 3;
            this.button_ChaXunHuoQu.Text = "获取卡位";
            this.button_ChaXunHuoQu.UseVisualStyleBackColor = true;
            this.button_ChaXunHuoQu.EnabledChanged += new System.EventHandler(this.button_ChaXunHuoQu_EnabledChanged);
            this.button_ChaXunHuoQu.Click += new System.EventHandler(this.button_ChaXunHuoQu_Click);
            //
            // label_XuanZe_GuanJianCi
            //
            this.label_XuanZe_GuanJianCi.AutoSize = true;
            this.label_XuanZe_GuanJianCi.Location = new System.Drawing.Point(453, 25);
            this.label_XuanZe_GuanJianCi.Name = "label_XuanZe_GuanJianCi";
            this.label_XuanZe_GuanJianCi.Size = new System.Drawing.Size(0, 12);
            this.label_XuanZe_GuanJianCi.TabIndex = 6;
            //
            // button_XuanZeStop
            //
            this.button_XuanZeStop.Location = new System.Drawing.Point(102, 17);
            this.button_XuanZeStop.Name = "button_XuanZeStop";
            this.button_XuanZeStop.Size = new System.Drawing.Size(75, 23);
            this.button_XuanZeStop.TabIndex = 4;
            this.button_XuanZeStop.Text = "停止";
            this.button_XuanZeStop.UseVisualStyleBackColor = true;
            this.button_XuanZeStop.EnabledChanged += new System.EventHandler(this.button_XuanZeStop_EnabledChanged);
            this.button_XuanZeStop.Click += new System.EventHandler(this.button_XuanZeStop_Click);
            //
            // label_XuanZeZhengZaiChaXun
            //
            this.label_XuanZeZhengZaiChaXun.AutoSize = true;
            this.label_XuanZeZhengZaiChaXun.Location = new System.Drawing.Point(347, 23);
            this.label_XuanZeZhengZaiChaXun.Name = "label_XuanZeZhengZaiChaXun";
            this.label_XuanZeZhengZaiChaXun.Size = new System.Drawing.Size(101, 12);
            this.label_XuanZeZhengZaiChaXun.TabIndex = 5;
            this.label_XuanZeZhengZaiChaXun.Text = "正在查询关键词：";
            this.label_XuanZeZhengZaiChaXun.Click += new System.EventHandler(this.label_XuanZeZhengZaiChaXun_Click);
            //
            // tab_ChaXun
            //
            this.tab_ChaXun.Controls.Add(this.listView_ChaXun);
            this.tab_ChaXun.Controls.Add(this.label_ChaXun_ChaXun);
            this.tab_ChaXun.Controls.Add(this.groupBox_ChaXun);
            this.tab_ChaXun.Location = new System.Drawing.Point(4, 40);
            this.tab_ChaXun.Name = "tab_ChaXun";
            this.tab_ChaXun.Padding = new System.Windows.Forms.Padding(3);
            this.tab_ChaXun.Size = new System.Drawing.Size(1150, 590);
            this.tab_ChaXun.TabIndex = 5;
            this.tab_ChaXun.Text = "查询宝贝人气排名";
            this.tab_ChaXun.UseVisualStyleBackColor = true;
            //
            // listView_ChaXun
            //
            this.listView_ChaXun.CheckBoxes = true;
            this.listView_ChaXun.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ChaXun_XuHao,
            this.ChaXun_GuanJianCi,
            this.ChaXun_PaiMing});
            this.listView_ChaXun.Location = new System.Drawing.Point(10, 54);
            this.listView_ChaXun.Name = "listView_ChaXun";
            this.listView_ChaXun.Size = new System.Drawing.Size(1112, 468);
            this.listView_ChaXun.TabIndex = 8;
            this.listView_ChaXun.UseCompatibleStateImageBehavior = false;
            this.listView_ChaXun.View = System.Windows.Forms.View.Details;
            //
            // ChaXun_XuHao
            //
            this.ChaXun_XuHao.Text = "序号";
            //
            // ChaXun_GuanJianCi
            //
            this.ChaXun_GuanJianCi.Text = "关键词";
            this.ChaXun_GuanJianCi.Width = 341;
            //
            // ChaXun_PaiMing
            //
            this.ChaXun_PaiMing.Text = "排名结果";
            this.ChaXun_PaiMing.Width = 413;
            //
            // label_ChaXun_ChaXun
            //
            this.label_ChaXun_ChaXun.AutoSize = true;
            this.label_ChaXun_ChaXun.Location = new System.Drawing.Point(6, 25);
            this.label_ChaXun_ChaXun.Name = "label_ChaXun_ChaXun";
            this.label_ChaXun_ChaXun.Size = new System.Drawing.Size(41, 12);
            this.label_ChaXun_ChaXun.TabIndex = 0;
            this.label_ChaXun_ChaXun.Text = "查询前";
            this.label_ChaXun_ChaXun.Click += new System.EventHandler(this.label_ChaXun_ChaXun_Click);
            //
            // groupBox_ChaXun
            //
            this.groupBox_ChaXun.Controls.Add(this.label_chaxun_name);
            this.groupBox_ChaXun.Controls.Add(this.label10);
            this.groupBox_ChaXun.Controls.Add(this.button_ChaXun_Next);
            this.groupBox_ChaXun.Controls.Add(this.label_ChaXun_Pages);
            this.groupBox_ChaXun.Controls.Add(this.textBox_ChaXun_ChaXun);
            this.groupBox_ChaXun.Controls.Add(this.checkBox_ChaXun_QuanXuan);
            this.groupBox_ChaXun.Controls.Add(this.button_ChaXun_RenQi);
            this.groupBox_ChaXun.Controls.Add(this.button_ChaXun_Stop);
            this.groupBox_ChaXun.Controls.Add(this.label_ChaXun_State);
            this.groupBox_ChaXun.Controls.Add(this.button_ChaXun_ShouDongChaXun);
            this.groupBox_ChaXun.Controls.Add(this.textBox_ChaXun_ShouDongChaXun);
            this.groupBox_ChaXun.Location = new System.Drawing.Point(-4, 0);
            this.groupBox_ChaXun.Name = "groupBox_ChaXun";
            this.groupBox_ChaXun.Size = new System.Drawing.Size(1180, 584);
            this.groupBox_ChaXun.TabIndex = 9;
            this.groupBox_ChaXun.TabStop = false;
            this.groupBox_ChaXun.Text = "查询宝贝人气排名";
            //
            // label_chaxun_name
            //
            this.label_chaxun_name.AutoSize = true;
            this.label_chaxun_name.Location = new System.Drawing.Point(24, 546);
            this.label_chaxun_name.Name = "label_chaxun_name";
            this.label_chaxun_name.Size = new System.Drawing.Size(11, 12);
            this.label_chaxun_name.TabIndex = 11;
            this.label_chaxun_name.Text = " ";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(193, 391);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "label10";
            //
            // button_ChaXun_Next
            //
            this.button_ChaXun_Next.BackgroundImage = global::Practice1.Properties.Resources.nextButton;
            this.button_ChaXun_Next.FlatAppearance.BorderSize = 0;
            this.button_ChaXun_Next.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_ChaXun_Next.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button_ChaXun_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ChaXun_Next.Location = new System.Drawing.Point(1023, 522);
            this.button_ChaXun_Next.Name = "button_ChaXun_Next";
            this.button_ChaXun_Next.Size = new System.Drawing.Size(100, 60);
            this.button_ChaXun_Next.TabIndex = 9;
            this.button_ChaXun_Next.UseVisualStyleBackColor = true;
            this.button_ChaXun_Next.Click += new System.EventHandler(this.button_ChaXun_Next_Click);
            //
            // label_ChaXun_Pages
            //
            this.label_ChaXun_Pages.AutoSize = true;
            this.label_ChaXun_Pages.Location = new System.Drawing.Point(138, 25);
            this.label_ChaXun_Pages.Name = "label_ChaXun_Pages";
            this.label_ChaXun_Pages.Size = new System.Drawing.Size(17, 12);
            this.label_ChaXun_Pages.TabIndex = 2;
            this.label_ChaXun_Pages.Text = "页";
            this.label_ChaXun_Pages.Click += new System.EventHandler(this.label_ChaXun_Pages_Click);
            //
            // textBox_ChaXun_ChaXun
            //
            this.textBox_ChaXun_ChaXun.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox_ChaXun_ChaXun.Location = new System.Drawing.Point(62, 20);
            this.textBox_ChaXun_ChaXun.Name = "textBox_ChaXun_ChaXun";
            this.textBox_ChaXun_ChaXun.Size = new System.Drawing.Size(73, 21);
            this.textBox_ChaXun_ChaXun.TabIndex = 1;
            this.textBox_ChaXun_ChaXun.Text = "3";
            this.textBox_ChaXun_ChaXun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ChaXun_ChaXun_KeyDown);
            //
            // checkBox_ChaXun_QuanXuan
            //
            this.checkBox_ChaXun_QuanXuan.AutoSize = true;
            this.checkBox_ChaXun_QuanXuan.Location = new System.Drawing.Point(966, 553);
            this.checkBox_ChaXun_QuanXuan.Name = "checkBox_ChaXun_QuanXuan";
            this.checkBox_ChaXun_QuanXuan.Size = new System.Drawing.Size(48, 16);
            this.checkBox_ChaXun_QuanXuan.TabIndex = 8;
            this.checkBox_ChaXun_QuanXuan.Text = "全选";
            this.checkBox_ChaXun_QuanXuan.UseVisualStyleBackColor = true;
            this.checkBox_ChaXun_QuanXuan.CheckedChanged += new System.EventHandler(this.checkBox_ChaXun_QuanXuan_CheckedChanged);
            //
            // button_ChaXun_RenQi
            //
            this.button_ChaXun_RenQi.Location = new System.Drawing.Point(216, 17);
            this.button_ChaXun_RenQi.Name = "button_ChaXun_RenQi";
            this.button_ChaXun_RenQi.Size = new System.Drawing.Size(109, 23);
            this.button_ChaXun_RenQi.TabIndex = 3;
            this.button_ChaXun_RenQi.Text = "查询人气排名";
            this.button_ChaXun_RenQi.UseVisualStyleBackColor = true;
            this.button_ChaXun_RenQi.Click += new System.EventHandler(this.button_ChaXun_RenQi_Click);
            //
            // button_ChaXun_Stop
            //
            this.button_ChaXun_Stop.Location = new System.Drawing.Point(342, 17);
            this.button_ChaXun_Stop.Name = "button_ChaXun_Stop";
            this.button_ChaXun_Stop.Size = new System.Drawing.Size(75, 23);
            this.button_ChaXun_Stop.TabIndex = 4;
            this.button_ChaXun_Stop.Text = "停止";
            this.button_ChaXun_Stop.UseVisualStyleBackColor = true;
            this.button_ChaXun_Stop.Click += new System.EventHandler(this.button_ChaXun_Stop_Click);
            //
            // label_ChaXun_State
            //
            this.label_ChaXun_State.AutoSize = true;
            this.label_ChaXun_State.ForeColor = System.Drawing.Color.Red;
            this.label_ChaXun_State.Location = new System.Drawing.Point(434, 23);
            this.label_ChaXun_State.Name = "label_ChaXun_State";
            this.label_ChaXun_State.Size = new System.Drawing.Size(11, 12);
            this.label_ChaXun_State.TabIndex = 5;
            this.label_ChaXun_State.Text = " ";
            this.label_ChaXun_State.Click += new System.EventHandler(this.label_ChaXun_State_Click);
            //
            // button_ChaXun_ShouDongChaXun
            //
            this.button_ChaXun_ShouDongChaXun.Location = new System.Drawing.Point(1014, 22);
            this.button_ChaXun_ShouDongChaXun.Name = "button_ChaXun_ShouDongChaXun";
            this.button_ChaXun_ShouDongChaXun.Size = new System.Drawing.Size(116, 23);
            this.button_ChaXun_ShouDongChaXun.TabIndex = 6;
            this.button_ChaXun_ShouDongChaXun.Text = "手动添加关键词";
            this.button_ChaXun_ShouDongChaXun.UseVisualStyleBackColor = true;
            this.button_ChaXun_ShouDongChaXun.Click += new System.EventHandler(this.button_ChaXun_ShouDongChaXun_Click);
            //
            // textBox_ChaXun_ShouDongChaXun
            //
            this.textBox_ChaXun_ShouDongChaXun.Location = new System.Drawing.Point(816, 22);
            this.textBox_ChaXun_ShouDongChaXun.Name = "textBox_ChaXun_ShouDongChaXun";
            this.textBox_ChaXun_ShouDongChaXun.Size = new System.Drawing.Size(160, 21);
            this.textBox_ChaXun_ShouDongChaXun.TabIndex = 7;
            this.textBox_ChaXun_ShouDongChaXun.Text = "手动输入关键字";
            this.textBox_ChaXun_ShouDongChaXun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_ChaXun_ShouDongChaXun_MouseClick);
            this.textBox_ChaXun_ShouDongChaXun.TextChanged += new System.EventHandler(this.textBox_ChaXun_ShouDongChaXun_TextChanged);
            this.textBox_ChaXun_ShouDongChaXun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ChaXun_ShouDongChaXun_KeyDown);
            //
            // tab_HuoQu
            //
            this.tab_HuoQu.Controls.Add(this.groupBox_HuoQu);
            this.tab_HuoQu.Location = new System.Drawing.Point(4, 40);
            this.tab_HuoQu.Name = "tab_HuoQu";
            this.tab_HuoQu.Padding = new System.Windows.Forms.Padding(3);
            this.tab_HuoQu.Size = new System.Drawing.Size(1150, 590);
            this.tab_HuoQu.TabIndex = 3;
            this.tab_HuoQu.Text = "获取流量关键词";
            this.tab_HuoQu.UseVisualStyleBackColor = true;
            this.tab_HuoQu.Click += new System.EventHandler(this.tab_HuoQu_Click);
            //
            // groupBox_HuoQu
            //
            this.groupBox_HuoQu.Controls.Add(this.label_huoqu_name);
            this.groupBox_HuoQu.Controls.Add(this.listView_HuoQu);
            this.groupBox_HuoQu.Controls.Add(this.label_HuoQu_DengDaiTiShi);
            this.groupBox_HuoQu.Controls.Add(this.button_HuoQu_TingZhi);
            this.groupBox_HuoQu.Controls.Add(this.textBox_HuoQu_BaoBeiLianJie);
            this.groupBox_HuoQu.Controls.Add(this.checkBox_HuoQu);
            this.groupBox_HuoQu.Controls.Add(this.button_HuoQu_Next);
            this.groupBox_HuoQu.Controls.Add(this.button_HuoQu_HuoQuBaoBeiXinXi);
            this.groupBox_HuoQu.Controls.Add(this.label_HuoQu_BaoBeiLianJie);
            this.groupBox_HuoQu.Location = new System.Drawing.Point(0, 0);
            this.groupBox_HuoQu.Name = "groupBox_HuoQu";
            this.groupBox_HuoQu.Size = new System.Drawing.Size(1132, 578);
            this.groupBox_HuoQu.TabIndex = 9;
            this.groupBox_HuoQu.TabStop = false;
            this.groupBox_HuoQu.Text = "获取流量关键词";
            this.groupBox_HuoQu.Enter += new System.EventHandler(this.groupBox_HuoQu_Enter);
            //
            // label_huoqu_name
            //
            this.label_huoqu_name.AutoSize = true;
            this.label_huoqu_name.Location = new System.Drawing.Point(24, 546);
            this.label_huoqu_name.Name = "label_huoqu_name";
            this.label_huoqu_name.Size = new System.Drawing.Size(0, 12);
            this.label_huoqu_name.TabIndex = 11;
            //
            // listView_HuoQu
            //
            this.listView_HuoQu.CheckBoxes = true;
            this.listView_HuoQu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.HuoQu_XuHao,
            this.HuoQu_GuanJianCi,
            this.HuoQu_PingJunSouSuoPaiMing,
            this.HuoQu_ZhanXianLiang,
            this.HuoQU_DianJiLiang,
            this.HuoQu_DianJiLv,
            this.HuoQu_RuDianCiShu,
            this.HuoQu_FangKeShu,
            this.HuoQu_FangWenShenDu,
            this.HuoQu_TiaoShiLv,
            this.HuoQu_ChengJiaoKeHuShu,
            this.HuoQu_ChengJiaoJianShu,
            this.HuoQu_ChengJiaoJinE,
            this.HuoQu_ChengJiaoZhuanHuaLv});
            this.listView_HuoQu.Location = new System.Drawing.Point(10, 52);
            this.listView_HuoQu.Name = "listView_HuoQu";
            this.listView_HuoQu.Size = new System.Drawing.Size(1111, 468);
            this.listView_HuoQu.TabIndex = 10;
            this.listView_HuoQu.UseCompatibleStateImageBehavior = false;
            this.listView_HuoQu.View = System.Windows.Forms.View.Details;
            this.listView_HuoQu.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listView_HuoQu_ItemMouseHover);
            this.listView_HuoQu.SelectedIndexChanged += new System.EventHandler(this.listView_HuoQu_SelectedIndexChanged);
            //
            // HuoQu_XuHao
            //
            this.HuoQu_XuHao.Text = "序号";
            this.HuoQu_XuHao.Width = 48;
            //
            // HuoQu_GuanJianCi
            //
            this.HuoQu_GuanJianCi.Text = "关键词";
            this.HuoQu_GuanJianCi.Width = 200;
            //
            // HuoQu_PingJunSouSuoPaiMing
            //
            this.HuoQu_PingJunSouSuoPaiMing.Text = "平均搜索排名";
            this.HuoQu_PingJunSouSuoPaiMing.Width = 120;
            //
            // HuoQu_ZhanXianLiang
            //
            this.HuoQu_ZhanXianLiang.Text = "展现量";
            this.HuoQu_ZhanXianLiang.Width = 80;
            //
            // HuoQU_DianJiLiang
            //
            this.HuoQU_DianJiLiang.Text = "点击量";
            this.HuoQU_DianJiLiang.Width = 80;
            //
            // HuoQu_DianJiLv
            //
            this.HuoQu_DianJiLv.Text = "点击率";
            this.HuoQu_DianJiLv.Width = 80;
            //
            // HuoQu_RuDianCiShu
            //
            this.HuoQu_RuDianCiShu.Text = "入店次数";
            this.HuoQu_RuDianCiShu.Width = 80;
            //
            // HuoQu_FangKeShu
            //
            this.HuoQu_FangKeShu.Text = "访客数";
            this.HuoQu_FangKeShu.Width = 80;
            //
            // HuoQu_FangWenShenDu
            //
            this.HuoQu_FangWenShenDu.Text = "入店访问深度";
            this.HuoQu_FangWenShenDu.Width = 122;
            //
            // HuoQu_TiaoShiLv
            //
            this.HuoQu_TiaoShiLv.Text = "跳失率";
            this.HuoQu_TiaoShiLv.Width = 80;
            //
            // HuoQu_ChengJiaoKeHuShu
            //
            this.HuoQu_ChengJiaoKeHuShu.Text = "成交客户数";
            this.HuoQu_ChengJiaoKeHuShu.Width = 120;
            //
            // HuoQu_ChengJiaoJianShu
            //
            this.HuoQu_ChengJiaoJianShu.Text = "支付宝成交件数";
            this.HuoQu_ChengJiaoJianShu.Width = 120;
            //
            // HuoQu_ChengJiaoJinE
            //
            this.HuoQu_ChengJiaoJinE.Text = "支付宝成交金额";
            this.HuoQu_ChengJiaoJinE.Width = 120;
            //
            // HuoQu_ChengJiaoZhuanHuaLv
            //
            this.HuoQu_ChengJiaoZhuanHuaLv.Text = "成交转化率";
            this.HuoQu_ChengJiaoZhuanHuaLv.Width = 120;
            //
            // label_HuoQu_DengDaiTiShi
            //
            this.label_HuoQu_DengDaiTiShi.AutoSize = true;
            this.label_HuoQu_DengDaiTiShi.BackColor = System.Drawing.Color.Transparent;
            this.label_HuoQu_DengDaiTiShi.ForeColor = System.Drawing.Color.Red;
            this.label_HuoQu_DengDaiTiShi.Location = new System.Drawing.Point(570, 30);
            this.label_HuoQu_DengDaiTiShi.Name = "label_HuoQu_DengDaiTiShi";
            this.label_HuoQu_DengDaiTiShi.Size = new System.Drawing.Size(0, 12);
            this.label_HuoQu_DengDaiTiShi.TabIndex = 9;
            //
            // button_HuoQu_TingZhi
            //
            this.button_HuoQu_TingZhi.Location = new System.Drawing.Point(822, 20);
            this.button_HuoQu_TingZhi.Name = "button_HuoQu_TingZhi";
            this.button_HuoQu_TingZhi.Size = new System.Drawing.Size(75, 23);
            this.button_HuoQu_TingZhi.TabIndex = 8;
            this.button_HuoQu_TingZhi.Text = "停止";
            this.button_HuoQu_TingZhi.UseVisualStyleBackColor = true;
            this.button_HuoQu_TingZhi.Click += new System.EventHandler(this.button_HuoQu_TingZhi_Click);
            //
            // textBox_HuoQu_BaoBeiLianJie
            //
            this.textBox_HuoQu_BaoBeiLianJie.Location = new System.Drawing.Point(106, 24);
            this.textBox_HuoQu_BaoBeiLianJie.Name = "textBox_HuoQu_BaoBeiLianJie";
            this.textBox_HuoQu_BaoBeiLianJie.Size = new System.Drawing.Size(444, 21);
            this.textBox_HuoQu_BaoBeiLianJie.TabIndex = 1;
            this.textBox_HuoQu_BaoBeiLianJie.TextChanged += new System.EventHandler(this.textBox_HuoQu_BaoBeiLianJie_TextChanged);
            this.textBox_HuoQu_BaoBeiLianJie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_HuoQu_BaoBeiLianJie_KeyDown);
            //
            // checkBox_HuoQu
            //
            this.checkBox_HuoQu.AutoSize = true;
            this.checkBox_HuoQu.Location = new System.Drawing.Point(958, 543);
            this.checkBox_HuoQu.Name = "checkBox_HuoQu";
            this.checkBox_HuoQu.Size = new System.Drawing.Size(48, 16);
            this.checkBox_HuoQu.TabIndex = 6;
            this.checkBox_HuoQu.Text = "全选";
            this.checkBox_HuoQu.UseVisualStyleBackColor = true;
            this.checkBox_HuoQu.CheckedChanged += new System.EventHandler(this.checkBox_HuoQu_CheckedChanged);
            //
            // button_HuoQu_Next
            //
            this.button_HuoQu_Next.BackgroundImage = global::Practice1.Properties.Resources.nextButton;
            this.button_HuoQu_Next.FlatAppearance.BorderSize = 0;
            this.button_HuoQu_Next.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_HuoQu_Next.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button_HuoQu_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HuoQu_Next.Location = new System.Drawing.Point(1023, 522);
            this.button_HuoQu_Next.Name = "button_HuoQu_Next";
            this.button_HuoQu_Next.Size = new System.Drawing.Size(100, 60);
            this.button_HuoQu_Next.TabIndex = 7;
            this.button_HuoQu_Next.UseVisualStyleBackColor = true;
            this.button_HuoQu_Next.TabIndexChanged += new System.EventHandler(this.button_HuoQu_Next_TabIndexChanged);
            this.button_HuoQu_Next.Click += new System.EventHandler(this.button_HuoQu_Next_Click);
            //
            // button_HuoQu_HuoQuBaoBeiXinXi
            //
            this.button_HuoQu_HuoQuBaoBeiXinXi.Location = new System.Drawing.Point(903, 21);
            this.button_HuoQu_HuoQuBaoBeiXinXi.Name = "button_HuoQu_HuoQuBaoBeiXinXi";
            this.button_HuoQu_HuoQuBaoBeiXinXi.Size = new System.Drawing.Size(114, 23);
            this.button_HuoQu_HuoQuBaoBeiXinXi.TabIndex = 2;
            this.button_HuoQu_HuoQuBaoBeiXinXi.Text = "获取宝贝信息";
            this.button_HuoQu_HuoQuBaoBeiXinXi.UseVisualStyleBackColor = true;
            this.button_HuoQu_HuoQuBaoBeiXinXi.Click += new System.EventHandler(this.button_HuoQu_HuoQuBaoBeiXinXi_Click);
            //
            // label_HuoQu_BaoBeiLianJie
            //
            this.label_HuoQu_BaoBeiLianJie.AutoSize = true;
            this.label_HuoQu_BaoBeiLianJie.Location = new System.Drawing.Point(8, 29);
            this.label_HuoQu_BaoBeiLianJie.Name = "label_HuoQu_BaoBeiLianJie";
            this.label_HuoQu_BaoBeiLianJie.Size = new System.Drawing.Size(77, 12);
            this.label_HuoQu_BaoBeiLianJie.TabIndex = 0;
            this.label_HuoQu_BaoBeiLianJie.Text = "输入宝贝链接";
            this.label_HuoQu_BaoBeiLianJie.Click += new System.EventHandler(this.label_HuoQu_BaoBeiLianJie_Click);
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.tab_HuoQu);
            this.tabControl.Controls.Add(this.tab_ChaXun);
            this.tabControl.Controls.Add(this.tab_XuanZe);
            this.tabControl.Controls.Add(this.tab_SheZhi);
            this.tabControl.Controls.Add(this.tab_KaWei);
            this.tabControl.Controls.Add(this.tab_PiPei);
            this.tabControl.Controls.Add(this.tab_DianPu);
            this.tabControl.Controls.Add(this.tab_ChanPin);
            this.tabControl.Controls.Add(this.tab_XuanZeRiQi);
            this.tabControl.Controls.Add(this.tab_ZhuanHua);
            this.tabControl.Controls.Add(this.tab_YunBeiFen);
            this.tabControl.Controls.Add(this.tab_DianPu2);
            this.tabControl.Controls.Add(this.tab_DianPu3);
            this.tabControl.Controls.Add(this.tab_BaoBeiYinLiu);
            this.tabControl.Controls.Add(this.tab_DianPuZuanShiCi);
            this.tabControl.Controls.Add(this.tab_BianHua);
            this.tabControl.Controls.Add(this.Tab_Result2);
            this.tabControl.Controls.Add(this.tabPage_Mining);
            this.tabControl.Location = new System.Drawing.Point(9, 113);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1158, 634);
            this.tabControl.TabIndex = 10;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            //
            // tab_SheZhi
            //
            this.tab_SheZhi.Controls.Add(this.label_shezhi_name);
            this.tab_SheZhi.Controls.Add(this.button_SheZhi_Next);
            this.tab_SheZhi.Controls.Add(this.groupBox_SheZhi_SheZhi);
            this.tab_SheZhi.Location = new System.Drawing.Point(4, 40);
            this.tab_SheZhi.Name = "tab_SheZhi";
            this.tab_SheZhi.Padding = new System.Windows.Forms.Padding(3);
            this.tab_SheZhi.Size = new System.Drawing.Size(1150, 590);
            this.tab_SheZhi.TabIndex = 8;
            this.tab_SheZhi.Text = "设置高峰时间段";
            this.tab_SheZhi.UseVisualStyleBackColor = true;
            this.tab_SheZhi.Click += new System.EventHandler(this.tab_SheZhi_Click);
            //
            // label_shezhi_name
            //
            this.label_shezhi_name.AutoSize = true;
            this.label_shezhi_name.Location = new System.Drawing.Point(24, 546);
            this.label_shezhi_name.Name = "label_shezhi_name";
            this.label_shezhi_name.Size = new System.Drawing.Size(11, 12);
            this.label_shezhi_name.TabIndex = 34;
            this.label_shezhi_name.Text = " ";
            //
            // button_SheZhi_Next
            //
            this.button_SheZhi_Next.BackgroundImage = global::Practice1.Properties.Resources.nextButton;
            this.button_SheZhi_Next.FlatAppearance.BorderSize = 0;
            this.button_SheZhi_Next.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_SheZhi_Next.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button_SheZhi_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SheZhi_Next.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_SheZhi_Next.Location = new System.Drawing.Point(1023, 522);
            this.button_SheZhi_Next.Name = "button_SheZhi_Next";
            this.button_SheZhi_Next.Size = new System.Drawing.Size(100, 60);
            this.button_SheZhi_Next.TabIndex = 33;
            this.button_SheZhi_Next.UseVisualStyleBackColor = true;
            this.button_SheZhi_Next.Click += new System.EventHandler(this.button_SheZhi_Next_Click);
            //
            // groupBox_SheZhi_SheZhi
            //
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_23);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_15);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_22);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_14);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_21);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_13);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_20);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_12);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_19);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_11);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_18);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_10);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_17);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_9);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_16);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_8);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_7);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_6);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_5);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_4);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_3);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_2);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_1);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.checkBox_SheZhi_0);
            this.groupBox_SheZhi_SheZhi.Controls.Add(this.label_SheZhi_GaoFeng);
            this.groupBox_SheZhi_SheZhi.Location = new System.Drawing.Point(6, 0);
            this.groupBox_SheZhi_SheZhi.Name = "groupBox_SheZhi_SheZhi";
            this.groupBox_SheZhi_SheZhi.Size = new System.Drawing.Size(1122, 518);
            this.groupBox_SheZhi_SheZhi.TabIndex = 0;
            this.groupBox_SheZhi_SheZhi.TabStop = false;
            this.groupBox_SheZhi_SheZhi.Text = "设置流量高峰时段";
            this.groupBox_SheZhi_SheZhi.Enter += new System.EventHandler(this.groupBox_SheZhi_SheZhi_Enter);
            //
            // checkBox_SheZhi_23
            //
            this.checkBox_SheZhi_23.AutoSize = true;
            this.checkBox_SheZhi_23.Location = new System.Drawing.Point(890, 375);
            this.checkBox_SheZhi_23.Name = "checkBox_SheZhi_23";
            this.checkBox_SheZhi_23.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_23.TabIndex = 31;
            this.checkBox_SheZhi_23.Text = "23：00-24：00";
            this.checkBox_SheZhi_23.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_23.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_23_CheckedChanged);
            //
            // checkBox_SheZhi_15
            //
            this.checkBox_SheZhi_15.AutoSize = true;
            this.checkBox_SheZhi_15.Location = new System.Drawing.Point(550, 302);
            this.checkBox_SheZhi_15.Name = "checkBox_SheZhi_15";
            this.checkBox_SheZhi_15.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_15.TabIndex = 30;
            this.checkBox_SheZhi_15.Text = "15：00-16：00";
            this.checkBox_SheZhi_15.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_15.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_15_CheckedChanged);
            //
            // checkBox_SheZhi_22
            //
            this.checkBox_SheZhi_22.AutoSize = true;
            this.checkBox_SheZhi_22.Location = new System.Drawing.Point(718, 375);
            this.checkBox_SheZhi_22.Name = "checkBox_SheZhi_22";
            this.checkBox_SheZhi_22.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_22.TabIndex = 29;
            this.checkBox_SheZhi_22.Text = "22：00-23：00";
            this.checkBox_SheZhi_22.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_22.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_22_CheckedChanged);
            //
            // checkBox_SheZhi_14
            //
            this.checkBox_SheZhi_14.AutoSize = true;
            this.checkBox_SheZhi_14.Location = new System.Drawing.Point(381, 302);
            this.checkBox_SheZhi_14.Name = "checkBox_SheZhi_14";
            this.checkBox_SheZhi_14.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_14.TabIndex = 28;
            this.checkBox_SheZhi_14.Text = "14：00-15：00";
            this.checkBox_SheZhi_14.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_14.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_14_CheckedChanged);
            //
            // checkBox_SheZhi_21
            //
            this.checkBox_SheZhi_21.AutoSize = true;
            this.checkBox_SheZhi_21.Location = new System.Drawing.Point(550, 375);
            this.checkBox_SheZhi_21.Name = "checkBox_SheZhi_21";
            this.checkBox_SheZhi_21.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_21.TabIndex = 27;
            this.checkBox_SheZhi_21.Text = "21：00-22：00";
            this.checkBox_SheZhi_21.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_21.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_21_CheckedChanged);
            //
            // checkBox_SheZhi_13
            //
            this.checkBox_SheZhi_13.AutoSize = true;
            this.checkBox_SheZhi_13.Location = new System.Drawing.Point(212, 302);
            this.checkBox_SheZhi_13.Name = "checkBox_SheZhi_13";
            this.checkBox_SheZhi_13.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_13.TabIndex = 26;
            this.checkBox_SheZhi_13.Text = "13：00-14：00";
            this.checkBox_SheZhi_13.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_13.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_13_CheckedChanged);
            //
            // checkBox_SheZhi_20
            //
            this.checkBox_SheZhi_20.AutoSize = true;
            this.checkBox_SheZhi_20.Location = new System.Drawing.Point(381, 375);
            this.checkBox_SheZhi_20.Name = "checkBox_SheZhi_20";
            this.checkBox_SheZhi_20.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_20.TabIndex = 25;
            this.checkBox_SheZhi_20.Text = "20：00-21：00";
            this.checkBox_SheZhi_20.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_20.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_20_CheckedChanged);
            //
            // checkBox_SheZhi_12
            //
            this.checkBox_SheZhi_12.AutoSize = true;
            this.checkBox_SheZhi_12.Location = new System.Drawing.Point(41, 302);
            this.checkBox_SheZhi_12.Name = "checkBox_SheZhi_12";
            this.checkBox_SheZhi_12.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_12.TabIndex = 24;
            this.checkBox_SheZhi_12.Text = "12：00-13：00";
            this.checkBox_SheZhi_12.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_12.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_12_CheckedChanged);
            //
            // checkBox_SheZhi_19
            //
            this.checkBox_SheZhi_19.AutoSize = true;
            this.checkBox_SheZhi_19.Location = new System.Drawing.Point(212, 375);
            this.checkBox_SheZhi_19.Name = "checkBox_SheZhi_19";
            this.checkBox_SheZhi_19.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_19.TabIndex = 23;
            this.checkBox_SheZhi_19.Text = "19：00-20：00";
            this.checkBox_SheZhi_19.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_19.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_19_CheckedChanged);
            //
            // checkBox_SheZhi_11
            //
            this.checkBox_SheZhi_11.AutoSize = true;
            this.checkBox_SheZhi_11.Location = new System.Drawing.Point(890, 240);
            this.checkBox_SheZhi_11.Name = "checkBox_SheZhi_11";
            this.checkBox_SheZhi_11.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_11.TabIndex = 22;
            this.checkBox_SheZhi_11.Text = "11：00-12：00";
            this.checkBox_SheZhi_11.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_11.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_11_CheckedChanged);
            //
            // checkBox_SheZhi_18
            //
            this.checkBox_SheZhi_18.AutoSize = true;
            this.checkBox_SheZhi_18.Location = new System.Drawing.Point(41, 375);
            this.checkBox_SheZhi_18.Name = "checkBox_SheZhi_18";
            this.checkBox_SheZhi_18.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_18.TabIndex = 21;
            this.checkBox_SheZhi_18.Text = "18：00-19：00";
            this.checkBox_SheZhi_18.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_18.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_18_CheckedChanged);
            //
            // checkBox_SheZhi_10
            //
            this.checkBox_SheZhi_10.AutoSize = true;
            this.checkBox_SheZhi_10.Location = new System.Drawing.Point(718, 237);
            this.checkBox_SheZhi_10.Name = "checkBox_SheZhi_10";
            this.checkBox_SheZhi_10.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_10.TabIndex = 20;
            this.checkBox_SheZhi_10.Text = "10：00-11：00";
            this.checkBox_SheZhi_10.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_10.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_10_CheckedChanged);
            //
            // checkBox_SheZhi_17
            //
            this.checkBox_SheZhi_17.AutoSize = true;
            this.checkBox_SheZhi_17.Location = new System.Drawing.Point(890, 302);
            this.checkBox_SheZhi_17.Name = "checkBox_SheZhi_17";
            this.checkBox_SheZhi_17.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_17.TabIndex = 19;
            this.checkBox_SheZhi_17.Text = "17：00-18：00";
            this.checkBox_SheZhi_17.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_17.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_17_CheckedChanged);
            //
            // checkBox_SheZhi_9
            //
            this.checkBox_SheZhi_9.AutoSize = true;
            this.checkBox_SheZhi_9.Location = new System.Drawing.Point(550, 237);
            this.checkBox_SheZhi_9.Name = "checkBox_SheZhi_9";
            this.checkBox_SheZhi_9.Size = new System.Drawing.Size(96, 16);
            this.checkBox_SheZhi_9.TabIndex = 18;
            this.checkBox_SheZhi_9.Text = "9：00-10：00";
            this.checkBox_SheZhi_9.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_9.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_9_CheckedChanged);
            //
            // checkBox_SheZhi_16
            //
            this.checkBox_SheZhi_16.AutoSize = true;
            this.checkBox_SheZhi_16.Location = new System.Drawing.Point(718, 302);
            this.checkBox_SheZhi_16.Name = "checkBox_SheZhi_16";
            this.checkBox_SheZhi_16.Size = new System.Drawing.Size(102, 16);
            this.checkBox_SheZhi_16.TabIndex = 17;
            this.checkBox_SheZhi_16.Text = "16：00-17：00";
            this.checkBox_SheZhi_16.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_16.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_16_CheckedChanged);
            //
            // checkBox_SheZhi_8
            //
            this.checkBox_SheZhi_8.AutoSize = true;
            this.checkBox_SheZhi_8.Location = new System.Drawing.Point(381, 237);
            this.checkBox_SheZhi_8.Name = "checkBox_SheZhi_8";
            this.checkBox_SheZhi_8.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_8.TabIndex = 16;
            this.checkBox_SheZhi_8.Text = "8：00-9：00";
            this.checkBox_SheZhi_8.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_8.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_8_CheckedChanged);
            //
            // checkBox_SheZhi_7
            //
            this.checkBox_SheZhi_7.AutoSize = true;
            this.checkBox_SheZhi_7.Location = new System.Drawing.Point(212, 237);
            this.checkBox_SheZhi_7.Name = "checkBox_SheZhi_7";
            this.checkBox_SheZhi_7.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_7.TabIndex = 15;
            this.checkBox_SheZhi_7.Text = "7：00-8：00";
            this.checkBox_SheZhi_7.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_7.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_7_CheckedChanged);
            //
            // checkBox_SheZhi_6
            //
            this.checkBox_SheZhi_6.AutoSize = true;
            this.checkBox_SheZhi_6.Location = new System.Drawing.Point(41, 237);
            this.checkBox_SheZhi_6.Name = "checkBox_SheZhi_6";
            this.checkBox_SheZhi_6.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_6.TabIndex = 14;
            this.checkBox_SheZhi_6.Text = "6：00-7：00";
            this.checkBox_SheZhi_6.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_6.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_6_CheckedChanged);
            //
            // checkBox_SheZhi_5
            //
            this.checkBox_SheZhi_5.AutoSize = true;
            this.checkBox_SheZhi_5.Location = new System.Drawing.Point(890, 179);
            this.checkBox_SheZhi_5.Name = "checkBox_SheZhi_5";
            this.checkBox_SheZhi_5.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_5.TabIndex = 13;
            this.checkBox_SheZhi_5.Text = "5：00-6：00";
            this.checkBox_SheZhi_5.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_5.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_5_CheckedChanged);
            //
            // checkBox_SheZhi_4
            //
            this.checkBox_SheZhi_4.AutoSize = true;
            this.checkBox_SheZhi_4.Location = new System.Drawing.Point(718, 179);
            this.checkBox_SheZhi_4.Name = "checkBox_SheZhi_4";
            this.checkBox_SheZhi_4.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_4.TabIndex = 12;
            this.checkBox_SheZhi_4.Text = "4：00-5：00";
            this.checkBox_SheZhi_4.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_4.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_4_CheckedChanged);
            //
            // checkBox_SheZhi_3
            //
            this.checkBox_SheZhi_3.AutoSize = true;
            this.checkBox_SheZhi_3.Location = new System.Drawing.Point(550, 179);
            this.checkBox_SheZhi_3.Name = "checkBox_SheZhi_3";
            this.checkBox_SheZhi_3.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_3.TabIndex = 11;
            this.checkBox_SheZhi_3.Text = "3：00-4：00";
            this.checkBox_SheZhi_3.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_3.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_3_CheckedChanged);
            //
            // checkBox_SheZhi_2
            //
            this.checkBox_SheZhi_2.AutoSize = true;
            this.checkBox_SheZhi_2.Location = new System.Drawing.Point(381, 179);
            this.checkBox_SheZhi_2.Name = "checkBox_SheZhi_2";
            this.checkBox_SheZhi_2.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_2.TabIndex = 10;
            this.checkBox_SheZhi_2.Text = "2：00-3：00";
            this.checkBox_SheZhi_2.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_2.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_2_CheckedChanged);
            //
            // checkBox_SheZhi_1
            //
            this.checkBox_SheZhi_1.AutoSize = true;
            this.checkBox_SheZhi_1.Location = new System.Drawing.Point(212, 179);
            this.checkBox_SheZhi_1.Name = "checkBox_SheZhi_1";
            this.checkBox_SheZhi_1.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_1.TabIndex = 8;
            this.checkBox_SheZhi_1.Text = "1：00-2：00";
            this.checkBox_SheZhi_1.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_1.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_1_CheckedChanged);
            //
            // checkBox_SheZhi_0
            //
            this.checkBox_SheZhi_0.AutoSize = true;
            this.checkBox_SheZhi_0.Location = new System.Drawing.Point(41, 179);
            this.checkBox_SheZhi_0.Name = "checkBox_SheZhi_0";
            this.checkBox_SheZhi_0.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SheZhi_0.TabIndex = 9;
            this.checkBox_SheZhi_0.Text = "0：00-1：00";
            this.checkBox_SheZhi_0.UseVisualStyleBackColor = true;
            this.checkBox_SheZhi_0.CheckedChanged += new System.EventHandler(this.checkBox_SheZhi_0_CheckedChanged);
            //
            // label_SheZhi_GaoFeng
            //
            this.label_SheZhi_GaoFeng.Location = new System.Drawing.Point(30, 127);
            this.label_SheZhi_GaoFeng.Name = "label_SheZhi_GaoFeng";
            this.label_SheZhi_GaoFeng.Size = new System.Drawing.Size(126, 22);
            this.label_SheZhi_GaoFeng.TabIndex = 32;
            this.label_SheZhi_GaoFeng.Text = "高峰时间段：";
            this.label_SheZhi_GaoFeng.Click += new System.EventHandler(this.label_SheZhi_GaoFeng_Click);
            //
            // tab_KaWei
            //
            this.tab_KaWei.Controls.Add(this.groupBox_KaWei_KaWei);
            this.tab_KaWei.Controls.Add(this.button_KaWei_Next);
            this.tab_KaWei.Location = new System.Drawing.Point(4, 40);
            this.tab_KaWei.Name = "tab_KaWei";
            this.tab_KaWei.Padding = new System.Windows.Forms.Padding(3);
            this.tab_KaWei.Size = new System.Drawing.Size(1150, 590);
            this.tab_KaWei.TabIndex = 9;
            this.tab_KaWei.Text = "卡位空白时间段";
            this.tab_KaWei.UseVisualStyleBackColor = true;
            //
            // groupBox_KaWei_KaWei
            //
            this.groupBox_KaWei_KaWei.Controls.Add(this.listView_KaWei_Center);
            this.groupBox_KaWei_KaWei.Controls.Add(this.groupBox_KaWei2);
            this.groupBox_KaWei_KaWei.Location = new System.Drawing.Point(3, 3);
            this.groupBox_KaWei_KaWei.Name = "groupBox_KaWei_KaWei";
            this.groupBox_KaWei_KaWei.Size = new System.Drawing.Size(1124, 518);
            this.groupBox_KaWei_KaWei.TabIndex = 0;
            this.groupBox_KaWei_KaWei.TabStop = false;
            //
            // listView_KaWei_Center
            //
            this.listView_KaWei_Center.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.KaWei_ShiJian,
            this.KaWei_ZhouYi,
            this.KaWei_ZhouEr,
            this.KaWei_ZhouSan,
            this.KaWei_ZhouSi,
            this.KaWei_ZhouWu,
            this.KaWei_ZhouLiu,
            this.KaWei_ZhouRi,
            this.KaWei_ZongJi});
            this.listView_KaWei_Center.GridLines = true;
            this.listView_KaWei_Center.Location = new System.Drawing.Point(6, 101);
            this.listView_KaWei_Center.MultiSelect = false;
            this.listView_KaWei_Center.Name = "listView_KaWei_Center";
            this.listView_KaWei_Center.Size = new System.Drawing.Size(1103, 410);
            this.listView_KaWei_Center.TabIndex = 3;
            this.listView_KaWei_Center.UseCompatibleStateImageBehavior = false;
            this.listView_KaWei_Center.View = System.Windows.Forms.View.Details;
            this.listView_KaWei_Center.SelectedIndexChanged += new System.EventHandler(this.listView_KaWei_Center_SelectedIndexChanged);
            //
            // KaWei_ShiJian
            //
            this.KaWei_ShiJian.Text = "时间段/周";
            this.KaWei_ShiJian.Width = 140;
            //
            // KaWei_ZhouYi
            //
            this.KaWei_ZhouYi.Text = "周一";
            this.KaWei_ZhouYi.Width = 90;
            //
            // KaWei_ZhouEr
            //
            this.KaWei_ZhouEr.Text = "周二";
            this.KaWei_ZhouEr.Width = 88;
            //
            // KaWei_ZhouSan
            //
            this.KaWei_ZhouSan.Text = "周三";
            this.KaWei_ZhouSan.Width = 86;
            //
            // KaWei_ZhouSi
            //
            this.KaWei_ZhouSi.Text = "周四";
            this.KaWei_ZhouSi.Width = 89;
            //
            // KaWei_ZhouWu
            //
            this.KaWei_ZhouWu.Text = "周五";
            this.KaWei_ZhouWu.Width = 94;
            //
            // KaWei_ZhouLiu
            //
            this.KaWei_ZhouLiu.Text = "周六";
            this.KaWei_ZhouLiu.Width = 85;
            //
            // KaWei_ZhouRi
            //
            this.KaWei_ZhouRi.Text = "周日";
            this.KaWei_ZhouRi.Width = 100;
            //
            // KaWei_ZongJi
            //
            this.KaWei_ZongJi.Text = "总计";
            this.KaWei_ZongJi.Width = 160;
            //
            // groupBox_KaWei2
            //
            this.groupBox_KaWei2.Controls.Add(this.richTextBox_KaWei);
            this.groupBox_KaWei2.Location = new System.Drawing.Point(6, 10);
            this.groupBox_KaWei2.Name = "groupBox_KaWei2";
            this.groupBox_KaWei2.Size = new System.Drawing.Size(1109, 84);
            this.groupBox_KaWei2.TabIndex = 5;
            this.groupBox_KaWei2.TabStop = false;
            this.groupBox_KaWei2.Text = "所选关键词";
            this.groupBox_KaWei2.Enter += new System.EventHandler(this.groupBox_KaWei2_Enter);
            //
            // richTextBox_KaWei
            //
            this.richTextBox_KaWei.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_KaWei.Location = new System.Drawing.Point(0, 14);
            this.richTextBox_KaWei.Name = "richTextBox_KaWei";
            this.richTextBox_KaWei.Size = new System.Drawing.Size(1104, 64);
            this.richTextBox_KaWei.TabIndex = 0;
            this.richTextBox_KaWei.Text = " ";
            //
            // button_KaWei_Next
            //
            this.button_KaWei_Next.BackgroundImage = global::Practice1.Properties.Resources.nextButton;
            this.button_KaWei_Next.FlatAppearance.BorderSize = 0;
            this.button_KaWei_Next.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_KaWei_Next.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button_KaWei_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KaWei_Next.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_KaWei_Next.Location = new System.Drawing.Point(1023, 522);
            this.button_KaWei_Next.Name = "button_KaWei_Next";
            this.button_KaWei_Next.Size = new System.Drawing.Size(102, 62);
            this.button_KaWei_Next.TabIndex = 2;
            this.button_KaWei_Next.UseVisualStyleBackColor = true;
            this.button_KaWei_Next.Click += new System.EventHandler(this.button_KaWei_Next_Click);
            //
            // tab_PiPei
            //
            this.tab_PiPei.Controls.Add(this.groupBox_PiPei_PiPei);
            this.tab_PiPei.Location = new System.Drawing.Point(4, 40);
            this.tab_PiPei.Name = "tab_PiPei";
            this.tab_PiPei.Padding = new System.Windows.Forms.Padding(3);
            this.tab_PiPei.Size = new System.Drawing.Size(1150, 590);
            this.tab_PiPei.TabIndex = 11;
            this.tab_PiPei.Text = "匹配节点最优时间";
            this.tab_PiPei.UseVisualStyleBackColor = true;
            //
            // groupBox_PiPei_PiPei
            //
            this.groupBox_PiPei_PiPei.Controls.Add(this.groupBox_PiPei_SuoPi);
            this.groupBox_PiPei_PiPei.Controls.Add(this.label_PiPei_ChaXunBaoBeiXinXi);
            this.groupBox_PiPei_PiPei.Controls.Add(this.checkBox_PiPei_7);
            this.groupBox_PiPei_PiPei.Controls.Add(this.label_PiPei_ChaXun);
            this.groupBox_PiPei_PiPei.Controls.Add(this.checkBox_PiPei_6);
            this.groupBox_PiPei_PiPei.Controls.Add(this.checkBox_PiPei_5);
            this.groupBox_PiPei_PiPei.Controls.Add(this.label_PiPei_ShuoMing);
            this.groupBox_PiPei_PiPei.Controls.Add(this.checkBox_PiPei_4);
            this.groupBox_PiPei_PiPei.Controls.Add(this.checkBox_PiPei_3);
            this.groupBox_PiPei_PiPei.Controls.Add(this.checkBox_PiPei_2);
            this.groupBox_PiPei_PiPei.Controls.Add(this.label_PiPei_PiPei);
            this.groupBox_PiPei_PiPei.Controls.Add(this.checkBox_PiPei_1);
            this.groupBox_PiPei_PiPei.Controls.Add(this.groupBox_PiPei_ZuiYou);
            this.groupBox_PiPei_PiPei.Controls.Add(this.button_PiPei_pipei);
            this.groupBox_PiPei_PiPei.Controls.Add(this.groupBox_PiPei_center);
            this.groupBox_PiPei_PiPei.Location = new System.Drawing.Point(0, 0);
            this.groupBox_PiPei_PiPei.Name = "groupBox_PiPei_PiPei";
            this.groupBox_PiPei_PiPei.Size = new System.Drawing.Size(1143, 547);
            this.groupBox_PiPei_PiPei.TabIndex = 24;
            this.groupBox_PiPei_PiPei.TabStop = false;
            this.groupBox_PiPei_PiPei.Text = "匹配最优下架时间";
            //
            // groupBox_PiPei_SuoPi
            //
            this.groupBox_PiPei_SuoPi.Controls.Add(this.richTextBox_PiPei);
            this.groupBox_PiPei_SuoPi.Location = new System.Drawing.Point(42, 29);
            this.groupBox_PiPei_SuoPi.Name = "groupBox_PiPei_SuoPi";
            this.groupBox_PiPei_SuoPi.Size = new System.Drawing.Size(205, 384);
            this.groupBox_PiPei_SuoPi.TabIndex = 21;
            this.groupBox_PiPei_SuoPi.TabStop = false;
            this.groupBox_PiPei_SuoPi.Text = "所匹配关键词";
            //
            // richTextBox_PiPei
            //
            this.richTextBox_PiPei.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_PiPei.Location = new System.Drawing.Point(6, 24);
            this.richTextBox_PiPei.Name = "richTextBox_PiPei";
            this.richTextBox_PiPei.Size = new System.Drawing.Size(193, 354);
            this.richTextBox_PiPei.TabIndex = 0;
            this.richTextBox_PiPei.Text = "";
            //
            // label_PiPei_ChaXunBaoBeiXinXi
            //
            this.label_PiPei_ChaXunBaoBeiXinXi.Location = new System.Drawing.Point(16, 466);
            this.label_PiPei_ChaXunBaoBeiXinXi.Name = "label_PiPei_ChaXunBaoBeiXinXi";
            this.label_PiPei_ChaXunBaoBeiXinXi.Size = new System.Drawing.Size(607, 57);
            this.label_PiPei_ChaXunBaoBeiXinXi.TabIndex = 24;
            this.label_PiPei_ChaXunBaoBeiXinXi.Click += new System.EventHandler(this.label_PiPei_ChaXunBaoBeiXinXi_Click);
            //
            // checkBox_PiPei_7
            //
            this.checkBox_PiPei_7.AutoSize = true;
            this.checkBox_PiPei_7.Location = new System.Drawing.Point(291, 289);
            this.checkBox_PiPei_7.Name = "checkBox_PiPei_7";
            this.checkBox_PiPei_7.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PiPei_7.TabIndex = 12;
            this.checkBox_PiPei_7.Text = "周日";
            this.checkBox_PiPei_7.UseVisualStyleBackColor = true;
            this.checkBox_PiPei_7.CheckedChanged += new System.EventHandler(this.checkBox_PiPei_7_CheckedChanged);
            //
            // label_PiPei_ChaXun
            //
            this.label_PiPei_ChaXun.Location = new System.Drawing.Point(16, 430);
            this.label_PiPei_ChaXun.Name = "label_PiPei_ChaXun";
            this.label_PiPei_ChaXun.Size = new System.Drawing.Size(84, 18);
            this.label_PiPei_ChaXun.TabIndex = 23;
            this.label_PiPei_ChaXun.Text = "查询宝贝:";
            //
            // checkBox_PiPei_6
            //
            this.checkBox_PiPei_6.AutoSize = true;
            this.checkBox_PiPei_6.Location = new System.Drawing.Point(291, 253);
            this.checkBox_PiPei_6.Name = "checkBox_PiPei_6";
            this.checkBox_PiPei_6.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PiPei_6.TabIndex = 11;
            this.checkBox_PiPei_6.Text = "周六";
            this.checkBox_PiPei_6.UseVisualStyleBackColor = true;
            this.checkBox_PiPei_6.CheckedChanged += new System.EventHandler(this.checkBox_PiPei_6_CheckedChanged);
            //
            // checkBox_PiPei_5
            //
            this.checkBox_PiPei_5.AutoSize = true;
            this.checkBox_PiPei_5.Location = new System.Drawing.Point(290, 216);
            this.checkBox_PiPei_5.Name = "checkBox_PiPei_5";
            this.checkBox_PiPei_5.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PiPei_5.TabIndex = 10;
            this.checkBox_PiPei_5.Text = "周五";
            this.checkBox_PiPei_5.UseVisualStyleBackColor = true;
            this.checkBox_PiPei_5.CheckedChanged += new System.EventHandler(this.checkBox_PiPei_5_CheckedChanged);
            //
            // label_PiPei_ShuoMing
            //
            this.label_PiPei_ShuoMing.ForeColor = System.Drawing.Color.Red;
            this.label_PiPei_ShuoMing.Location = new System.Drawing.Point(480, 329);
            this.label_PiPei_ShuoMing.Name = "label_PiPei_ShuoMing";
            this.label_PiPei_ShuoMing.Size = new System.Drawing.Size(110, 67);
            this.label_PiPei_ShuoMing.TabIndex = 19;
            this.label_PiPei_ShuoMing.Text = "说明：建议选择与当宝贝前下架周相同的周进行匹配";
            //
            // checkBox_PiPei_4
            //
            this.checkBox_PiPei_4.AutoSize = true;
            this.checkBox_PiPei_4.Location = new System.Drawing.Point(290, 180);
            this.checkBox_PiPei_4.Name = "checkBox_PiPei_4";
            this.checkBox_PiPei_4.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PiPei_4.TabIndex = 9;
            this.checkBox_PiPei_4.Text = "周四";
            this.checkBox_PiPei_4.UseVisualStyleBackColor = true;
            this.checkBox_PiPei_4.CheckedChanged += new System.EventHandler(this.checkBox_PiPei_4_CheckedChanged);
            //
            // checkBox_PiPei_3
            //
            this.checkBox_PiPei_3.AutoSize = true;
            this.checkBox_PiPei_3.Location = new System.Drawing.Point(290, 144);
            this.checkBox_PiPei_3.Name = "checkBox_PiPei_3";
            this.checkBox_PiPei_3.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PiPei_3.TabIndex = 8;
            this.checkBox_PiPei_3.Text = "周三";
            this.checkBox_PiPei_3.UseVisualStyleBackColor = true;
            this.checkBox_PiPei_3.CheckedChanged += new System.EventHandler(this.checkBox_PiPei_3_CheckedChanged);
            //
            // checkBox_PiPei_2
            //
            this.checkBox_PiPei_2.AutoSize = true;
            this.checkBox_PiPei_2.Location = new System.Drawing.Point(290, 111);
            this.checkBox_PiPei_2.Name = "checkBox_PiPei_2";
            this.checkBox_PiPei_2.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PiPei_2.TabIndex = 7;
            this.checkBox_PiPei_2.Text = "周二";
            this.checkBox_PiPei_2.UseVisualStyleBackColor = true;
            this.checkBox_PiPei_2.CheckedChanged += new System.EventHandler(this.checkBox_PiPei_2_CheckedChanged);
            //
            // label_PiPei_PiPei
            //
            this.label_PiPei_PiPei.Location = new System.Drawing.Point(476, 145);
            this.label_PiPei_PiPei.Name = "label_PiPei_PiPei";
            this.label_PiPei_PiPei.Size = new System.Drawing.Size(114, 160);
            this.label_PiPei_PiPei.TabIndex = 13;
            this.label_PiPei_PiPei.Text = "匹配规则说明：\r\n\r\n1.根据卡位出来的空白时间段，匹配最优时间点 \r\n\r\n  \r\n\r\n2.优先匹配距离当前下架时间最近的时间点，减小流量波动";
            this.label_PiPei_PiPei.Click += new System.EventHandler(this.label_PiPei_PiPei_Click);
            //
            // checkBox_PiPei_1
            //
            this.checkBox_PiPei_1.AutoSize = true;
            this.checkBox_PiPei_1.Location = new System.Drawing.Point(289, 77);
            this.checkBox_PiPei_1.Name = "checkBox_PiPei_1";
            this.checkBox_PiPei_1.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PiPei_1.TabIndex = 6;
            this.checkBox_PiPei_1.Text = "周一";
            this.checkBox_PiPei_1.UseVisualStyleBackColor = true;
            this.checkBox_PiPei_1.CheckedChanged += new System.EventHandler(this.checkBox_PiPei_1_CheckedChanged);
            //
            // groupBox_PiPei_ZuiYou
            //
            this.groupBox_PiPei_ZuiYou.Controls.Add(this.richTextBox1_PiPei2);
            this.groupBox_PiPei_ZuiYou.Location = new System.Drawing.Point(629, 29);
            this.groupBox_PiPei_ZuiYou.Name = "groupBox_PiPei_ZuiYou";
            this.groupBox_PiPei_ZuiYou.Size = new System.Drawing.Size(384, 436);
            this.groupBox_PiPei_ZuiYou.TabIndex = 20;
            this.groupBox_PiPei_ZuiYou.TabStop = false;
            this.groupBox_PiPei_ZuiYou.Text = "最优下架时间";
            //
            // richTextBox1_PiPei2
            //
            this.richTextBox1_PiPei2.Location = new System.Drawing.Point(6, 24);
            this.richTextBox1_PiPei2.Name = "richTextBox1_PiPei2";
            this.richTextBox1_PiPei2.Size = new System.Drawing.Size(372, 406);
            this.richTextBox1_PiPei2.TabIndex = 0;
            this.richTextBox1_PiPei2.Text = "";
            this.richTextBox1_PiPei2.TextChanged += new System.EventHandler(this.richTextBox1_PiPei2_TextChanged);
            //
            // button_PiPei_pipei
            //
            this.button_PiPei_pipei.Location = new System.Drawing.Point(479, 77);
            this.button_PiPei_pipei.Name = "button_PiPei_pipei";
            this.button_PiPei_pipei.Size = new System.Drawing.Size(95, 37);
            this.button_PiPei_pipei.TabIndex = 5;
            this.button_PiPei_pipei.Text = "匹配最优时间";
            this.button_PiPei_pipei.UseVisualStyleBackColor = true;
            this.button_PiPei_pipei.Click += new System.EventHandler(this.button_PiPei_pipei_Click);
            //
            // groupBox_PiPei_center
            //
            this.groupBox_PiPei_center.Location = new System.Drawing.Point(289, 54);
            this.groupBox_PiPei_center.Name = "groupBox_PiPei_center";
            this.groupBox_PiPei_center.Size = new System.Drawing.Size(147, 359);
            this.groupBox_PiPei_center.TabIndex = 22;
            this.groupBox_PiPei_center.TabStop = false;
            this.groupBox_PiPei_center.Text = "选择匹配时间周";
            //
            // tab_DianPu
            //
            this.tab_DianPu.Controls.Add(this.button1);
            this.tab_DianPu.Location = new System.Drawing.Point(4, 40);
            this.tab_DianPu.Name = "tab_DianPu";
            this.tab_DianPu.Padding = new System.Windows.Forms.Padding(3);
            this.tab_DianPu.Size = new System.Drawing.Size(1150, 590);
            this.tab_DianPu.TabIndex = 12;
            this.tab_DianPu.Text = "店铺诊断";
            this.tab_DianPu.UseVisualStyleBackColor = true;
            this.tab_DianPu.Click += new System.EventHandler(this.tab_DianPu_Click);
            //
            // button1
            //
            this.button1.Font = new System.Drawing.Font("微软雅黑", 15.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(426, 258);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(249, 101);
            this.button1.TabIndex = 34;
            this.button1.Text = "全面诊断";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // tab_ChanPin
            //
            this.tab_ChanPin.Controls.Add(this.pictureBox4);
            this.tab_ChanPin.Location = new System.Drawing.Point(4, 40);
            this.tab_ChanPin.Name = "tab_ChanPin";
            this.tab_ChanPin.Padding = new System.Windows.Forms.Padding(3);
            this.tab_ChanPin.Size = new System.Drawing.Size(1150, 590);
            this.tab_ChanPin.TabIndex = 13;
            this.tab_ChanPin.Text = "产品助手";
            this.tab_ChanPin.UseVisualStyleBackColor = true;
            //
            // pictureBox4
            //
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(342, 160);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(450, 300);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            //
            // tab_XuanZeRiQi
            //
            this.tab_XuanZeRiQi.Controls.Add(this.label13);
            this.tab_XuanZeRiQi.Controls.Add(this.button_XuanZeRiQi_FenXi);
            this.tab_XuanZeRiQi.Controls.Add(this.groupBox1);
            this.tab_XuanZeRiQi.Location = new System.Drawing.Point(4, 40);
            this.tab_XuanZeRiQi.Name = "tab_XuanZeRiQi";
            this.tab_XuanZeRiQi.Padding = new System.Windows.Forms.Padding(3);
            this.tab_XuanZeRiQi.Size = new System.Drawing.Size(1150, 590);
            this.tab_XuanZeRiQi.TabIndex = 15;
            this.tab_XuanZeRiQi.Text = "选择日期";
            this.tab_XuanZeRiQi.UseVisualStyleBackColor = true;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.DarkRed;
            this.label13.Location = new System.Drawing.Point(421, 497);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(281, 12);
            this.label13.TabIndex = 35;
            this.label13.Text = "注：若使用此功能，请先进行全面诊断获取必要数据";
            //
            // button_XuanZeRiQi_FenXi
            //
            this.button_XuanZeRiQi_FenXi.Location = new System.Drawing.Point(472, 376);
            this.button_XuanZeRiQi_FenXi.Name = "button_XuanZeRiQi_FenXi";
            this.button_XuanZeRiQi_FenXi.Size = new System.Drawing.Size(183, 95);
            this.button_XuanZeRiQi_FenXi.TabIndex = 34;
            this.button_XuanZeRiQi_FenXi.Text = "分析流量变化";
            this.button_XuanZeRiQi_FenXi.UseVisualStyleBackColor = true;
            this.button_XuanZeRiQi_FenXi.Click += new System.EventHandler(this.button_XuanZeRiQi_FenXi_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.radioButton7);
            this.groupBox1.Controls.Add(this.radioButton8);
            this.groupBox1.Controls.Add(this.radioButton9);
            this.groupBox1.Controls.Add(this.radioButton10);
            this.groupBox1.Controls.Add(this.radioButton11);
            this.groupBox1.Controls.Add(this.radioButton12);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(104, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(924, 319);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            //
            // radioButton7
            //
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(617, 272);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(155, 16);
            this.radioButton7.TabIndex = 37;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "昨天（X-1）VS今天（X）";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            //
            // radioButton8
            //
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(215, 272);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(119, 16);
            this.radioButton8.TabIndex = 36;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "（X-2）VS（X-1）";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            //
            // radioButton9
            //
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(617, 163);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(119, 16);
            this.radioButton9.TabIndex = 35;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "（X-3）VS（X-2）";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            //
            // radioButton10
            //
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(215, 163);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(119, 16);
            this.radioButton10.TabIndex = 34;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "（X-4）VS（X-3）";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            //
            // radioButton11
            //
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(617, 65);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(119, 16);
            this.radioButton11.TabIndex = 33;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "（X-5）VS（X-4）";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            //
            // radioButton12
            //
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(215, 65);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(119, 16);
            this.radioButton12.TabIndex = 32;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "（X-6）VS（X-5）";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "选择查询日期";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            //
            // tab_ZhuanHua
            //
            this.tab_ZhuanHua.Controls.Add(this.pictureBox5);
            this.tab_ZhuanHua.Location = new System.Drawing.Point(4, 40);
            this.tab_ZhuanHua.Name = "tab_ZhuanHua";
            this.tab_ZhuanHua.Padding = new System.Windows.Forms.Padding(3);
            this.tab_ZhuanHua.Size = new System.Drawing.Size(1150, 590);
            this.tab_ZhuanHua.TabIndex = 17;
            this.tab_ZhuanHua.Text = "转化助手";
            this.tab_ZhuanHua.UseVisualStyleBackColor = true;
            //
            // pictureBox5
            //
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(342, 160);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(450, 300);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            //
            // tab_YunBeiFen
            //
            this.tab_YunBeiFen.Controls.Add(this.pictureBox6);
            this.tab_YunBeiFen.Location = new System.Drawing.Point(4, 40);
            this.tab_YunBeiFen.Name = "tab_YunBeiFen";
            this.tab_YunBeiFen.Padding = new System.Windows.Forms.Padding(3);
            this.tab_YunBeiFen.Size = new System.Drawing.Size(1150, 590);
            this.tab_YunBeiFen.TabIndex = 18;
            this.tab_YunBeiFen.Text = "云备份";
            this.tab_YunBeiFen.UseVisualStyleBackColor = true;
            //
            // pictureBox6
            //
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(342, 160);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(450, 300);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            //
            // tab_DianPu2
            //
            this.tab_DianPu2.Controls.Add(this.button_Xia);
            this.tab_DianPu2.Controls.Add(this.nowcheck);
            this.tab_DianPu2.Controls.Add(this.label2);
            this.tab_DianPu2.Controls.Add(this.groupPanel1);
            this.tab_DianPu2.Controls.Add(this.button6);
            this.tab_DianPu2.Controls.Add(this.score);
            this.tab_DianPu2.Controls.Add(this.progressBar);
            this.tab_DianPu2.Controls.Add(this.pictureBox2);
            this.tab_DianPu2.ForeColor = System.Drawing.Color.Green;
            this.tab_DianPu2.Location = new System.Drawing.Point(4, 40);
            this.tab_DianPu2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tab_DianPu2.Name = "tab_DianPu2";
            this.tab_DianPu2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tab_DianPu2.Size = new System.Drawing.Size(1150, 590);
            this.tab_DianPu2.TabIndex = 19;
            this.tab_DianPu2.Text = "诊断中";
            this.tab_DianPu2.UseVisualStyleBackColor = true;
            //
            // button_Xia
            //
            this.button_Xia.BackgroundImage = global::Practice1.Properties.Resources.next_150_90;
            this.button_Xia.FlatAppearance.BorderSize = 0;
            this.button_Xia.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_Xia.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button_Xia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Xia.Location = new System.Drawing.Point(940, 484);
            this.button_Xia.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_Xia.Name = "button_Xia";
            this.button_Xia.Size = new System.Drawing.Size(163, 84);
            this.button_Xia.TabIndex = 8;
            this.button_Xia.UseVisualStyleBackColor = true;
            this.button_Xia.Click += new System.EventHandler(this.button_Xia_Click);
            //
            // nowcheck
            //
            this.nowcheck.AutoSize = true;
            this.nowcheck.ForeColor = System.Drawing.Color.Red;
            this.nowcheck.Location = new System.Drawing.Point(184, 513);
            this.nowcheck.Name = "nowcheck";
            this.nowcheck.Size = new System.Drawing.Size(0, 12);
            this.nowcheck.TabIndex = 7;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(83, 513);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "当前检查项：";
            this.label2.Visible = false;
            //
            // groupPanel1
            //
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.ListView_ZongHe);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(78, 126);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(999, 354);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 5;
            this.groupPanel1.Text = "诊断结果";
            //
            // ListView_ZongHe
            //
            this.ListView_ZongHe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.ListView_ZongHe.Location = new System.Drawing.Point(5, 3);
            this.ListView_ZongHe.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ListView_ZongHe.Name = "ListView_ZongHe";
            this.ListView_ZongHe.Size = new System.Drawing.Size(979, 314);
            this.ListView_ZongHe.SmallImageList = this.ImgList;
            this.ListView_ZongHe.TabIndex = 0;
            this.ListView_ZongHe.UseCompatibleStateImageBehavior = false;
            this.ListView_ZongHe.View = System.Windows.Forms.View.Details;
            //
            // columnHeader6
            //
            this.columnHeader6.Text = "诊断结果";
            this.columnHeader6.Width = 600;
            //
            // ImgList
            //
            this.ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList.Images.SetKeyName(0, "right.bmp");
            this.ImgList.Images.SetKeyName(1, "wrong.bmp");
            this.ImgList.Images.SetKeyName(2, "node.bmp");
            //
            // button6
            //
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(868, 53);
            this.button6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(85, 28);
            this.button6.TabIndex = 4;
            this.button6.Text = "取消";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            //
            // score
            //
            this.score.AutoSize = true;
            this.score.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.score.Location = new System.Drawing.Point(94, 48);
            this.score.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.score.Name = "score";
            this.score.Size = new System.Drawing.Size(36, 19);
            this.score.TabIndex = 3;
            this.score.Text = "100";
            //
            // progressBar
            //
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(242, 55);
            this.progressBar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(488, 26);
            this.progressBar.TabIndex = 1;
            this.progressBar.Text = "progressBarX1";
            //
            // pictureBox2
            //
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.Location = new System.Drawing.Point(59, 1);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(103, 110);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            //
            // tab_DianPu3
            //
            this.tab_DianPu3.Controls.Add(this.ie2);
            this.tab_DianPu3.Controls.Add(this.ie);
            this.tab_DianPu3.Controls.Add(this.button5);
            this.tab_DianPu3.Location = new System.Drawing.Point(4, 40);
            this.tab_DianPu3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tab_DianPu3.Name = "tab_DianPu3";
            this.tab_DianPu3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tab_DianPu3.Size = new System.Drawing.Size(1150, 590);
            this.tab_DianPu3.TabIndex = 20;
            this.tab_DianPu3.Text = "店铺诊断3";
            this.tab_DianPu3.UseVisualStyleBackColor = true;
            this.tab_DianPu3.Click += new System.EventHandler(this.tab_DianPu3_Click);
            //
            // ie2
            //
            this.ie2.Location = new System.Drawing.Point(615, 45);
            this.ie2.MinimumSize = new System.Drawing.Size(20, 20);
            this.ie2.Name = "ie2";
            this.ie2.Size = new System.Drawing.Size(476, 351);
            this.ie2.TabIndex = 2;
            this.ie2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.ie2_DocumentCompleted);
            //
            // ie
            //
            this.ie.Location = new System.Drawing.Point(51, 45);
            this.ie.MinimumSize = new System.Drawing.Size(20, 20);
            this.ie.Name = "ie";
            this.ie.Size = new System.Drawing.Size(543, 351);
            this.ie.TabIndex = 1;
            this.ie.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.ie_DocumentCompleted);
            //
            // button5
            //
            this.button5.BackgroundImage = global::Practice1.Properties.Resources.fore_1_;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button5.Location = new System.Drawing.Point(910, 431);
            this.button5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(127, 66);
            this.button5.TabIndex = 0;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            //
            // tab_BaoBeiYinLiu
            //
            this.tab_BaoBeiYinLiu.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.tab_BaoBeiYinLiu.Controls.Add(this.button7);
            this.tab_BaoBeiYinLiu.Controls.Add(this.label_yinliu_tishi);
            this.tab_BaoBeiYinLiu.Controls.Add(this.button_BaoBeiYiLiu_Next);
            this.tab_BaoBeiYinLiu.Controls.Add(this.listView_BaoBeiYinLiu_BaoBei);
            this.tab_BaoBeiYinLiu.Controls.Add(this.button_BaoBeiYiLiu_YiJian);
            this.tab_BaoBeiYinLiu.Controls.Add(this.label_BaoBeiYiLiu_QingShuRu);
            this.tab_BaoBeiYinLiu.Controls.Add(this.textBox_baobeiyinliu);
            this.tab_BaoBeiYinLiu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tab_BaoBeiYinLiu.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tab_BaoBeiYinLiu.Location = new System.Drawing.Point(4, 40);
            this.tab_BaoBeiYinLiu.Name = "tab_BaoBeiYinLiu";
            this.tab_BaoBeiYinLiu.Padding = new System.Windows.Forms.Padding(3);
            this.tab_BaoBeiYinLiu.Size = new System.Drawing.Size(1150, 590);
            this.tab_BaoBeiYinLiu.TabIndex = 22;
            this.tab_BaoBeiYinLiu.Text = "宝贝引流关键词";
            this.tab_BaoBeiYinLiu.UseVisualStyleBackColor = true;
            this.tab_BaoBeiYinLiu.Click += new System.EventHandler(this.tab_BaoBeiYinLiu_Click);
            //
            // button7
            //
            this.button7.ForeColor = System.Drawing.Color.Black;
            this.button7.Location = new System.Drawing.Point(964, 73);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(85, 27);
            this.button7.TabIndex = 16;
            this.button7.Text = "停止";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            //
            // label_yinliu_tishi
            //
            this.label_yinliu_tishi.AutoSize = true;
            this.label_yinliu_tishi.ForeColor = System.Drawing.Color.Red;
            this.label_yinliu_tishi.Location = new System.Drawing.Point(601, 82);
            this.label_yinliu_tishi.Name = "label_yinliu_tishi";
            this.label_yinliu_tishi.Size = new System.Drawing.Size(0, 12);
            this.label_yinliu_tishi.TabIndex = 15;
            this.label_yinliu_tishi.Click += new System.EventHandler(this.label_yinliu_tishi_Click);
            //
            // button_BaoBeiYiLiu_Next
            //
            this.button_BaoBeiYiLiu_Next.BackgroundImage = global::Practice1.Properties.Resources.diamond;
            this.button_BaoBeiYiLiu_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_BaoBeiYiLiu_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_BaoBeiYiLiu_Next.Location = new System.Drawing.Point(930, 441);
            this.button_BaoBeiYiLiu_Next.Name = "button_BaoBeiYiLiu_Next";
            this.button_BaoBeiYiLiu_Next.Size = new System.Drawing.Size(165, 101);
            this.button_BaoBeiYiLiu_Next.TabIndex = 14;
            this.button_BaoBeiYiLiu_Next.UseVisualStyleBackColor = true;
            this.button_BaoBeiYiLiu_Next.Click += new System.EventHandler(this.button_BaoBeiYiLiu_Next_Click);
            //
            // listView_BaoBeiYinLiu_BaoBei
            //
            this.listView_BaoBeiYinLiu_BaoBei.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23});
            this.listView_BaoBeiYinLiu_BaoBei.Location = new System.Drawing.Point(39, 138);
            this.listView_BaoBeiYinLiu_BaoBei.Name = "listView_BaoBeiYinLiu_BaoBei";
            this.listView_BaoBeiYinLiu_BaoBei.Size = new System.Drawing.Size(1059, 297);
            this.listView_BaoBeiYinLiu_BaoBei.TabIndex = 13;
            this.listView_BaoBeiYinLiu_BaoBei.UseCompatibleStateImageBehavior = false;
            this.listView_BaoBeiYinLiu_BaoBei.View = System.Windows.Forms.View.Details;
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "序号";
            //
            // columnHeader11
            //
            this.columnHeader11.Text = "关键词";
            this.columnHeader11.Width = 200;
            //
            // columnHeader12
            //
            this.columnHeader12.Text = "平均搜索排名";
            this.columnHeader12.Width = 117;
            //
            // columnHeader13
            //
            this.columnHeader13.Text = "展现量";
            this.columnHeader13.Width = 100;
            //
            // columnHeader14
            //
            this.columnHeader14.Text = "点击量";
            this.columnHeader14.Width = 100;
            //
            // columnHeader15
            //
            this.columnHeader15.Text = "点击率";
            this.columnHeader15.Width = 100;
            //
            // columnHeader16
            //
            this.columnHeader16.Text = "入店次数";
            this.columnHeader16.Width = 95;
            //
            // columnHeader17
            //
            this.columnHeader17.Text = "访客数";
            this.columnHeader17.Width = 100;
            //
            // columnHeader18
            //
            this.columnHeader18.Text = "入店访问深度";
            this.columnHeader18.Width = 109;
            //
            // columnHeader19
            //
            this.columnHeader19.Text = "跳失率";
            this.columnHeader19.Width = 100;
            //
            // columnHeader20
            //
            this.columnHeader20.Text = "成交客户数";
            this.columnHeader20.Width = 94;
            //
            // columnHeader21
            //
            this.columnHeader21.Text = "支付宝成交件数";
            this.columnHeader21.Width = 130;
            //
            // columnHeader22
            //
            this.columnHeader22.Text = "支付宝成交金额";
            this.columnHeader22.Width = 80;
            //
            // columnHeader23
            //
            this.columnHeader23.Text = "成交转化率";
            this.columnHeader23.Width = 100;
            //
            // button_BaoBeiYiLiu_YiJian
            //
            this.button_BaoBeiYiLiu_YiJian.ForeColor = System.Drawing.Color.Black;
            this.button_BaoBeiYiLiu_YiJian.Location = new System.Drawing.Point(731, 73);
            this.button_BaoBeiYiLiu_YiJian.Name = "button_BaoBeiYiLiu_YiJian";
            this.button_BaoBeiYiLiu_YiJian.Size = new System.Drawing.Size(209, 27);
            this.button_BaoBeiYiLiu_YiJian.TabIndex = 12;
            this.button_BaoBeiYiLiu_YiJian.Text = "一键获取关键词";
            this.button_BaoBeiYiLiu_YiJian.UseVisualStyleBackColor = true;
            this.button_BaoBeiYiLiu_YiJian.Click += new System.EventHandler(this.button_BaoBeiYiLiu_YiJian_Click);
            //
            // label_BaoBeiYiLiu_QingShuRu
            //
            this.label_BaoBeiYiLiu_QingShuRu.AutoSize = true;
            this.label_BaoBeiYiLiu_QingShuRu.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_BaoBeiYiLiu_QingShuRu.Location = new System.Drawing.Point(19, 82);
            this.label_BaoBeiYiLiu_QingShuRu.Name = "label_BaoBeiYiLiu_QingShuRu";
            this.label_BaoBeiYiLiu_QingShuRu.Size = new System.Drawing.Size(101, 12);
            this.label_BaoBeiYiLiu_QingShuRu.TabIndex = 11;
            this.label_BaoBeiYiLiu_QingShuRu.Text = "请输入宝贝链接：";
            this.label_BaoBeiYiLiu_QingShuRu.Click += new System.EventHandler(this.label_BaoBeiYiLiu_QingShuRu_Click);
            //
            // textBox_baobeiyinliu
            //
            this.textBox_baobeiyinliu.Location = new System.Drawing.Point(152, 76);
            this.textBox_baobeiyinliu.Name = "textBox_baobeiyinliu";
            this.textBox_baobeiyinliu.Size = new System.Drawing.Size(449, 21);
            this.textBox_baobeiyinliu.TabIndex = 10;
            //
            // tab_DianPuZuanShiCi
            //
            this.tab_DianPuZuanShiCi.Controls.Add(this.button_GoMining);
            this.tab_DianPuZuanShiCi.Controls.Add(this.button3);
            this.tab_DianPuZuanShiCi.Controls.Add(this.label_ZuanShiCi);
            this.tab_DianPuZuanShiCi.Controls.Add(this.button_ZuanShiCi);
            this.tab_DianPuZuanShiCi.Controls.Add(this.listView_DianPuZuanShiCi);
            this.tab_DianPuZuanShiCi.Controls.Add(this.label_DianPuZuoShiCi_DianPu);
            this.tab_DianPuZuanShiCi.Location = new System.Drawing.Point(4, 40);
            this.tab_DianPuZuanShiCi.Name = "tab_DianPuZuanShiCi";
            this.tab_DianPuZuanShiCi.Padding = new System.Windows.Forms.Padding(3);
            this.tab_DianPuZuanShiCi.Size = new System.Drawing.Size(1150, 590);
            this.tab_DianPuZuanShiCi.TabIndex = 23;
            this.tab_DianPuZuanShiCi.Text = "店铺钻石词";
            this.tab_DianPuZuanShiCi.UseVisualStyleBackColor = true;
            this.tab_DianPuZuanShiCi.Click += new System.EventHandler(this.tab_DianPuZuanShiCi_Click);
            //
            // button_GoMining
            //
            this.button_GoMining.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GoMining.Location = new System.Drawing.Point(896, 512);
            this.button_GoMining.Name = "button_GoMining";
            this.button_GoMining.Size = new System.Drawing.Size(181, 51);
            this.button_GoMining.TabIndex = 9;
            this.button_GoMining.Text = "关键词挖掘";
            this.button_GoMining.UseVisualStyleBackColor = true;
            this.button_GoMining.Click += new System.EventHandler(this.button_GoMining_Click);
            //
            // button3
            //
            this.button3.Location = new System.Drawing.Point(1002, 44);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 28);
            this.button3.TabIndex = 8;
            this.button3.Text = "取消";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            //
            // label_ZuanShiCi
            //
            this.label_ZuanShiCi.AutoSize = true;
            this.label_ZuanShiCi.Location = new System.Drawing.Point(214, 57);
            this.label_ZuanShiCi.Name = "label_ZuanShiCi";
            this.label_ZuanShiCi.Size = new System.Drawing.Size(53, 12);
            this.label_ZuanShiCi.TabIndex = 7;
            this.label_ZuanShiCi.Text = "查询状况";
            //
            // button_ZuanShiCi
            //
            this.button_ZuanShiCi.Location = new System.Drawing.Point(739, 44);
            this.button_ZuanShiCi.Name = "button_ZuanShiCi";
            this.button_ZuanShiCi.Size = new System.Drawing.Size(233, 28);
            this.button_ZuanShiCi.TabIndex = 6;
            this.button_ZuanShiCi.Text = "一键获取最低成交数和钻石词";
            this.button_ZuanShiCi.UseVisualStyleBackColor = true;
            this.button_ZuanShiCi.Click += new System.EventHandler(this.button_ZuanShiCi_Click);
            //
            // listView_DianPuZuanShiCi
            //
            this.listView_DianPuZuanShiCi.CheckBoxes = true;
            this.listView_DianPuZuanShiCi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView_DianPuZuanShiCi.Location = new System.Drawing.Point(61, 98);
            this.listView_DianPuZuanShiCi.Name = "listView_DianPuZuanShiCi";
            this.listView_DianPuZuanShiCi.Size = new System.Drawing.Size(1016, 393);
            this.listView_DianPuZuanShiCi.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView_DianPuZuanShiCi.TabIndex = 5;
            this.listView_DianPuZuanShiCi.UseCompatibleStateImageBehavior = false;
            this.listView_DianPuZuanShiCi.View = System.Windows.Forms.View.Details;
            this.listView_DianPuZuanShiCi.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_DianPuZuanShiCi_ColumnClick);
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "关键词";
            this.columnHeader2.Width = 400;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "潜力指数";
            this.columnHeader3.Width = 90;
            //
            // columnHeader4
            //
            this.columnHeader4.Text = "最低成交";
            this.columnHeader4.Width = 80;
            //
            // columnHeader5
            //
            this.columnHeader5.Text = "是否钻石词";
            this.columnHeader5.Width = 172;
            //
            // label_DianPuZuoShiCi_DianPu
            //
            this.label_DianPuZuoShiCi_DianPu.AutoSize = true;
            this.label_DianPuZuoShiCi_DianPu.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DianPuZuoShiCi_DianPu.Location = new System.Drawing.Point(56, 49);
            this.label_DianPuZuoShiCi_DianPu.Name = "label_DianPuZuoShiCi_DianPu";
            this.label_DianPuZuoShiCi_DianPu.Size = new System.Drawing.Size(115, 21);
            this.label_DianPuZuoShiCi_DianPu.TabIndex = 4;
            this.label_DianPuZuoShiCi_DianPu.Text = "店铺钻石词";
            //
            // tab_BianHua
            //
            this.tab_BianHua.Controls.Add(this.button4);
            this.tab_BianHua.Controls.Add(this.label1);
            this.tab_BianHua.Controls.Add(this.listView_BianHua_GuanJianCi2);
            this.tab_BianHua.Controls.Add(this.label_BianHua);
            this.tab_BianHua.Controls.Add(this.listView_BianHua_DiQu);
            this.tab_BianHua.Controls.Add(this.listView_BianHua_GuanJianCi1);
            this.tab_BianHua.Controls.Add(this.label5);
            this.tab_BianHua.Controls.Add(this.label6);
            this.tab_BianHua.Controls.Add(this.listView_BianHua_BaoBei);
            this.tab_BianHua.Controls.Add(this.listView_BianHua_Dianpu);
            this.tab_BianHua.Controls.Add(this.label7);
            this.tab_BianHua.Controls.Add(this.label8);
            this.tab_BianHua.Location = new System.Drawing.Point(4, 40);
            this.tab_BianHua.Name = "tab_BianHua";
            this.tab_BianHua.Padding = new System.Windows.Forms.Padding(3);
            this.tab_BianHua.Size = new System.Drawing.Size(1150, 590);
            this.tab_BianHua.TabIndex = 24;
            this.tab_BianHua.Text = "变化原因";
            this.tab_BianHua.UseVisualStyleBackColor = true;
            this.tab_BianHua.Click += new System.EventHandler(this.tab_BianHua_Click);
            //
            // button4
            //
            this.button4.Location = new System.Drawing.Point(1029, 544);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(105, 34);
            this.button4.TabIndex = 75;
            this.button4.Text = "选择日期";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(136, 318);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 74;
            this.label1.Text = "无法获取今天的关键词流量";
            this.label1.Visible = false;
            //
            // listView_BianHua_GuanJianCi2
            //
            this.listView_BianHua_GuanJianCi2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.listView_BianHua_GuanJianCi2.Location = new System.Drawing.Point(290, 347);
            this.listView_BianHua_GuanJianCi2.Name = "listView_BianHua_GuanJianCi2";
            this.listView_BianHua_GuanJianCi2.Size = new System.Drawing.Size(281, 191);
            this.listView_BianHua_GuanJianCi2.TabIndex = 73;
            this.listView_BianHua_GuanJianCi2.UseCompatibleStateImageBehavior = false;
            this.listView_BianHua_GuanJianCi2.View = System.Windows.Forms.View.Details;
            //
            // columnHeader7
            //
            this.columnHeader7.Text = "关键词流量";
            this.columnHeader7.Width = 299;
            //
            // label_BianHua
            //
            this.label_BianHua.AutoSize = true;
            this.label_BianHua.ForeColor = System.Drawing.Color.DarkRed;
            this.label_BianHua.Location = new System.Drawing.Point(26, 32);
            this.label_BianHua.Name = "label_BianHua";
            this.label_BianHua.Size = new System.Drawing.Size(263, 12);
            this.label_BianHua.TabIndex = 72;
            this.label_BianHua.Text = "A（选中的时间）相对于前一天流量变化了的原因";
            //
            // listView_BianHua_DiQu
            //
            this.listView_BianHua_DiQu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24});
            this.listView_BianHua_DiQu.FullRowSelect = true;
            this.listView_BianHua_DiQu.GridLines = true;
            this.listView_BianHua_DiQu.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_BianHua_DiQu.Location = new System.Drawing.Point(594, 347);
            this.listView_BianHua_DiQu.Name = "listView_BianHua_DiQu";
            this.listView_BianHua_DiQu.Size = new System.Drawing.Size(540, 191);
            this.listView_BianHua_DiQu.TabIndex = 67;
            this.listView_BianHua_DiQu.UseCompatibleStateImageBehavior = false;
            this.listView_BianHua_DiQu.View = System.Windows.Forms.View.Details;
            //
            // columnHeader24
            //
            this.columnHeader24.Text = "地区流量变化";
            this.columnHeader24.Width = 339;
            //
            // listView_BianHua_GuanJianCi1
            //
            this.listView_BianHua_GuanJianCi1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader25});
            this.listView_BianHua_GuanJianCi1.Location = new System.Drawing.Point(12, 347);
            this.listView_BianHua_GuanJianCi1.Name = "listView_BianHua_GuanJianCi1";
            this.listView_BianHua_GuanJianCi1.Size = new System.Drawing.Size(272, 191);
            this.listView_BianHua_GuanJianCi1.TabIndex = 66;
            this.listView_BianHua_GuanJianCi1.UseCompatibleStateImageBehavior = false;
            this.listView_BianHua_GuanJianCi1.View = System.Windows.Forms.View.Details;
            //
            // columnHeader25
            //
            this.columnHeader25.Text = "关键词流量";
            this.columnHeader25.Width = 299;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(591, 318);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 65;
            this.label5.Text = "地区流量变化TOP5";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 318);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 64;
            this.label6.Text = "关键词流量TOP10";
            //
            // listView_BianHua_BaoBei
            //
            this.listView_BianHua_BaoBei.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader26,
            this.columnHeader27});
            this.listView_BianHua_BaoBei.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.listView_BianHua_BaoBei.Location = new System.Drawing.Point(594, 112);
            this.listView_BianHua_BaoBei.Margin = new System.Windows.Forms.Padding(4);
            this.listView_BianHua_BaoBei.Name = "listView_BianHua_BaoBei";
            this.listView_BianHua_BaoBei.Size = new System.Drawing.Size(540, 170);
            this.listView_BianHua_BaoBei.TabIndex = 63;
            this.listView_BianHua_BaoBei.UseCompatibleStateImageBehavior = false;
            this.listView_BianHua_BaoBei.View = System.Windows.Forms.View.Details;
            //
            // columnHeader26
            //
            this.columnHeader26.Text = "宝贝流量分析";
            this.columnHeader26.Width = 223;
            //
            // columnHeader27
            //
            this.columnHeader27.Text = "操作";
            this.columnHeader27.Width = 113;
            //
            // listView_BianHua_Dianpu
            //
            this.listView_BianHua_Dianpu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader28});
            this.listView_BianHua_Dianpu.Location = new System.Drawing.Point(11, 112);
            this.listView_BianHua_Dianpu.Margin = new System.Windows.Forms.Padding(4);
            this.listView_BianHua_Dianpu.Name = "listView_BianHua_Dianpu";
            this.listView_BianHua_Dianpu.Size = new System.Drawing.Size(560, 170);
            this.listView_BianHua_Dianpu.TabIndex = 62;
            this.listView_BianHua_Dianpu.UseCompatibleStateImageBehavior = false;
            this.listView_BianHua_Dianpu.View = System.Windows.Forms.View.Details;
            //
            // columnHeader28
            //
            this.columnHeader28.Text = "流量来源变化";
            this.columnHeader28.Width = 296;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(591, 74);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 61;
            this.label7.Text = "宝贝流量变化";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 74);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 60;
            this.label8.Text = "店铺流量变化";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            //
            // Tab_Result2
            //
            this.Tab_Result2.Controls.Add(this.groupBox2);
            this.Tab_Result2.Location = new System.Drawing.Point(4, 40);
            this.Tab_Result2.Name = "Tab_Result2";
            this.Tab_Result2.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Result2.Size = new System.Drawing.Size(1150, 590);
            this.Tab_Result2.TabIndex = 26;
            this.Tab_Result2.Text = "诊断结果";
            this.Tab_Result2.UseVisualStyleBackColor = true;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Controls.Add(this.listView_Result2);
            this.groupBox2.Location = new System.Drawing.Point(18, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1102, 545);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "需要调整的宝贝";
            //
            // button8
            //
            this.button8.Font = new System.Drawing.Font("微软雅黑", 15.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button8.Location = new System.Drawing.Point(912, 494);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(146, 49);
            this.button8.TabIndex = 9;
            this.button8.Text = "重新体检";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            //
            // listView_Result2
            //
            this.listView_Result2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36});
            this.listView_Result2.Location = new System.Drawing.Point(36, 20);
            this.listView_Result2.Name = "listView_Result2";
            this.listView_Result2.Size = new System.Drawing.Size(1022, 470);
            this.listView_Result2.TabIndex = 0;
            this.listView_Result2.UseCompatibleStateImageBehavior = false;
            this.listView_Result2.View = System.Windows.Forms.View.Details;
            this.listView_Result2.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_Result2_ColumnWidthChanging);
            this.listView_Result2.SelectedIndexChanged += new System.EventHandler(this.listView_Result2_SelectedIndexChanged);
            //
            // columnHeader32
            //
            this.columnHeader32.Text = "序号";
            this.columnHeader32.Width = 41;
            //
            // columnHeader33
            //
            this.columnHeader33.Text = "宝贝名字";
            this.columnHeader33.Width = 390;
            //
            // columnHeader34
            //
            this.columnHeader34.Text = "宝贝问题";
            this.columnHeader34.Width = 174;
            //
            // columnHeader35
            //
            this.columnHeader35.Text = "宝贝链接";
            this.columnHeader35.Width = 187;
            //
            // columnHeader36
            //
            this.columnHeader36.Text = "解决方案";
            this.columnHeader36.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader36.Width = 223;
            //
            // tabPage_Mining
            //
            this.tabPage_Mining.Controls.Add(this.groupBox_Mining);
            this.tabPage_Mining.Location = new System.Drawing.Point(4, 40);
            this.tabPage_Mining.Name = "tabPage_Mining";
            this.tabPage_Mining.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Mining.Size = new System.Drawing.Size(1150, 590);
            this.tabPage_Mining.TabIndex = 27;
            this.tabPage_Mining.Text = "关键词挖掘";
            this.tabPage_Mining.UseVisualStyleBackColor = true;
            //
            // groupBox_Mining
            //
            this.groupBox_Mining.Controls.Add(this.tabControl_Mining);
            this.groupBox_Mining.Controls.Add(this.button_miningadd);
            this.groupBox_Mining.Controls.Add(this.textBox_Mining);
            this.groupBox_Mining.Controls.Add(this.label1_mining_tishi);
            this.groupBox_Mining.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Mining.Name = "groupBox_Mining";
            this.groupBox_Mining.Size = new System.Drawing.Size(1138, 574);
            this.groupBox_Mining.TabIndex = 3;
            this.groupBox_Mining.TabStop = false;
            this.groupBox_Mining.Text = "关键词挖掘";
            //
            // tabControl_Mining
            //
            this.tabControl_Mining.Location = new System.Drawing.Point(59, 56);
            this.tabControl_Mining.Name = "tabControl_Mining";
            this.tabControl_Mining.SelectedIndex = 0;
            this.tabControl_Mining.Size = new System.Drawing.Size(1045, 497);
            this.tabControl_Mining.TabIndex = 3;
            //
            // button_miningadd
            //
            this.button_miningadd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.button_miningadd.Location = new System.Drawing.Point(983, 24);
            this.button_miningadd.Name = "button_miningadd";
            this.button_miningadd.Size = new System.Drawing.Size(111, 23);
            this.button_miningadd.TabIndex = 2;
            this.button_miningadd.Text = "手动添加关键词";
            this.button_miningadd.UseVisualStyleBackColor = true;
            this.button_miningadd.Click += new System.EventHandler(this.button_miningadd_Click);
            //
            // textBox_Mining
            //
            this.textBox_Mining.Location = new System.Drawing.Point(721, 24);
            this.textBox_Mining.Name = "textBox_Mining";
            this.textBox_Mining.Size = new System.Drawing.Size(217, 21);
            this.textBox_Mining.TabIndex = 0;
            this.textBox_Mining.Text = "请输入关键词";
            this.textBox_Mining.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_Mining_MouseClick);
            this.textBox_Mining.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Mining_KeyDown);
            //
            // label1_mining_tishi
            //
            this.label1_mining_tishi.AutoSize = true;
            this.label1_mining_tishi.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1_mining_tishi.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1_mining_tishi.Location = new System.Drawing.Point(54, 17);
            this.label1_mining_tishi.Name = "label1_mining_tishi";
            this.label1_mining_tishi.Size = new System.Drawing.Size(264, 28);
            this.label1_mining_tishi.TabIndex = 1;
            this.label1_mining_tishi.Text = "为您推荐相关的优质关键词";
            //
            // user
            //
            this.user.CanvasColor = System.Drawing.SystemColors.Control;
            this.user.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.user.Controls.Add(this.ClearData);
            this.user.Controls.Add(this.pictureBox7);
            this.user.Controls.Add(this.button2);
            this.user.Controls.Add(this.UM);
            this.user.Controls.Add(this.labelX1);
            this.user.DisabledBackColor = System.Drawing.Color.Empty;
            this.user.Location = new System.Drawing.Point(1169, 130);
            this.user.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.user.Name = "user";
            this.user.Size = new System.Drawing.Size(252, 181);
            this.user.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.user.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.user.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.user.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.user.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.user.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.user.Style.GradientAngle = 90;
            this.user.TabIndex = 11;
            this.user.Click += new System.EventHandler(this.user_Click);
            //
            // ClearData
            //
            this.ClearData.Location = new System.Drawing.Point(11, 58);
            this.ClearData.Name = "ClearData";
            this.ClearData.Size = new System.Drawing.Size(230, 23);
            this.ClearData.TabIndex = 3;
            this.ClearData.Text = "清除软件历史数据";
            this.ClearData.UseVisualStyleBackColor = true;
            this.ClearData.Click += new System.EventHandler(this.ClearData_Click);
            //
            // pictureBox7
            //
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(11, 85);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(230, 85);
            this.pictureBox7.TabIndex = 2;
            this.pictureBox7.TabStop = false;
            //
            // button2
            //
            this.button2.Location = new System.Drawing.Point(174, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "显示ie";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // UM
            //
            this.UM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UM.Location = new System.Drawing.Point(113, 19);
            this.UM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.UM.Name = "UM";
            this.UM.Size = new System.Drawing.Size(128, 25);
            this.UM.TabIndex = 0;
            this.UM.Text = "<b>username</b>";
            //
            // labelX1
            //
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(25, 16);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 29);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "用户名：";
            //
            // adv
            //
            this.adv.CanvasColor = System.Drawing.SystemColors.Control;
            this.adv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.adv.Controls.Add(this.pictureBox3);
            this.adv.DisabledBackColor = System.Drawing.Color.Empty;
            this.adv.Location = new System.Drawing.Point(1169, 311);
            this.adv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.adv.Name = "adv";
            this.adv.Size = new System.Drawing.Size(252, 425);
            this.adv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.adv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.adv.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.adv.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.adv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.adv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.adv.Style.GradientAngle = 90;
            this.adv.TabIndex = 12;
            this.adv.Text = "adv";
            //
            // pictureBox3
            //
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(16, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(215, 412);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            //
            // bw_HuoQu
            //
            this.bw_HuoQu.WorkerSupportsCancellation = true;
            this.bw_HuoQu.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_HuoQu_DoWork);
            this.bw_HuoQu.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_HuoQu_RunWorkerCompleted);
            //
            // bw_XuanZe
            //
            this.bw_XuanZe.WorkerSupportsCancellation = true;
            this.bw_XuanZe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_XuanZe_DoWork);
            this.bw_XuanZe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_XuanZe_RunWorkerCompleted);
            //
            // bw_ChaXun
            //
            this.bw_ChaXun.WorkerSupportsCancellation = true;
            this.bw_ChaXun.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_ChaXun_DoWork);
            this.bw_ChaXun.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_ChaXun_RunWorkerCompleted);
            //
            // bwyinliu
            //
            this.bwyinliu.WorkerSupportsCancellation = true;
            this.bwyinliu.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwyinliu_DoWork);
            this.bwyinliu.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwyinliu_RunWorkerCompleted);
            //
            // bw_ZuanShi
            //
            this.bw_ZuanShi.WorkerSupportsCancellation = true;
            this.bw_ZuanShi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_ZuanShi_DoWork);
            this.bw_ZuanShi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_ZuanShi_RunWorkerCompleted);
            //
            // bw_QuanMianZhenDuan
            //
            this.bw_QuanMianZhenDuan.WorkerReportsProgress = true;
            this.bw_QuanMianZhenDuan.WorkerSupportsCancellation = true;
            this.bw_QuanMianZhenDuan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_QuanMianZhenDuan_DoWork);
            this.bw_QuanMianZhenDuan.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_QuanMianZhenDuan_ProgressChanged);
            this.bw_QuanMianZhenDuan.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_QuanMianZhenDuan_RunWorkerCompleted);
            //
            // pictureBox1
            //
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Image = global::Practice1.Properties.Resources.logo_with_word;
            this.pictureBox1.Location = new System.Drawing.Point(1100, 6);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(323, 101);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            //
            // yunbeifen
            //
            this.yunbeifen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yunbeifen.BackgroundImage")));
            this.yunbeifen.FlatAppearance.BorderSize = 0;
            this.yunbeifen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.yunbeifen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.yunbeifen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yunbeifen.Location = new System.Drawing.Point(791, 8);
            this.yunbeifen.Margin = new System.Windows.Forms.Padding(4);
            this.yunbeifen.Name = "yunbeifen";
            this.yunbeifen.Size = new System.Drawing.Size(100, 100);
            this.yunbeifen.TabIndex = 9;
            this.yunbeifen.UseVisualStyleBackColor = true;
            this.yunbeifen.Click += new System.EventHandler(this.yunbeifen_Click);
            //
            // zhuanhuazhushou
            //
            this.zhuanhuazhushou.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zhuanhuazhushou.BackgroundImage")));
            this.zhuanhuazhushou.FlatAppearance.BorderSize = 0;
            this.zhuanhuazhushou.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.zhuanhuazhushou.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.zhuanhuazhushou.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zhuanhuazhushou.Location = new System.Drawing.Point(513, 9);
            this.zhuanhuazhushou.Margin = new System.Windows.Forms.Padding(4);
            this.zhuanhuazhushou.Name = "zhuanhuazhushou";
            this.zhuanhuazhushou.Size = new System.Drawing.Size(100, 100);
            this.zhuanhuazhushou.TabIndex = 7;
            this.zhuanhuazhushou.UseVisualStyleBackColor = true;
            this.zhuanhuazhushou.Click += new System.EventHandler(this.zhuanhuazhushou_Click);
            //
            // chanpinzhushou
            //
            this.chanpinzhushou.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chanpinzhushou.BackgroundImage")));
            this.chanpinzhushou.FlatAppearance.BorderSize = 0;
            this.chanpinzhushou.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.chanpinzhushou.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.chanpinzhushou.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chanpinzhushou.Location = new System.Drawing.Point(655, 4);
            this.chanpinzhushou.Margin = new System.Windows.Forms.Padding(4);
            this.chanpinzhushou.Name = "chanpinzhushou";
            this.chanpinzhushou.Size = new System.Drawing.Size(100, 100);
            this.chanpinzhushou.TabIndex = 6;
            this.chanpinzhushou.UseVisualStyleBackColor = true;
            this.chanpinzhushou.Click += new System.EventHandler(this.chanpinzhushou_Click);
            //
            // jingquexiajia
            //
            this.jingquexiajia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("jingquexiajia.BackgroundImage")));
            this.jingquexiajia.FlatAppearance.BorderSize = 0;
            this.jingquexiajia.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.jingquexiajia.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.jingquexiajia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.jingquexiajia.Location = new System.Drawing.Point(377, 9);
            this.jingquexiajia.Margin = new System.Windows.Forms.Padding(4);
            this.jingquexiajia.Name = "jingquexiajia";
            this.jingquexiajia.Size = new System.Drawing.Size(100, 100);
            this.jingquexiajia.TabIndex = 4;
            this.jingquexiajia.UseVisualStyleBackColor = true;
            this.jingquexiajia.Click += new System.EventHandler(this.jingquexiajia_Click);
            //
            // liuliangfenxi
            //
            this.liuliangfenxi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("liuliangfenxi.BackgroundImage")));
            this.liuliangfenxi.FlatAppearance.BorderSize = 0;
            this.liuliangfenxi.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.liuliangfenxi.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.liuliangfenxi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.liuliangfenxi.Location = new System.Drawing.Point(247, 6);
            this.liuliangfenxi.Margin = new System.Windows.Forms.Padding(4);
            this.liuliangfenxi.Name = "liuliangfenxi";
            this.liuliangfenxi.Size = new System.Drawing.Size(100, 100);
            this.liuliangfenxi.TabIndex = 3;
            this.liuliangfenxi.UseVisualStyleBackColor = true;
            this.liuliangfenxi.Click += new System.EventHandler(this.liuliangfenxi_Click);
            //
            // biaotiyouhua
            //
            this.biaotiyouhua.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("biaotiyouhua.BackgroundImage")));
            this.biaotiyouhua.FlatAppearance.BorderSize = 0;
            this.biaotiyouhua.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.biaotiyouhua.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.biaotiyouhua.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.biaotiyouhua.Location = new System.Drawing.Point(131, 10);
            this.biaotiyouhua.Margin = new System.Windows.Forms.Padding(4);
            this.biaotiyouhua.Name = "biaotiyouhua";
            this.biaotiyouhua.Size = new System.Drawing.Size(100, 100);
            this.biaotiyouhua.TabIndex = 2;
            this.biaotiyouhua.UseVisualStyleBackColor = true;
            this.biaotiyouhua.Click += new System.EventHandler(this.biaotiyouhua_Click);
            //
            // dianpuzhenduan
            //
            this.dianpuzhenduan.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dianpuzhenduan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dianpuzhenduan.BackgroundImage")));
            this.dianpuzhenduan.FlatAppearance.BorderSize = 0;
            this.dianpuzhenduan.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dianpuzhenduan.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.dianpuzhenduan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dianpuzhenduan.Location = new System.Drawing.Point(12, 9);
            this.dianpuzhenduan.Margin = new System.Windows.Forms.Padding(4);
            this.dianpuzhenduan.Name = "dianpuzhenduan";
            this.dianpuzhenduan.Size = new System.Drawing.Size(100, 100);
            this.dianpuzhenduan.TabIndex = 1;
            this.dianpuzhenduan.UseVisualStyleBackColor = false;
            this.dianpuzhenduan.Click += new System.EventHandler(this.dianpuzhenduan_Click);
            //
            // columnHeader8
            //
            this.columnHeader8.DisplayIndex = 0;
            this.columnHeader8.Text = "宝贝链接";
            this.columnHeader8.Width = 150;
            //
            // columnHeader10
            //
            this.columnHeader10.DisplayIndex = 1;
            this.columnHeader10.Text = "宝贝 ID";
            this.columnHeader10.Width = 150;
            //
            // columnHeader30
            //
            this.columnHeader30.DisplayIndex = 2;
            this.columnHeader30.Text = "宝贝名称";
            this.columnHeader30.Width = 300;
            //
            // columnHeader9
            //
            this.columnHeader9.DisplayIndex = 0;
            this.columnHeader9.Text = "宝贝链接";
            this.columnHeader9.Width = 150;
            //
            // columnHeader29
            //
            this.columnHeader29.DisplayIndex = 1;
            this.columnHeader29.Text = "宝贝 ID";
            this.columnHeader29.Width = 150;
            //
            // columnHeader31
            //
            this.columnHeader31.DisplayIndex = 2;
            this.columnHeader31.Text = "宝贝名称";
            this.columnHeader31.Width = 300;
            //
            // bw_Mining
            //
            this.bw_Mining.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Mining_DoWork);
            this.bw_Mining.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_Mining_RunWorkerCompleted);
            //
            // bw_mineadd
            //
            this.bw_mineadd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_mineadd_DoWork);
            //
            // MainForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1428, 747);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.adv);
            this.Controls.Add(this.user);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.yunbeifen);
            this.Controls.Add(this.zhuanhuazhushou);
            this.Controls.Add(this.chanpinzhushou);
            this.Controls.Add(this.jingquexiajia);
            this.Controls.Add(this.liuliangfenxi);
            this.Controls.Add(this.biaotiyouhua);
            this.Controls.Add(this.dianpuzhenduan);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.MintCream;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tab_XuanZe.ResumeLayout(false);
            this.tab_XuanZe.PerformLayout();
            this.groupBox_XuanZe1.ResumeLayout(false);
            this.groupBox_XuanZe2.ResumeLayout(false);
            this.groupBox_XuanZe2.PerformLayout();
            this.tab_ChaXun.ResumeLayout(false);
            this.tab_ChaXun.PerformLayout();
            this.groupBox_ChaXun.ResumeLayout(false);
            this.groupBox_ChaXun.PerformLayout();
            this.tab_HuoQu.ResumeLayout(false);
            this.groupBox_HuoQu.ResumeLayout(false);
            this.groupBox_HuoQu.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tab_SheZhi.ResumeLayout(false);
            this.tab_SheZhi.PerformLayout();
            this.groupBox_SheZhi_SheZhi.ResumeLayout(false);
            this.groupBox_SheZhi_SheZhi.PerformLayout();
            this.tab_KaWei.ResumeLayout(false);
            this.groupBox_KaWei_KaWei.ResumeLayout(false);
            this.groupBox_KaWei2.ResumeLayout(false);
            this.tab_PiPei.ResumeLayout(false);
            this.groupBox_PiPei_PiPei.ResumeLayout(false);
            this.groupBox_PiPei_PiPei.PerformLayout();
            this.groupBox_PiPei_SuoPi.ResumeLayout(false);
            this.groupBox_PiPei_ZuiYou.ResumeLayout(false);
            this.tab_DianPu.ResumeLayout(false);
            this.tab_ChanPin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tab_XuanZeRiQi.ResumeLayout(false);
            this.tab_XuanZeRiQi.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tab_ZhuanHua.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tab_YunBeiFen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tab_DianPu2.ResumeLayout(false);
            this.tab_DianPu2.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tab_DianPu3.ResumeLayout(false);
            this.tab_BaoBeiYinLiu.ResumeLayout(false);
            this.tab_BaoBeiYinLiu.PerformLayout();
            this.tab_DianPuZuanShiCi.ResumeLayout(false);
            this.tab_DianPuZuanShiCi.PerformLayout();
            this.tab_BianHua.ResumeLayout(false);
            this.tab_BianHua.PerformLayout();
            this.Tab_Result2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPage_Mining.ResumeLayout(false);
            this.groupBox_Mining.ResumeLayout(false);
            this.groupBox_Mining.PerformLayout();
            this.user.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.adv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tab_XuanZe;
        private System.Windows.Forms.Label label_xuanze_mingzi;
        private System.Windows.Forms.Button button_XuanZe_Next;
        private System.Windows.Forms.GroupBox groupBox_XuanZe1;
        private System.Windows.Forms.ListView listView_XuanZe;
        private System.Windows.Forms.ColumnHeader XuanZe_XuHao;
        private System.Windows.Forms.ColumnHeader XuanZe_GuanJianCi1;
        private System.Windows.Forms.GroupBox groupBox_XuanZe2;
        private System.Windows.Forms.Label label_XuanZe_TiShiXinXi;
        private System.Windows.Forms.TabControl tabControl_XuanZe;
        private System.Windows.Forms.Button button_ChaXunHuoQu;
        private System.Windows.Forms.Label label_XuanZe_GuanJianCi;
        private System.Windows.Forms.Button button_XuanZeStop;
        private System.Windows.Forms.Label label_XuanZeZhengZaiChaXun;
        private System.Windows.Forms.TabPage tab_ChaXun;
        private System.Windows.Forms.ListView listView_ChaXun;
        private System.Windows.Forms.ColumnHeader ChaXun_XuHao;
        private System.Windows.Forms.ColumnHeader ChaXun_GuanJianCi;
        private System.Windows.Forms.ColumnHeader ChaXun_PaiMing;
        private System.Windows.Forms.Label label_ChaXun_ChaXun;
        private System.Windows.Forms.GroupBox groupBox_ChaXun;
        private System.Windows.Forms.Label label_chaxun_name;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_ChaXun_Next;
        private System.Windows.Forms.Label label_ChaXun_Pages;
        private System.Windows.Forms.TextBox textBox_ChaXun_ChaXun;
        private System.Windows.Forms.CheckBox checkBox_ChaXun_QuanXuan;
        private System.Windows.Forms.Button button_ChaXun_RenQi;
        private System.Windows.Forms.Button button_ChaXun_Stop;
        private System.Windows.Forms.Label label_ChaXun_State;
        private System.Windows.Forms.Button button_ChaXun_ShouDongChaXun;
        private System.Windows.Forms.TextBox textBox_ChaXun_ShouDongChaXun;
        private System.Windows.Forms.TabPage tab_HuoQu;
        private System.Windows.Forms.GroupBox groupBox_HuoQu;
        private System.Windows.Forms.Label label_huoqu_name;
        private System.Windows.Forms.ListView listView_HuoQu;
        private System.Windows.Forms.ColumnHeader HuoQu_XuHao;
        private System.Windows.Forms.ColumnHeader HuoQu_GuanJianCi;
        private System.Windows.Forms.ColumnHeader HuoQu_PingJunSouSuoPaiMing;
        private System.Windows.Forms.ColumnHeader HuoQu_ZhanXianLiang;
        private System.Windows.Forms.ColumnHeader HuoQU_DianJiLiang;
        private System.Windows.Forms.ColumnHeader HuoQu_DianJiLv;
        private System.Windows.Forms.ColumnHeader HuoQu_RuDianCiShu;
        private System.Windows.Forms.ColumnHeader HuoQu_FangKeShu;
        private System.Windows.Forms.ColumnHeader HuoQu_FangWenShenDu;
        private System.Windows.Forms.ColumnHeader HuoQu_TiaoShiLv;
        private System.Windows.Forms.ColumnHeader HuoQu_ChengJiaoKeHuShu;
        private System.Windows.Forms.ColumnHeader HuoQu_ChengJiaoJianShu;
        private System.Windows.Forms.ColumnHeader HuoQu_ChengJiaoJinE;
        private System.Windows.Forms.ColumnHeader HuoQu_ChengJiaoZhuanHuaLv;
        private System.Windows.Forms.Label label_HuoQu_DengDaiTiShi;
        private System.Windows.Forms.Button button_HuoQu_TingZhi;
        private System.Windows.Forms.TextBox textBox_HuoQu_BaoBeiLianJie;
        private System.Windows.Forms.CheckBox checkBox_HuoQu;
        private System.Windows.Forms.Button button_HuoQu_Next;
        private System.Windows.Forms.Button button_HuoQu_HuoQuBaoBeiXinXi;
        private System.Windows.Forms.Label label_HuoQu_BaoBeiLianJie;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tab_SheZhi;
        private System.Windows.Forms.Label label_shezhi_name;
        private System.Windows.Forms.Button button_SheZhi_Next;
        private System.Windows.Forms.GroupBox groupBox_SheZhi_SheZhi;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_23;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_15;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_22;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_14;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_21;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_13;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_20;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_12;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_19;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_11;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_18;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_10;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_17;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_9;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_16;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_8;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_7;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_6;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_5;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_4;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_3;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_2;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_1;
        private System.Windows.Forms.CheckBox checkBox_SheZhi_0;
        private System.Windows.Forms.Label label_SheZhi_GaoFeng;
        private System.Windows.Forms.TabPage tab_KaWei;
        private System.Windows.Forms.GroupBox groupBox_KaWei_KaWei;
        private System.Windows.Forms.ListView listView_KaWei_Center;
        private System.Windows.Forms.ColumnHeader KaWei_ShiJian;
        private System.Windows.Forms.ColumnHeader KaWei_ZhouYi;
        private System.Windows.Forms.ColumnHeader KaWei_ZhouEr;
        private System.Windows.Forms.ColumnHeader KaWei_ZhouSan;
        private System.Windows.Forms.ColumnHeader KaWei_ZhouSi;
        private System.Windows.Forms.ColumnHeader KaWei_ZhouWu;
        private System.Windows.Forms.ColumnHeader KaWei_ZhouLiu;
        private System.Windows.Forms.ColumnHeader KaWei_ZhouRi;
        private System.Windows.Forms.ColumnHeader KaWei_ZongJi;
        private System.Windows.Forms.GroupBox groupBox_KaWei2;
        private System.Windows.Forms.RichTextBox richTextBox_KaWei;
        private System.Windows.Forms.Button button_KaWei_Next;
        private System.Windows.Forms.TabPage tab_PiPei;
        private System.Windows.Forms.GroupBox groupBox_PiPei_PiPei;
        private System.Windows.Forms.GroupBox groupBox_PiPei_SuoPi;
        private System.Windows.Forms.RichTextBox richTextBox_PiPei;
        private System.Windows.Forms.Label label_PiPei_ChaXunBaoBeiXinXi;
        private System.Windows.Forms.CheckBox checkBox_PiPei_7;
        private System.Windows.Forms.Label label_PiPei_ChaXun;
        private System.Windows.Forms.CheckBox checkBox_PiPei_6;
        private System.Windows.Forms.CheckBox checkBox_PiPei_5;
        private System.Windows.Forms.Label label_PiPei_ShuoMing;
        private System.Windows.Forms.CheckBox checkBox_PiPei_4;
        private System.Windows.Forms.CheckBox checkBox_PiPei_3;
        private System.Windows.Forms.CheckBox checkBox_PiPei_2;
        private System.Windows.Forms.Label label_PiPei_PiPei;
        private System.Windows.Forms.CheckBox checkBox_PiPei_1;
        private System.Windows.Forms.GroupBox groupBox_PiPei_ZuiYou;
        private System.Windows.Forms.RichTextBox richTextBox1_PiPei2;
        private System.Windows.Forms.Button button_PiPei_pipei;
        private System.Windows.Forms.GroupBox groupBox_PiPei_center;
        private System.Windows.Forms.TabPage tab_DianPu;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage tab_ChanPin;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TabPage tab_XuanZeRiQi;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_XuanZeRiQi_FenXi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tab_ZhuanHua;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TabPage tab_YunBeiFen;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TabPage tab_DianPu2;
        private System.Windows.Forms.Button button_Xia;
        private System.Windows.Forms.Label nowcheck;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.ListView ListView_ZongHe;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ImageList ImgList;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label score;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tab_DianPu3;
        private System.Windows.Forms.WebBrowser ie2;
        private System.Windows.Forms.WebBrowser ie;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TabPage tab_BaoBeiYinLiu;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label_yinliu_tishi;
        private System.Windows.Forms.Button button_BaoBeiYiLiu_Next;
        private System.Windows.Forms.ListView listView_BaoBeiYinLiu_BaoBei;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.Button button_BaoBeiYiLiu_YiJian;
        private System.Windows.Forms.Label label_BaoBeiYiLiu_QingShuRu;
        private System.Windows.Forms.TextBox textBox_baobeiyinliu;
        private System.Windows.Forms.TabPage tab_DianPuZuanShiCi;
        private System.Windows.Forms.Button button_GoMining;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label_ZuanShiCi;
        private System.Windows.Forms.Button button_ZuanShiCi;
        private System.Windows.Forms.ListView listView_DianPuZuanShiCi;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label_DianPuZuoShiCi_DianPu;
        private System.Windows.Forms.TabPage tab_BianHua;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listView_BianHua_GuanJianCi2;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label_BianHua;
        private System.Windows.Forms.ListView listView_BianHua_DiQu;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ListView listView_BianHua_GuanJianCi1;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListView listView_BianHua_BaoBei;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ListView listView_BianHua_Dianpu;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage Tab_Result2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.ListView listView_Result2;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.TabPage tabPage_Mining;
        private System.Windows.Forms.GroupBox groupBox_Mining;
        private System.Windows.Forms.TabControl tabControl_Mining;
        private System.Windows.Forms.Button button_miningadd;
        private System.Windows.Forms.TextBox textBox_Mining;
        private System.Windows.Forms.Label label1_mining_tishi;
        private DevComponents.DotNetBar.PanelEx user;
        private System.Windows.Forms.Button ClearData;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button button2;
        private DevComponents.DotNetBar.LabelX UM;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx adv;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.ComponentModel.BackgroundWorker bw_HuoQu;
        private System.ComponentModel.BackgroundWorker bw_XuanZe;
        private System.ComponentModel.BackgroundWorker bw_ChaXun;
        private System.ComponentModel.BackgroundWorker bwyinliu;
        private System.ComponentModel.BackgroundWorker bw_ZuanShi;
        private System.ComponentModel.BackgroundWorker bw_QuanMianZhenDuan;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button yunbeifen;
        private System.Windows.Forms.Button zhuanhuazhushou;
        private System.Windows.Forms.Button chanpinzhushou;
        private System.Windows.Forms.Button jingquexiajia;
        private System.Windows.Forms.Button liuliangfenxi;
        private System.Windows.Forms.Button biaotiyouhua;
        private System.Windows.Forms.Button dianpuzhenduan;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.ComponentModel.BackgroundWorker bw_Mining;
        private System.ComponentModel.BackgroundWorker bw_mineadd;
    }
}
