/*
 * Provides a form with a stretched background image and three labels, plus a way to play an
 * introduction slide show in PowerPoint. The constructor turns on double-buffered painting and
 * then calls CheckExpiredDate. ShowPPEMR starts a new PowerPoint instance, opens EMR.ppt from the
 * startup folder, runs it as a slide show and brings that window to the front. The
 * PresentationBeforeClose handler then ends the show, closes the presentation and quits
 * PowerPoint. The three PowerPoint fields carry state between these two methods, so the handler
 * depends on ShowPPEMR having set them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;
using System.Security.Cryptography;
using System.Management;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
namespace DradaRel
{
    public class FormEMR : Form
    {
        private Label lbEmr;
        private Label lbMail;
        private Label lbExpiredDate;
        private string strFileName;
        private Microsoft.Office.Interop.PowerPoint.Application pptApp = null;
        private Microsoft.Office.Interop.PowerPoint.Presentation ppt = null;
        private Microsoft.Office.Interop.PowerPoint.SlideShowWindow slideWindow = null;
        /// <summary>
        /// Takes the raw window handle read from the slide show window's HWND property.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void BringWindowToTop(IntPtr hWnd);
        public Panel pnClient;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnClient = new System.Windows.Forms.Panel();
            this.lbEmr = new System.Windows.Forms.Label();
            this.lbMail = new System.Windows.Forms.Label();
            this.lbExpiredDate = new System.Windows.Forms.Label();
            this.pnClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnClient
            // 
            this.pnClient.BackColor = System.Drawing.Color.Transparent;
            this.pnClient.BackgroundImage = global::DradaRel.Properties.Resources.premr;
            this.pnClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnClient.Controls.Add(this.lbEmr);
            this.pnClient.Controls.Add(this.lbMail);
            this.pnClient.Controls.Add(this.lbExpiredDate);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1016, 652);
            this.pnClient.TabIndex = 0;
            // 
            // lbEmr
            // 
            this.lbEmr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEmr.AutoSize = true;
            this.lbEmr.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbEmr.Location = new System.Drawing.Point(766, 616);
            this.lbEmr.Name = "lbEmr";
            this.lbEmr.Size = new System.Drawing.Size(220, 12);
            this.lbEmr.TabIndex = 10;
            this.lbEmr.Text = "GalneTra EMR 개발부 : 000-000-0000";
            // 
            // lbMail
            // 
            this.lbMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMail.AutoSize = true;
            this.lbMail.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMail.Location = new System.Drawing.Point(671, 45);
            this.lbMail.Name = "lbMail";
            this.lbMail.Size = new System.Drawing.Size(137, 12);
            this.lbMail.TabIndex = 9;
            this.lbMail.Text = "문의 : 010-0000-0000";
            // 
            // lbExpiredDate
            // 
            this.lbExpiredDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbExpiredDate.AutoSize = true;
            this.lbExpiredDate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExpiredDate.Location = new System.Drawing.Point(671, 24);
            this.lbExpiredDate.Name = "lbExpiredDate";
            this.lbExpiredDate.Size = new System.Drawing.Size(70, 12);
            this.lbExpiredDate.TabIndex = 8;
            this.lbExpiredDate.Text = "사용만료일";
            // 
            // FormEMR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Name = "FormEMR";
            this.Text = "FormEMR";
            this.pnClient.ResumeLayout(false);
            this.pnClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Constructor

        public FormEMR()
        {
            InitializeComponent();

            // Double buffering with all painting in WM_PAINT and a full redraw on resize keeps the
            // stretched background from flickering; UpdateStyles applies the change.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
            CheckExpiredDate();
        }

        private void CheckExpiredDate()
        {
        }

        #endregion



        #region Slide Event

        /// <summary>
        /// 소개 슬라이드(실행 폴더의 EMR.ppt)를 PowerPoint 슬라이드쇼로 띄우고 맨 앞으로 가져온다.
        /// 슬라이드쇼를 닫으면 Application_PresentationBeforeClose 가 PowerPoint 를 끝낸다.
        /// </summary>
        public void ShowPPEMR()
        {
            strFileName = System.Windows.Forms.Application.StartupPath + "\\EMR.ppt";
            pptApp = new Microsoft.Office.Interop.PowerPoint.Application();
            // The handler is attached before the presentation opens, so closing the show at any
            // point triggers the cleanup.
            pptApp.PresentationBeforeClose += Application_PresentationBeforeClose;
            ppt = pptApp.Presentations.Open(strFileName);
            slideWindow = ppt.SlideShowSettings.Run();
            BringWindowToTop(new IntPtr(slideWindow.HWND));
        }

        /// <summary>
        /// Uses the fields set by ShowPPEMR and leaves Cancel unchanged, so the close goes ahead.
        /// </summary>
        private void Application_PresentationBeforeClose(Microsoft.Office.Interop.PowerPoint.Presentation Pres, ref bool Cancel)
        {
            // 수동으로 슬라이드 창을 끌 경우 꺼진것을 체크.
            // 슬라이드쇼 종료
            slideWindow.View.Exit();
            ppt.Close();
            // Quitting ends the PowerPoint instance that ShowPPEMR started.
            pptApp.Quit();
        }
        #endregion
    }
}
