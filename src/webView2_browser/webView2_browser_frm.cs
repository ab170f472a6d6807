/*
 * A WinForms web browser built on a WebView2 control with a toolbar of picture-box buttons. It
 * opens Google's home page, loads favourite names from favorate_webPages.xml into comboBox1, and
 * choosing a name navigates to the URL in column 1 of the matching row. The add and delete buttons
 * open modal dialogs given this form; the delete dialog refills comboBox1 directly, which is why
 * that field is public. Refresh and cache clearing go through CoreWebView2, so both are
 * null-guarded.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace webView2_browser
{
    public class webView2_browser_frm : Form
    {
        string[] favorate_pages;
        /// <summary>
        /// Filled in the constructor and read into again on every favourites selection.
        /// </summary>
        DataSet ds = new DataSet();
        private WebView2 webView2_1;
        private PictureBox picB_home;
        private PictureBox picB_back;
        private PictureBox picB_forward;
        private PictureBox picB_favorate;
        public ComboBox comboBox1;
        private PictureBox picB_delete_webPage;
        private ToolTip toolTip1;
        private PictureBox pictureBox1;
        private TextBox txtB_url;
        private PictureBox pic_play_url;
        private PictureBox picB_refresh;
        private IContainer components = null;

        public webView2_browser_frm()
        {
            InitializeComponent();
            // Setting Source starts the control's initialisation and then the first navigation.
            webView2_1.Source = new Uri("https://www.google.com/");
            ds.ReadXml("favorate_webPages.xml");
            favorate_pages = new string[ds.Tables[0].Rows.Count];
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                favorate_pages[i] = ds.Tables[0].Rows[i][0].ToString();
            }
            comboBox1.Items.AddRange(favorate_pages);
        }

        private void picB_home_Click(object sender, EventArgs e)
        {
            webView2_1.Source = new Uri("https://www.google.com/");
        }

        private void picB_back_Click(object sender, EventArgs e)
        {
            webView2_1.GoBack();
        }

        private void picB_forward_Click(object sender, EventArgs e)
        {
            webView2_1.GoForward();
        }

        private void webView2_browser_FormClosing(object sender, FormClosingEventArgs e)
        {
           // CoreWebView2 is null until the control has finished initialising; there is then
           // nothing to clear.
           webView2_1.CoreWebView2?.Profile.ClearBrowsingDataAsync();//// تفريغ ذاكرة التخزين المؤقت
        }

        private void picB_favorate_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the add dialog closes, after which Dispose releases it.
            add_favorate_webpage_frm add_fm = new add_favorate_webpage_frm(webView2_1.Source.ToString(), this);//اطلاق نافذة اضافة موقع الى المفضلة وارسال لها رابط الموقع الحالي ونوع الفورم الحالي
            add_fm.ShowDialog();
            add_fm.Dispose();
        }
        public void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the file again into the same DataSet before matching the chosen name.
            ds.ReadXml("favorate_webPages.xml");
            for(int i=0; i<ds.Tables[0].Rows.Count; i++)
            {
                // Exact text match; the loop does not stop, so with duplicate names the last row's
                // URL is used, and column 1 must parse as an absolute URI.
                if(comboBox1.Text==ds.Tables[0].Rows[i][0].ToString())
                {
                    webView2_1.Source = new Uri(ds.Tables[0].Rows[i][1].ToString());
                }
            }
        }

        private void picB_delete_webPage_Click(object sender, EventArgs e)
        {
            // The delete dialog refills comboBox1 itself before it closes, so nothing is reloaded
            // here.
            delete_favorate_webpage del_f = new delete_favorate_webpage(this);//اطلاق نافذة حذف موقع من المفصلة وارسال نوع الفورم الاب لها
            del_f.ShowDialog();
            del_f.Dispose();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Copies the Source URI, which follows the page the control has navigated to.
            Clipboard.SetText(webView2_1.Source.ToString());
        }

        private void pic_play_url_Click(object sender, EventArgs e)
        {
            try
            {
                webView2_1.Source = new Uri(txtB_url.Text);
            }
            catch { }
            finally { txtB_url.Clear(); }
        }

        private void picB_refresh_Click(object sender, EventArgs e)
        {
            // Reload goes through CoreWebView2, which is null until initialisation is complete;
            // a click before then does nothing.
            webView2_1.CoreWebView2?.Reload();//تحديث الصفحة
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// comboBox1 is a DropDownList so only listed names can be chosen, the WebView2 is anchored
        /// on all sides to resize with the form, and FormClosing is wired to the cache clearing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(webView2_browser_frm));
            this.webView2_1 = new WebView2();
            this.comboBox1 = new ComboBox();
            this.toolTip1 = new ToolTip(this.components);
            this.txtB_url = new TextBox();
            this.picB_refresh = new PictureBox();
            this.pic_play_url = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.picB_delete_webPage = new PictureBox();
            this.picB_favorate = new PictureBox();
            this.picB_forward = new PictureBox();
            this.picB_back = new PictureBox();
            this.picB_home = new PictureBox();
            ((ISupportInitialize)(this.webView2_1)).BeginInit();
            ((ISupportInitialize)(this.picB_refresh)).BeginInit();
            ((ISupportInitialize)(this.pic_play_url)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.picB_delete_webPage)).BeginInit();
            ((ISupportInitialize)(this.picB_favorate)).BeginInit();
            ((ISupportInitialize)(this.picB_forward)).BeginInit();
            ((ISupportInitialize)(this.picB_back)).BeginInit();
            ((ISupportInitialize)(this.picB_home)).BeginInit();
            this.SuspendLayout();
            // 
            // webView2_1
            // 
            this.webView2_1.AllowExternalDrop = true;
            this.webView2_1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.webView2_1.CreationProperties = null;
            this.webView2_1.DefaultBackgroundColor = Color.White;
            this.webView2_1.Location = new Point(-4, 30);
            this.webView2_1.Margin = new Padding(4);
            this.webView2_1.Name = "webView2_1";
            this.webView2_1.Size = new Size(1041, 368);
            this.webView2_1.TabIndex = 0;
            this.webView2_1.ZoomFactor = 1D;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = AnchorStyles.Top;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(696, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 22);
            this.comboBox1.TabIndex = 6;
            this.toolTip1.SetToolTip(this.comboBox1, "المواقع في المفضلة");
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // txtB_url
            // 
            this.txtB_url.Anchor = AnchorStyles.Top;
            this.txtB_url.Font = new Font("Times New Roman", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtB_url.Location = new Point(92, 5);
            this.txtB_url.Name = "txtB_url";
            this.txtB_url.RightToLeft = RightToLeft.No;
            this.txtB_url.Size = new Size(164, 21);
            this.txtB_url.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtB_url, "الصق عنون الصفحة");
            // 
            // picB_refresh
            // 
            this.picB_refresh.Anchor = AnchorStyles.Top;
            this.picB_refresh.Image = global::Jehazi.Properties.Resources.icon_icons__6_;
            this.picB_refresh.Location = new Point(901, 6);
            this.picB_refresh.Name = "picB_refresh";
            this.picB_refresh.Size = new Size(40, 20);
            this.picB_refresh.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picB_refresh.TabIndex = 13;
            this.picB_refresh.TabStop = false;
            this.toolTip1.SetToolTip(this.picB_refresh, "تحديث الصفحة");
            this.picB_refresh.Click += new EventHandler(this.picB_refresh_Click);
            // 
            // pic_play_url
            // 
            this.pic_play_url.Anchor = AnchorStyles.Top;
            this.pic_play_url.Image = global::Jehazi.Properties.Resources.icon_icons__5_;
            this.pic_play_url.Location = new Point(262, 6);
            this.pic_play_url.Name = "pic_play_url";
            this.pic_play_url.Size = new Size(45, 20);
            this.pic_play_url.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_play_url.TabIndex = 11;
            this.pic_play_url.TabStop = false;
            this.toolTip1.SetToolTip(this.pic_play_url, "تشغيل");
            this.pic_play_url.Click += new EventHandler(this.pic_play_url_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top;
            this.pictureBox1.Image = global::Jehazi.Properties.Resources.com_93620;
            this.pictureBox1.Location = new Point(961, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(45, 20);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "نسخ رابط الصفحة");
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // picB_delete_webPage
            // 
            this.picB_delete_webPage.Anchor = AnchorStyles.Top;
            this.picB_delete_webPage.Image = global::Jehazi.Properties.Resources.icon_icons__7_;
            this.picB_delete_webPage.Location = new Point(832, 6);
            this.picB_delete_webPage.Name = "picB_delete_webPage";
            this.picB_delete_webPage.Size = new Size(40, 20);
            this.picB_delete_webPage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picB_delete_webPage.TabIndex = 7;
            this.picB_delete_webPage.TabStop = false;
            this.toolTip1.SetToolTip(this.picB_delete_webPage, "حذف موقع من المفضلة");
            this.picB_delete_webPage.Click += new EventHandler(this.picB_delete_webPage_Click);
            // 
            // picB_favorate
            // 
            this.picB_favorate.Anchor = AnchorStyles.Top;
            this.picB_favorate.Image = global::Jehazi.Properties.Resources.favoritesilver_star_favorite_6338;
            this.picB_favorate.Location = new Point(634, 6);
            this.picB_favorate.Name = "picB_favorate";
            this.picB_favorate.Size = new Size(45, 20);
            this.picB_favorate.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picB_favorate.TabIndex = 5;
            this.picB_favorate.TabStop = false;
            this.toolTip1.SetToolTip(this.picB_favorate, "أضافة الموقع للمفضلة");
            this.picB_favorate.Click += new EventHandler(this.picB_favorate_Click);
            // 
            // picB_forward
            // 
            this.picB_forward.Anchor = AnchorStyles.Top;
            this.picB_forward.Image = global::Jehazi.Properties.Resources.icon_icons__8_;
            this.picB_forward.Location = new Point(534, 6);
            this.picB_forward.Name = "picB_forward";
            this.picB_forward.Size = new Size(52, 20);
            this.picB_forward.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picB_forward.TabIndex = 3;
            this.picB_forward.TabStop = false;
            this.toolTip1.SetToolTip(this.picB_forward, "للامام");
            this.picB_forward.Click += new EventHandler(this.picB_forward_Click);
            // 
            // picB_back
            // 
            this.picB_back.Anchor = AnchorStyles.Top;
            this.picB_back.Image = global::Jehazi.Properties.Resources.icon_icons__2_;
            this.picB_back.Location = new Point(403, 6);
            this.picB_back.Name = "picB_back";
            this.picB_back.Size = new Size(52, 20);
            this.picB_back.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picB_back.TabIndex = 2;
            this.picB_back.TabStop = false;
            this.toolTip1.SetToolTip(this.picB_back, "للخلف");
            this.picB_back.Click += new EventHandler(this.picB_back_Click);
            // 
            // picB_home
            // 
            this.picB_home.Anchor = AnchorStyles.Top;
            this.picB_home.Image = global::Jehazi.Properties.Resources.icon_icons__1_;
            this.picB_home.Location = new Point(472, 6);
            this.picB_home.Name = "picB_home";
            this.picB_home.Size = new Size(45, 20);
            this.picB_home.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picB_home.TabIndex = 1;
            this.picB_home.TabStop = false;
            this.toolTip1.SetToolTip(this.picB_home, "الصفحة الرئيسية");
            this.picB_home.Click += new EventHandler(this.picB_home_Click);
            // 
            // webView2_browser_frm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1031, 398);
            this.Controls.Add(this.picB_refresh);
            this.Controls.Add(this.pic_play_url);
            this.Controls.Add(this.txtB_url);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picB_delete_webPage);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.picB_favorate);
            this.Controls.Add(this.picB_forward);
            this.Controls.Add(this.picB_back);
            this.Controls.Add(this.picB_home);
            this.Controls.Add(this.webView2_1);
            this.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "webView2_browser_frm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "مستعرض صفحات انترنت";
            this.FormClosing += new FormClosingEventHandler(this.webView2_browser_FormClosing);
            ((ISupportInitialize)(this.webView2_1)).EndInit();
            ((ISupportInitialize)(this.picB_refresh)).EndInit();
            ((ISupportInitialize)(this.pic_play_url)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.picB_delete_webPage)).EndInit();
            ((ISupportInitialize)(this.picB_favorate)).EndInit();
            ((ISupportInitialize)(this.picB_forward)).EndInit();
            ((ISupportInitialize)(this.picB_back)).EndInit();
            ((ISupportInitialize)(this.picB_home)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
