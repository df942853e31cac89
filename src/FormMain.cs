/*
 * Hosts a set of child forms inside one main window by borrowing each child's pnClient panel and
 * reparenting it into this form's own pnClient, so only one view is on screen at a time. Most menu
 * clicks record the wanted view in TKOF, centre a loading picture and start bwWait. The worker
 * waits about a second, then marshals back to the UI thread, hands the shared static MDData to the
 * chosen form, swaps panels through ChangeForm and calls that form's InitializeForm. The static
 * fmMain lets child forms call LoadSAMView and LoadSAMFile to switch views themselves, and
 * ShowExpiredDate toggles the expiry and contact labels shown on the bare background.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaRel.DBCtrl;
using System.Threading;
using System.Reflection;

namespace DradaRel
{
    /// <summary>
    /// Main window: it owns one instance of every child form and moves their panels in and out of
    /// its own pnClient.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Identifies each hostable view. Values run without gaps from 0 to 16, and ChangeForm's
        /// loop relies on that by counting from 0 up to kindOfForm_End. A new view must go before
        /// kindOfForm_End and be handled in both switches of ChangeForm.
        /// </summary>
        public enum TKindOfForm
        {
            kindOfForm_None = 0,
            kindOfForm_SAMFileManager = kindOfForm_None + 1,
            kindOfForm_PatScoreCom = kindOfForm_None + 2,
            kindOfForm_PatScore = kindOfForm_None + 3,
            kindOfForm_PatClassDec = kindOfForm_None + 4,
            kindOfForm_PatClassDecName = kindOfForm_None + 5,
            kindOfForm_ProprietyEstimate = kindOfForm_None + 6,
            kindOfForm_ProprietyEstimate2 = kindOfForm_None + 7,
            kindOfForm_ProprietyEstimate3 = kindOfForm_None + 8,
            kindOfForm_ClassOfDetail = kindOfForm_None + 9,
            kindofForm_SamView = kindOfForm_None + 10,
            kindOfForm_EMR = kindOfForm_None + 11,
            kindOfForm_Report = kindOfForm_None + 12,
            kindOfForm_Filter = kindOfForm_None + 13,
            kindOfForm_ADLAvg = kindOfForm_None + 14,
            kindOfForm_AR = kindOfForm_None + 15,
            /// <summary>
            /// Sentinel used only as the loop bound in ChangeForm; no form or panel belongs to it.
            /// </summary>
            kindOfForm_End = kindOfForm_None + 16,
        }
        MenuStrip menuStrip1;

        ToolStripMenuItem 파일FToolStripMenuItem;
        ToolStripMenuItem 환자분류군ToolStripMenuItem;
        ToolStripMenuItem 환자분류군ADLToolStripMenuItem;
        ToolStripMenuItem 환자분류군결정항목ToolStripMenuItem;
        ToolStripMenuItem 환자분류군구성ToolStripMenuItem;
        ToolStripMenuItem 주부분류ToolStripMenuItem;
        ToolStripMenuItem 의료질관리ToolStripMenuItem;
        ToolStripMenuItem 적정성평가ToolStripMenuItem1;
        ToolStripMenuItem 도움말ToolStripMenuItem;
        ToolStripMenuItem 사용설명서ToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem2;
        ToolStripMenuItem 종료XToolStripMenuItem;
        /// <summary>
        /// Host area that receives whichever child pnClient ChangeForm selects; the background
        /// image, labels and loading picture live here too.
        /// </summary>
        internal  DradaRel.NormalService.PatControl.DBuffPanel pnClient;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        ToolStripSeparator toolStripMenuItem3;
        private System.ComponentModel.IContainer components = null;

        private ToolStripMenuItem 환자검색ToolStripMenuItem;
        private ToolStripMenuItem sAM파일올리기ToolStripMenuItem;
        /// <summary>
        /// Static, so every FormMain instance and every child form that receives it by ref works on
        /// one MDData object; each constructor call runs InitializeField and GetStartYearMonth on
        /// it again.
        /// </summary>
        private static MDData myMDData = new MDData();
        /// <summary>
        /// Each child form is created once, together with FormMain, and reused for every later
        /// visit. The shown code never displays these forms themselves; only their pnClient panels
        /// are moved into this window.
        /// </summary>
        private FormSAMFileManager fmSAMFileManager = new FormSAMFileManager();
        private FormPatScoreCom fmPatScoreCom = new FormPatScoreCom();
        private FormPatScore fmPatScore = new FormPatScore();
        private FormPatClassDec fmPatClassDec = new FormPatClassDec();
        private FormPatClassDecName fmPatClassDecName = new FormPatClassDecName();
        private FormProprietyEstimate fmProprietyEstimate = new FormProprietyEstimate();
        private FormProprietyEstimate2 fmProprietyEstimate2 = new FormProprietyEstimate2();
        private FormProprietyEstimate3 fmProprietyEstimate3 = new FormProprietyEstimate3();
        private FormClassOfDetail fmClassOfDetail = new FormClassOfDetail();
        private FormViewPatScore fmSamView = new FormViewPatScore();
        private FormEMR fmEmr = new FormEMR();
        private FormReport fmReport = new FormReport();
        private FormFilter fmFilter = new FormFilter();
        private FormADLAvg fmADLAvg = new FormADLAvg();
        private FormAR fmAR = new FormAR();
        
        /// <summary>
        /// Expiry as an eight-digit yyyyMMdd string passed to the constructor and parsed by
        /// CheckExpiredDate each time the labels are shown.
        /// </summary>
        private string m_expiredate = "";
        private Label lbMail;
        private Label lbExpiredDate;
        private ToolStripMenuItem galneTraEMR이란ToolStripMenuItem;

        /// <summary>
        /// Set to the most recently constructed FormMain. LoadSAMView and LoadSAMFile act through
        /// it, and it is passed by ref to the SAM file manager and viewer so they can call back
        /// into this window.
        /// </summary>
        private  static FormMain fmMain;

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose and only when it
        /// exists, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu tree, status strip, background worker and host panel with its labels and
        /// hidden loading picture, and wires each menu item's Click and MouseMove handlers. The
        /// 평가표분석 and GalneTra menus are created with Visible = false, but the Report, Filter and
        /// ADLAvg views they lead to are also reachable from the 환자분류군 drop-down. bwWait's DoWork
        /// and RunWorkerCompleted are attached in the constructor, not here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.파일FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sAM파일올리기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.제품정보ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.종료XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자분류군ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자분류군ADLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자분류군결정항목ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자분류군구성ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.주부분류ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자평가표REPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자평가표SORTINGSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aDL현황ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환자검색ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.의료질관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.적정성평가ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.구조부분적정성ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.예상점수보기CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedResultRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.질의게시판LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.월별리포트RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.필터뷰어VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aDL평균GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.galneTraEMR이란ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.소개ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.도움말ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.사용설명서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bwWait = new System.ComponentModel.BackgroundWorker();
            this.pnClient = new DradaRel.NormalService.PatControl.DBuffPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lbMail = new System.Windows.Forms.Label();
            this.lbExpiredDate = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.pnClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.파일FToolStripMenuItem,
            this.환자분류군ToolStripMenuItem,
            this.의료질관리ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.galneTraEMR이란ToolStripMenuItem,
            this.도움말ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(965, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 파일FToolStripMenuItem
            this.파일FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sAM파일올리기ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.제품정보ToolStripMenuItem,
            this.종료XToolStripMenuItem});
            this.파일FToolStripMenuItem.Name = "파일FToolStripMenuItem";
            this.파일FToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.파일FToolStripMenuItem.Tag = "0";
            this.파일FToolStripMenuItem.Text = "파일(&F)";
            // sAM파일올리기ToolStripMenuItem
            this.sAM파일올리기ToolStripMenuItem.Name = "sAM파일올리기ToolStripMenuItem";
            this.sAM파일올리기ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.sAM파일올리기ToolStripMenuItem.Text = "SAM 파일 올리기(&S)";
            this.sAM파일올리기ToolStripMenuItem.Click += new System.EventHandler(this.sAM파일올리기ToolStripMenuItem_Click);
            this.sAM파일올리기ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sAM파일올리기ToolStripMenuItem_MouseMove);
            // toolStripMenuItem3
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(180, 6);
            // 제품정보ToolStripMenuItem
            this.제품정보ToolStripMenuItem.Name = "제품정보ToolStripMenuItem";
            this.제품정보ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.제품정보ToolStripMenuItem.Text = "제품정보";
            this.제품정보ToolStripMenuItem.Click += new System.EventHandler(this.제품정보ToolStripMenuItem_Click);
            // 종료XToolStripMenuItem
            this.종료XToolStripMenuItem.Name = "종료XToolStripMenuItem";
            this.종료XToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.종료XToolStripMenuItem.Text = "종료(&X)";
            this.종료XToolStripMenuItem.Click += new System.EventHandler(this.종료XToolStripMenuItem_Click);
            this.종료XToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.종료XToolStripMenuItem_MouseMove);
            // 환자분류군ToolStripMenuItem
            this.환자분류군ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.환자분류군ADLToolStripMenuItem,
            this.환자분류군결정항목ToolStripMenuItem,
            this.환자분류군구성ToolStripMenuItem,
            this.주부분류ToolStripMenuItem,
            this.환자평가표REPORTToolStripMenuItem,
            this.환자평가표SORTINGSToolStripMenuItem,
            this.aDL현황ToolStripMenuItem,
            this.환자검색ToolStripMenuItem});
            this.환자분류군ToolStripMenuItem.Name = "환자분류군ToolStripMenuItem";
            this.환자분류군ToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.환자분류군ToolStripMenuItem.Tag = "1";
            this.환자분류군ToolStripMenuItem.Text = "환자분류군(&C)";
            // 환자분류군ADLToolStripMenuItem
            this.환자분류군ADLToolStripMenuItem.Name = "환자분류군ADLToolStripMenuItem";
            this.환자분류군ADLToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.환자분류군ADLToolStripMenuItem.Text = "환자분류군/ADL(&A)";
            this.환자분류군ADLToolStripMenuItem.Click += new System.EventHandler(this.환자분류군ADLToolStripMenuItem_Click);
            this.환자분류군ADLToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.환자분류군ADLToolStripMenuItem_MouseMove);
            // 환자분류군결정항목ToolStripMenuItem
            this.환자분류군결정항목ToolStripMenuItem.Name = "환자분류군결정항목ToolStripMenuItem";
            this.환자분류군결정항목ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.환자분류군결정항목ToolStripMenuItem.Text = "환자분류군 결정항목(&D)";
            this.환자분류군결정항목ToolStripMenuItem.Click += new System.EventHandler(this.환자분류군결정항목ToolStripMenuItem_Click);
            this.환자분류군결정항목ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.환자분류군결정항목ToolStripMenuItem_MouseMove);
            // 환자분류군구성ToolStripMenuItem
            this.환자분류군구성ToolStripMenuItem.Name = "환자분류군구성ToolStripMenuItem";
            this.환자분류군구성ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.환자분류군구성ToolStripMenuItem.Text = "환자분류군 구성(&O)";
            this.환자분류군구성ToolStripMenuItem.Click += new System.EventHandler(this.환자분류군구성ToolStripMenuItem_Click);
            this.환자분류군구성ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.환자분류군구성ToolStripMenuItem_MouseMove);
            // 주부분류ToolStripMenuItem
            this.주부분류ToolStripMenuItem.Name = "주부분류ToolStripMenuItem";
            this.주부분류ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.주부분류ToolStripMenuItem.Text = "환자분류군 주/부 분류(&G)";
            this.주부분류ToolStripMenuItem.Click += new System.EventHandler(this.주부분류ToolStripMenuItem_Click);
            this.주부분류ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.주부분류ToolStripMenuItem_MouseMove);
            // 환자평가표REPORTToolStripMenuItem
            this.환자평가표REPORTToolStripMenuItem.Name = "환자평가표REPORTToolStripMenuItem";
            this.환자평가표REPORTToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.환자평가표REPORTToolStripMenuItem.Text = "환자평가표 REPORT(&R)";
            this.환자평가표REPORTToolStripMenuItem.Click += new System.EventHandler(this.환자평가표REPORTToolStripMenuItem_Click);
            // 환자평가표SORTINGSToolStripMenuItem
            this.환자평가표SORTINGSToolStripMenuItem.Name = "환자평가표SORTINGSToolStripMenuItem";
            this.환자평가표SORTINGSToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.환자평가표SORTINGSToolStripMenuItem.Text = "환자평가표 SORTING(&S)";
            this.환자평가표SORTINGSToolStripMenuItem.Click += new System.EventHandler(this.환자평가표SORTINGSToolStripMenuItem_Click);
            // aDL현황ToolStripMenuItem
            this.aDL현황ToolStripMenuItem.Name = "aDL현황ToolStripMenuItem";
            this.aDL현황ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.aDL현황ToolStripMenuItem.Text = "ADL현황(&P)";
            this.aDL현황ToolStripMenuItem.Click += new System.EventHandler(this.aDL현황ToolStripMenuItem_Click);
            // 환자검색ToolStripMenuItem
            this.환자검색ToolStripMenuItem.Name = "환자검색ToolStripMenuItem";
            this.환자검색ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.환자검색ToolStripMenuItem.Text = "환자분류군 환자검색(&F)";
            this.환자검색ToolStripMenuItem.Click += new System.EventHandler(this.환자검색ToolStripMenuItem_Click);
            this.환자검색ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.환자검색ToolStripMenuItem_MouseMove);
            // 의료질관리ToolStripMenuItem
            this.의료질관리ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.적정성평가ToolStripMenuItem1,
            this.구조부분적정성ToolStripMenuItem,
            this.예상점수보기CToolStripMenuItem,
            this.advancedResultRToolStripMenuItem,
            this.질의게시판LToolStripMenuItem});
            this.의료질관리ToolStripMenuItem.Name = "의료질관리ToolStripMenuItem";
            this.의료질관리ToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.의료질관리ToolStripMenuItem.Tag = "0";
            this.의료질관리ToolStripMenuItem.Text = "의료질관리(&M)";
            // 적정성평가ToolStripMenuItem1
            this.적정성평가ToolStripMenuItem1.Name = "적정성평가ToolStripMenuItem1";
            this.적정성평가ToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.적정성평가ToolStripMenuItem1.Text = "적정성(진료부분)(&A)";
            this.적정성평가ToolStripMenuItem1.Click += new System.EventHandler(this.적정성평가ToolStripMenuItem1_Click);
            this.적정성평가ToolStripMenuItem1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.적정성평가ToolStripMenuItem1_MouseMove);
            // 구조부분적정성ToolStripMenuItem
            this.구조부분적정성ToolStripMenuItem.Name = "구조부분적정성ToolStripMenuItem";
            this.구조부분적정성ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.구조부분적정성ToolStripMenuItem.Text = "적정성(구조부분)(&B)";
            this.구조부분적정성ToolStripMenuItem.Click += new System.EventHandler(this.구조부분적정성ToolStripMenuItem_Click);
            // 예상점수보기CToolStripMenuItem
            this.예상점수보기CToolStripMenuItem.Name = "예상점수보기CToolStripMenuItem";
            this.예상점수보기CToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.예상점수보기CToolStripMenuItem.Text = "예상점수보기(&C)";
            this.예상점수보기CToolStripMenuItem.Click += new System.EventHandler(this.예상점수보기CToolStripMenuItem_Click);
            // advancedResultRToolStripMenuItem
            this.advancedResultRToolStripMenuItem.Name = "advancedResultRToolStripMenuItem";
            this.advancedResultRToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.advancedResultRToolStripMenuItem.Text = "Advanced Result(&R)";
            this.advancedResultRToolStripMenuItem.Click += new System.EventHandler(this.advancedResultRToolStripMenuItem_Click);
            // 질의게시판LToolStripMenuItem
            this.질의게시판LToolStripMenuItem.Name = "질의게시판LToolStripMenuItem";
            this.질의게시판LToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.질의게시판LToolStripMenuItem.Text = "질의게시판(&L)";
            this.질의게시판LToolStripMenuItem.Click += new System.EventHandler(this.질의게시판LToolStripMenuItem_Click);
            // toolStripMenuItem2
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.월별리포트RToolStripMenuItem,
            this.필터뷰어VToolStripMenuItem,
            this.aDL평균GToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(95, 20);
            this.toolStripMenuItem2.Tag = "0";
            this.toolStripMenuItem2.Text = "평가표분석(&A)";
            this.toolStripMenuItem2.Visible = false;
            // 월별리포트RToolStripMenuItem
            this.월별리포트RToolStripMenuItem.Name = "월별리포트RToolStripMenuItem";
            this.월별리포트RToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.월별리포트RToolStripMenuItem.Text = "환자평가표Report(&R)";
            this.월별리포트RToolStripMenuItem.Click += new System.EventHandler(this.월별리포트RToolStripMenuItem_Click);
            this.월별리포트RToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.월별리포트RToolStripMenuItem_MouseMove);
            // 필터뷰어VToolStripMenuItem
            this.필터뷰어VToolStripMenuItem.Name = "필터뷰어VToolStripMenuItem";
            this.필터뷰어VToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.필터뷰어VToolStripMenuItem.Text = "필터뷰어(&V)";
            this.필터뷰어VToolStripMenuItem.Click += new System.EventHandler(this.필터뷰어VToolStripMenuItem_Click);
            this.필터뷰어VToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.필터뷰어VToolStripMenuItem_MouseMove);
            // aDL평균GToolStripMenuItem
            this.aDL평균GToolStripMenuItem.Name = "aDL평균GToolStripMenuItem";
            this.aDL평균GToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.aDL평균GToolStripMenuItem.Text = "ADL평균(G)";
            this.aDL평균GToolStripMenuItem.Click += new System.EventHandler(this.aDL평균GToolStripMenuItem_Click);
            this.aDL평균GToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.aDL평균GToolStripMenuItem_MouseMove);
            // galneTraEMR이란ToolStripMenuItem
            this.galneTraEMR이란ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.소개ToolStripMenuItem});
            this.galneTraEMR이란ToolStripMenuItem.Name = "galneTraEMR이란ToolStripMenuItem";
            this.galneTraEMR이란ToolStripMenuItem.Size = new System.Drawing.Size(118, 20);
            this.galneTraEMR이란ToolStripMenuItem.Tag = "0";
            this.galneTraEMR이란ToolStripMenuItem.Text = "GalneTra EMR소개(&E)";
            this.galneTraEMR이란ToolStripMenuItem.Visible = false;
            this.galneTraEMR이란ToolStripMenuItem.Click += new System.EventHandler(this.galneTraEMR이란ToolStripMenuItem_Click);
            this.galneTraEMR이란ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.galneTraEMR이란ToolStripMenuItem_MouseMove);
            // 소개ToolStripMenuItem
            this.소개ToolStripMenuItem.Name = "소개ToolStripMenuItem";
            this.소개ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.소개ToolStripMenuItem.Text = "소개";
            this.소개ToolStripMenuItem.Click += new System.EventHandler(this.소개ToolStripMenuItem_Click);
            this.소개ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.소개ToolStripMenuItem_MouseMove);
            // 도움말ToolStripMenuItem
            this.도움말ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.사용설명서ToolStripMenuItem});
            this.도움말ToolStripMenuItem.Name = "도움말ToolStripMenuItem";
            this.도움말ToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.도움말ToolStripMenuItem.Tag = "0";
            this.도움말ToolStripMenuItem.Text = "도움말(&H)";
            // 사용설명서ToolStripMenuItem
            this.사용설명서ToolStripMenuItem.Name = "사용설명서ToolStripMenuItem";
            this.사용설명서ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.사용설명서ToolStripMenuItem.Text = "사용설명서";
            this.사용설명서ToolStripMenuItem.Click += new System.EventHandler(this.사용설명서ToolStripMenuItem_Click);
            this.사용설명서ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.사용설명서ToolStripMenuItem_MouseMove);
            // StatusStrip1
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 613);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(965, 22);
            this.StatusStrip1.TabIndex = 8;
            this.StatusStrip1.Text = "StatusStrip1";
            // StatusLabel
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(68, 17);
            this.StatusLabel.Text = "StatusLabel";
            // bwWait
            this.bwWait.WorkerReportsProgress = true;
            this.bwWait.WorkerSupportsCancellation = true;
            // pnClient
            this.pnClient.BackColor = System.Drawing.Color.Transparent;
            this.pnClient.BackgroundImage = global::DradaRel.Properties.Resources.main1;
            this.pnClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnClient.Controls.Add(this.label1);
            this.pnClient.Controls.Add(this.picLoading);
            this.pnClient.Controls.Add(this.lbMail);
            this.pnClient.Controls.Add(this.lbExpiredDate);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 24);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(965, 589);
            this.pnClient.TabIndex = 2;
            // label1
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(467, 563);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "          ";
            // picLoading
            this.picLoading.Image = global::DradaRel.Properties.Resources.loading1;
            this.picLoading.Location = new System.Drawing.Point(211, 77);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(580, 435);
            this.picLoading.TabIndex = 8;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // lbMail
            this.lbMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMail.AutoSize = true;
            this.lbMail.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMail.Location = new System.Drawing.Point(467, 539);
            this.lbMail.Name = "lbMail";
            this.lbMail.Size = new System.Drawing.Size(247, 24);
            this.lbMail.TabIndex = 6;
            this.lbMail.Text = "      문의 :  (주)바로케어 000-000-0000\r\n       담당자직통 :  010-0000-0000\r\n";
            // lbExpiredDate
            this.lbExpiredDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbExpiredDate.AutoSize = true;
            this.lbExpiredDate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExpiredDate.Location = new System.Drawing.Point(467, 523);
            this.lbExpiredDate.Name = "lbExpiredDate";
            this.lbExpiredDate.Size = new System.Drawing.Size(70, 12);
            this.lbExpiredDate.TabIndex = 5;
            this.lbExpiredDate.Text = "사용만료일";
            // FormMain
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 635);
            this.Controls.Add(this.pnClient);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.StatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "DradaRel(091버전)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResizeBegin += new System.EventHandler(this.FormMain_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.pnClient.ResumeLayout(false);
            this.pnClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Order matters: controls must exist before the title, status label and expiry labels are
        /// touched, and fmMain must be set before any child form can call LoadSAMView or
        /// LoadSAMFile.
        /// </summary>
        public FormMain(string expiredate)
        {
            InitializeComponent();
            m_expiredate = expiredate;

            //#2014-2-27. 프로그램중간 이동시. 지연을 줄이기 위한 내용(깨짐방지)
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true); 
            // Applies the style flags just set; ResizeRedraw repaints the whole client area on
            // resize, and the double-buffer flags draw off-screen to cut flicker.
            UpdateStyles();

            fmMain = this;
            this.Text = this.Text + " - " + PatManager.HospitalName;

            // Prepares the shared MDData before any view can be opened; InitializeField runs
            // before GetStartYearMonth.
            myMDData.InitializeField();
            myMDData.GetStartYearMonth();
            
            StatusLabel.Text = "";
            // With 0 the expiry and contact labels are shown and m_expiredate is parsed, so an
            // expiry string that is not exactly yyyyMMdd makes ParseExact throw a FormatException
            // from this constructor.
            ShowExpiredDate(0);//프로그래시작할때

            // Worker handlers are attached here, after InitializeComponent has created bwWait;
            // attaching them a second time would run every view switch twice.
            this.bwWait.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwWait_DoWork);
            this.bwWait.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwWait_RunWorkerCompleted);
        }
        private PictureBox picLoading;
        private System.ComponentModel.BackgroundWorker bwWait;
        private ToolStripMenuItem 월별리포트RToolStripMenuItem;
        private ToolStripMenuItem 필터뷰어VToolStripMenuItem;
        private ToolStripMenuItem aDL평균GToolStripMenuItem;
        private ToolStripMenuItem 소개ToolStripMenuItem;
        private Label label1;
        private ToolStripMenuItem 구조부분적정성ToolStripMenuItem;
        private ToolStripMenuItem 예상점수보기CToolStripMenuItem;
        private ToolStripMenuItem advancedResultRToolStripMenuItem;
        private ToolStripMenuItem 제품정보ToolStripMenuItem;
        private ToolStripMenuItem 환자평가표REPORTToolStripMenuItem;
        private ToolStripMenuItem 환자평가표SORTINGSToolStripMenuItem;
        private ToolStripMenuItem aDL현황ToolStripMenuItem;
        private ToolStripMenuItem 질의게시판LToolStripMenuItem;
        /// <summary>
        /// View requested by the latest menu click. A handler writes it on the UI thread before
        /// RunWorkerAsync, and bwWait_DoWork reads it inside Invoke, also on the UI thread. The
        /// IsBusy guard keeps it from changing while a switch is pending.
        /// </summary>
        TKindOfForm TKOF;

        /// <summary>
        /// StartDB runs once the form loads. When it returns true, a notice is shown and the
        /// application exits. Any exception it throws is reported in a warning box and also ends
        /// the application. The finally block restores the cursor on every path, including after
        /// Application.Exit, which only queues the shutdown.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            //#2014-6-26. 메인폼로딩중 Cursor 대기상황으로 변경및 주사도 커긴현상제거
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (myMDData.StartDB() == true)
                {
                    MessageBox.Show("DB구조변경업데이트로 재시작해주셔야합니다.", "안내", MessageBoxButtons.OK);
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "경고!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Application.Exit();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides the loading picture after DoWork's Invoke has finished building the view. e.Error
        /// and e.Cancelled are not examined, so the picture is hidden the same way whether DoWork
        /// ended normally or threw.
        /// </summary>
        private void bwWait_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                picLoading.Visible = false;
            }));
        }

        /// <summary>
        /// Runs on a thread-pool thread. The one-second sleep gives the UI thread time to paint the
        /// loading picture that ShowLoading just made visible. All form work then happens inside
        /// Invoke, because controls may only be touched from the thread that created them. The
        /// worker thread stays blocked until the view is built.
        /// </summary>
        private void bwWait_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new MethodInvoker(() =>
            {
                // Only the twelve kinds set by menu handlers have cases. SAMFileManager, SamView,
                // EMR and None are switched directly elsewhere, and any other value falls through
                // with no change except the picture being hidden.
                switch (TKOF)
                {
                    case TKindOfForm.kindOfForm_PatScore:
                        // Every case keeps this order: the form gets the shared MDData first, its
                        // panel is moved into the host by ChangeForm, and only then is
                        // InitializeForm called, with the panel already inside this window.
                        fmPatScore.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmPatScore.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_PatClassDec:
                        fmPatClassDec.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmPatClassDec.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_PatScoreCom:
                        fmPatScoreCom.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmPatScoreCom.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_PatClassDecName:
                        fmPatClassDecName.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmPatClassDecName.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_ProprietyEstimate:
                        fmProprietyEstimate.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmProprietyEstimate.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_ProprietyEstimate2:
                        fmProprietyEstimate2.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmProprietyEstimate2.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_ProprietyEstimate3:
                        fmProprietyEstimate3.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmProprietyEstimate3.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_ClassOfDetail:
                        fmClassOfDetail.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmClassOfDetail.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_Report:
                        fmReport.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmReport.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_Filter:
                        fmFilter.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmFilter.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_ADLAvg:
                        fmADLAvg.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmADLAvg.InitializeForm();
                        break;
                    case TKindOfForm.kindOfForm_AR:
                        fmAR.SetMDData(ref myMDData);
                        ChangeForm(TKOF);
                        fmAR.InitializeForm();
                        break;
                }
            }));
        }

        #region 만료일 확인
        /// <summary>
        /// ParseExact with a null provider uses the current culture, and the format needs exactly
        /// four year, two month and two day digits. The parsed value has Kind Unspecified, so
        /// ToLocalTime treats it as UTC and adds the local offset before the long date string is
        /// built.
        /// </summary>
        private void CheckExpiredDate()
        {
            DateTime dt = DateTime.ParseExact(m_expiredate, "yyyyMMdd", null);
            lbExpiredDate.Text = "사용만료일 : " + dt.ToLocalTime().ToLongDateString();
        }
        #endregion
        #region MenuStripEvent==========================================

        private void 종료XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches straight away without bwWait or the loading picture. The manager receives
        /// fmMain so it can later call LoadSAMView or LoadSAMFile on this window.
        /// </summary>
        private void sAM파일올리기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmSAMFileManager.SetMDData(ref myMDData);
            this.fmSAMFileManager.SetfmMain(ref fmMain);
            ChangeForm(TKindOfForm.kindOfForm_SAMFileManager);
            fmSAMFileManager.InitializeForm();
        }

        private void mDManager란ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new about box as a modal dialog; control returns here only after it closes.
            AboutBoxDradaRel dlg = new AboutBoxDradaRel();
            dlg.ShowDialog();
        }
        #endregion
        /// <summary>
        /// Centres the loading picture in the host with integer division. With the designer sizes,
        /// a 965x589 panel and a 580x435 picture, Top = 294 - 217 = 77 and Left = 482 - 290 = 192.
        /// The form starts maximized, so the real panel size and position differ.
        /// </summary>
        private void ShowLoading()
        {
            picLoading.Top = pnClient.Height / 2 - picLoading.Height / 2;
            picLoading.Left = pnClient.Width / 2 - picLoading.Width / 2;
            picLoading.Visible = true;
        }
        //#2014-2-27. 프로그램중간 이동시. 지연을 줄이기 위한 내용(깨짐방지)
        private void FormMain_ResizeBegin(object sender, EventArgs e)
        {
            // Only direct children of the form are checked, so TableLayoutPanels nested inside
            // pnClient or inside a hosted child panel are not suspended. Each SuspendLayout here
            // is matched by the ResumeLayout in FormMain_ResizeEnd.
            foreach (Control control in this.Controls)
            {
                if (control is TableLayoutPanel)
                {
                    if (null != control)
                    {
                        control.SuspendLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Matches the suspend in FormMain_ResizeBegin. ResumeLayout with no argument also performs
        /// any layout that was deferred during the drag.
        /// </summary>
        private void FormMain_ResizeEnd(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
            {
                if (control is TableLayoutPanel)
                {
                    if (null != control)
                    {
                        control.ResumeLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Every loading menu item follows the same order: show the picture, pick the view in TKOF,
        /// then start bwWait. A click while bwWait is still busy is ignored, since RunWorkerAsync
        /// would throw InvalidOperationException.
        /// </summary>
        private void 환자분류군ADLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_PatScore;
            bwWait.RunWorkerAsync();
        }

        private void 환자분류군결정항목ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_PatClassDec;
            bwWait.RunWorkerAsync();
        }

        private void 환자분류군구성ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_PatScoreCom;
            bwWait.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the kindOfForm_PatClassDecName view.
        /// </summary>
        private void 환자검색ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            this.TKOF = TKindOfForm.kindOfForm_PatClassDecName;
            bwWait.RunWorkerAsync();
        }

        private void 적정성평가ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            this.TKOF = TKindOfForm.kindOfForm_ProprietyEstimate;
            bwWait.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the kindOfForm_ClassOfDetail view.
        /// </summary>
        private void 주부분류ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            this.TKOF = TKindOfForm.kindOfForm_ClassOfDetail;
            bwWait.RunWorkerAsync();
        }

        private void galneTraEMR이란ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leads to the same Report view as 환자평가표REPORTToolStripMenuItem_Click, since both set
        /// kindOfForm_Report.
        /// </summary>
        private void 월별리포트RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            this.TKOF = TKindOfForm.kindOfForm_Report;
            bwWait.RunWorkerAsync();
        }
        /// <summary>
        /// Leads to the same Filter view as 환자평가표SORTINGSToolStripMenuItem_Click.
        /// </summary>
        private void 필터뷰어VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            this.TKOF = TKindOfForm.kindOfForm_Filter;
            bwWait.RunWorkerAsync();
        }

        /// <summary>
        /// Leads to the same ADLAvg view as aDL현황ToolStripMenuItem_Click.
        /// </summary>
        private void aDL평균GToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            this.TKOF = TKindOfForm.kindOfForm_ADLAvg;
            bwWait.RunWorkerAsync();
        }

        //폼이동함수==============================================

        public void LoadSAMView(string _SAMFileName)
        {
            // Acts on the static fmMain rather than on this instance, so it is meant to be called
            // from child forms. It runs synchronously with no loading picture. Here ChangeForm
            // comes before SetfmMain, and the SAM file name goes to InitializeForm last, once the
            // viewer's panel is already hosted.
            fmMain.fmSamView.SetMDData(ref myMDData);
            fmMain.ChangeForm(TKindOfForm.kindofForm_SamView);
            fmMain.fmSamView.SetfmMain(ref fmMain);
            fmMain.fmSamView.InitializeForm(_SAMFileName);
        }
        public void LoadSAMFile()
        {
            // Same steps as the SAM menu click but routed through fmMain, so the SAM viewer or
            // manager can bring the file manager back without holding this form.
            fmMain.fmSAMFileManager.SetMDData(ref myMDData);
            fmMain.ChangeForm(TKindOfForm.kindOfForm_SAMFileManager);
            fmMain.fmSAMFileManager.SetfmMain(ref fmMain);
            fmMain.fmSAMFileManager.InitializeForm();
        }

        /// <summary>
        /// Works in two passes. The first switch hides the labels and moves the chosen form's panel
        /// into the host, or shows the labels for kindOfForm_None. The loop then returns every
        /// other panel to its own form. For kindOfForm_Report, which is 12, the loop visits i = 0
        /// to 15, skips 12 and reparents the other fourteen panels, so only fmReport's panel stays
        /// hosted. For kindOfForm_None, all fifteen panels go back and only the background and
        /// labels remain.
        /// </summary>
        public void ChangeForm( TKindOfForm kindOfForm)
        {
            switch (kindOfForm)
            {
                case TKindOfForm.kindOfForm_None:
                    ShowExpiredDate(0);
                    break;
                case TKindOfForm.kindOfForm_SAMFileManager:
                    ShowExpiredDate(1);
                    fmSAMFileManager.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_PatScoreCom:
                    ShowExpiredDate(1);
                    fmPatScoreCom.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_PatScore:
                    ShowExpiredDate(1);
                    fmPatScore.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_PatClassDec:
                    ShowExpiredDate(1);
                    fmPatClassDec.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_PatClassDecName:
                    ShowExpiredDate(1);
                    fmPatClassDecName.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_ProprietyEstimate:
                    ShowExpiredDate(1);
                    fmProprietyEstimate.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_ProprietyEstimate2:
                    ShowExpiredDate(1);
                    fmProprietyEstimate2.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_ProprietyEstimate3:
                    ShowExpiredDate(1);
                    fmProprietyEstimate3.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_ClassOfDetail:
                    ShowExpiredDate(1);
                    fmClassOfDetail.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindofForm_SamView:
                    ShowExpiredDate(1);
                    fmSamView.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_EMR:
                    ShowExpiredDate(1);
                    fmEmr.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_Report:
                    ShowExpiredDate(1);
                    fmReport.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_Filter:
                    ShowExpiredDate(1);
                    fmFilter.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_ADLAvg:
                    ShowExpiredDate(1);
                    fmADLAvg.pnClient.Parent = pnClient;
                    break;
                case TKindOfForm.kindOfForm_AR:
                    ShowExpiredDate(1);
                    fmAR.pnClient.Parent = pnClient;
                    break;
            }
            // Uses < so the sentinel kindOfForm_End (16) is never cast and handled. Setting Parent
            // to a form that already owns the panel leaves it where it is, so returning panels
            // that were never hosted is harmless.
            for (int i = 0; i < (int)TKindOfForm.kindOfForm_End; i++)
            {
                if (kindOfForm != (TKindOfForm)i)
                {
                    switch ((TKindOfForm)i)
                    {
                        case TKindOfForm.kindOfForm_None:
                            break;
                        case TKindOfForm.kindOfForm_SAMFileManager:
                            fmSAMFileManager.pnClient.Parent = fmSAMFileManager;
                            break;
                        case TKindOfForm.kindOfForm_PatScoreCom:
                            fmPatScoreCom.pnClient.Parent = fmPatScoreCom;
                            break;
                        case TKindOfForm.kindOfForm_PatScore:
                            fmPatScore.pnClient.Parent = fmPatScore;
                            break;
                        case TKindOfForm.kindOfForm_PatClassDec:
                            fmPatClassDec.pnClient.Parent = fmPatClassDec;
                            break;
                        case TKindOfForm.kindOfForm_PatClassDecName:
                            fmPatClassDecName.pnClient.Parent = fmPatClassDecName;
                            break;
                        case TKindOfForm.kindOfForm_ProprietyEstimate:
                            fmProprietyEstimate.pnClient.Parent = fmProprietyEstimate;
                            break;
                        case TKindOfForm.kindOfForm_ProprietyEstimate2:
                            fmProprietyEstimate2.pnClient.Parent = fmProprietyEstimate2;
                            break;
                        case TKindOfForm.kindOfForm_ProprietyEstimate3:
                            fmProprietyEstimate3.pnClient.Parent = fmProprietyEstimate3;
                            break;
                        case TKindOfForm.kindOfForm_ClassOfDetail:
                            fmClassOfDetail.pnClient.Parent = fmClassOfDetail;
                            break;
                        case TKindOfForm.kindofForm_SamView:
                            fmSamView.pnClient.Parent = fmSamView;
                            break;
                        case TKindOfForm.kindOfForm_EMR:
                            fmEmr.pnClient.Parent = fmEmr;
                            break;
                        case TKindOfForm.kindOfForm_Report:
                            fmReport.pnClient.Parent = fmReport;
                            break;
                        case TKindOfForm.kindOfForm_Filter:
                            fmFilter.pnClient.Parent = fmFilter;
                            break;
                        case TKindOfForm.kindOfForm_ADLAvg:
                            fmADLAvg.pnClient.Parent = fmADLAvg;
                            break;
                        case TKindOfForm.kindOfForm_AR:
                            fmAR.pnClient.Parent = fmAR;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 0 shows the expiry and contact labels and re-parses the expiry each time; any other
        /// value hides both. ChangeForm passes 0 only for kindOfForm_None, so the labels appear
        /// only when no child panel is hosted.
        /// </summary>
        public void ShowExpiredDate(int expired)
        {
            if (expired == 0)
            {
                this.lbExpiredDate.Visible = true;
                this.lbMail.Visible = true;
                CheckExpiredDate();
            }
            else
            {
                this.lbExpiredDate.Visible = false;
                this.lbMail.Visible = false;
            }
        }

        #region StatusLabelText

        /// <summary>
        /// Each MouseMove handler writes a fixed hint for its item into the status bar. Nothing
        /// clears it when the pointer leaves, so the last hint stays until another item is hovered.
        /// </summary>
        private void 환자분류군ADLToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "입원하신 환자의 6개월간의 분류군과 ADL점수를 알 수 있습니다.";
        }

        private void 환자분류군결정항목ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "입원하신 환자의 분류군의 결정항목을 월별비교 할 수 있습니다.";
        }

        private void 환자분류군구성ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "조회년도의 환자분류군 구성을 볼 수 있습니다.";
        }

        private void 주부분류ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "환자분류군의 주항목과 부항목을 평가하여 환자평가표의 작성오류와 문제점을 병원에서 평가할 수 있습니다.";
        }

        private void 환자검색ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "해당 요양병원에 입원하신 환자를 검색할 수 있습니다.";
        }

        private void sAM파일올리기ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "환자평가표 항목 작성후 생성되는 SAM파일을 등록합니다.";
        }

        private void 종료XToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "DradaRel 프로그램을 종료합니다.";
        }

        private void 적정성평가ToolStripMenuItem1_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "입원하신 환자의 건강상태, 질병상태를 평가하여 요양기관의 환자진료의 질을 평가할 수 있습니다.";
        }

        private void 사용설명서ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "DradaRel 프로그램의 사용설명서를 엽니다.";
        }
        private void mDManager란ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "DradaRel 프로그램의 버전 등 정보를 보여줍니다.";
        }
        private void galneTraEMR이란ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "Galnetra EMR 프로그램 소개";
        }
        private void 월별리포트RToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "환자평가표의 기입된 오류를 찾아드립니다.";
        }
        private void 필터뷰어VToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "원하시는 환자평가표의 항목만 선택하여 보실수 있습니다.";
        }
        private void aDL평균GToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "월별 ADL 평균을 보실수 있습니다.";
        }

        /// <summary>
        /// Switches synchronously without the loading picture, then calls ShowPPEMR after the EMR
        /// panel is hosted. Its parent GalneTra menu is created hidden, so this item is not
        /// reachable from the visible menu.
        /// </summary>
        private void 소개ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeForm( TKindOfForm.kindOfForm_EMR);
            fmEmr.ShowPPEMR();
        }
        private void 소개ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            StatusLabel.Text = "Galnetra EMR 프로그램 소개";
        }
        #endregion StatusLabelText
        #region 메세지 눈팅처리
        private void 제품정보ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh dialog is built on every click and shown modally.
            AboutBoxDradaRel dlg = new AboutBoxDradaRel();
            dlg.ShowDialog();
        }
#endregion
        /// <summary>
        /// Opens the kindOfForm_ProprietyEstimate2 view.
        /// </summary>
        private void 구조부분적정성ToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_ProprietyEstimate2;
            bwWait.RunWorkerAsync();            
        }

        private void 환자평가표REPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {   
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_Report;
            bwWait.RunWorkerAsync(); 
        }

        private void 환자평가표SORTINGSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_Filter;
            bwWait.RunWorkerAsync(); 
        }

        private void aDL현황ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_ADLAvg;
            bwWait.RunWorkerAsync(); 
        }

        /// <summary>
        /// Opens the kindOfForm_ProprietyEstimate3 view.
        /// </summary>
        private void 예상점수보기CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_ProprietyEstimate3;
            bwWait.RunWorkerAsync(); 
        }

        /// <summary>
        /// Opens the kindOfForm_AR view.
        /// </summary>
        private void advancedResultRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bwWait.IsBusy)
                return;
            ShowLoading();
            TKOF = TKindOfForm.kindOfForm_AR;
            bwWait.RunWorkerAsync(); 
        }

        private void 질의게시판LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes a web address to explorer.exe, which hands it to the shell so it opens
            // outside this program. The returned Process is not kept, and Process.Start throws if
            // explorer.exe cannot be started.
            System.Diagnostics.Process.Start("explorer.exe", "http://www.brarato.example/03hos/hos04.htm");
        }

        private void 사용설명서ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the manual page the same way as the 질의게시판 item, by handing an address to
            // explorer.exe without waiting for it.
            System.Diagnostics.Process.Start("explorer.exe", "http://www.brarato.example/03hos/hos01.htm");
        }
    }

    
}
