/*
 * On opening, it reads favorate_webPages.xml into a DataSet and shows the given link read-only. On
 * Add it appends a name and link row to the first table, rewrites the whole file, and adds the
 * name to the owner's comboBox1, so the browser's list grows without reloading the file. Cancel
 * only closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace webView2_browser
{
    /// <summary>
    /// Dialog that adds the browser's current page to favorate_webPages.xml under a name, then adds
    /// the name to the favourites list on the owning browser form.
    /// </summary>
    public class add_favorate_webpage_frm : Form
    {
        /// <summary>
        /// This is the owning browser form, kept from the constructor, whose comboBox1 receives the
        /// new name.
        /// </summary>
        webView2_browser_frm webV2;
        /// <summary>
        /// The DataSet is filled once in the constructor and written back whole when Add is
        /// clicked.
        /// </summary>
        DataSet ds = new DataSet();
        private Button btn_cancle;
        private Button btn_add_favorate_webpage;
        private TextBox txtB_favorate_webpage_link;
        private TextBox txtB_favorate_webpage_name;
        private Label label2;
        private Label label1;
        private IContainer components = null;

        public add_favorate_webpage_frm(string link, webView2_browser_frm web_v_2)
        {
            InitializeComponent();
            ds.ReadXml("favorate_webPages.xml");
            txtB_favorate_webpage_link.Text = link;
            webV2 = web_v_2;//كائن من تنتمي له هذه النافذة
        }

        private void btn_add_favorate_webpage_Click(object sender, EventArgs e)
        {
            // Only an empty name is refused. A name of spaces passes.
            if (txtB_favorate_webpage_name.Text == "")
            {
                MessageBox.Show("لم يتم إدخال اسم الموقع", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Names may repeat: the browser and the delete dialog act on the last row with a name.
            ds.Tables[0].Rows.Add(txtB_favorate_webpage_name.Text, txtB_favorate_webpage_link.Text);
            // Rows.Add fills columns by position, so the name goes in the first column and the
            // link in the second.
            ds.WriteXml("favorate_webPages.xml");
            // The list gains the name only after WriteXml returns. An exception from the write is
            // not caught here.
            webV2.comboBox1.Items.Add(txtB_favorate_webpage_name.Text);
            MessageBox.Show("تمت إضافة الموقع إلى المفضلة", "إضافة", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_cancle = new Button();
            this.btn_add_favorate_webpage = new Button();
            this.txtB_favorate_webpage_link = new TextBox();
            this.txtB_favorate_webpage_name = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // btn_cancle
            // 
            this.btn_cancle.Location = new Point(275, 170);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new Size(75, 34);
            this.btn_cancle.TabIndex = 3;
            this.btn_cancle.Text = "إلغاء";
            this.btn_cancle.UseVisualStyleBackColor = true;
            this.btn_cancle.Click += new EventHandler(this.btn_cancle_Click);
            // 
            // btn_add_favorate_webpage
            // 
            this.btn_add_favorate_webpage.Location = new Point(142, 170);
            this.btn_add_favorate_webpage.Name = "btn_add_favorate_webpage";
            this.btn_add_favorate_webpage.Size = new Size(75, 34);
            this.btn_add_favorate_webpage.TabIndex = 2;
            this.btn_add_favorate_webpage.Text = "إضافة";
            this.btn_add_favorate_webpage.UseVisualStyleBackColor = true;
            this.btn_add_favorate_webpage.Click += new EventHandler(this.btn_add_favorate_webpage_Click);
            // 
            // txtB_favorate_webpage_link
            // 
            this.txtB_favorate_webpage_link.Location = new Point(115, 93);
            this.txtB_favorate_webpage_link.Name = "txtB_favorate_webpage_link";
            this.txtB_favorate_webpage_link.ReadOnly = true;
            this.txtB_favorate_webpage_link.RightToLeft = RightToLeft.No;
            this.txtB_favorate_webpage_link.Size = new Size(277, 26);
            this.txtB_favorate_webpage_link.TabIndex = 1;
            // 
            // txtB_favorate_webpage_name
            // 
            this.txtB_favorate_webpage_name.Location = new Point(115, 49);
            this.txtB_favorate_webpage_name.Name = "txtB_favorate_webpage_name";
            this.txtB_favorate_webpage_name.Size = new Size(207, 26);
            this.txtB_favorate_webpage_name.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(52, 93);
            this.label2.Name = "label2";
            this.label2.Size = new Size(42, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "الرابط:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(52, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "الاسم:";
            // 
            // add_favorate_webpage_frm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(445, 253);
            this.Controls.Add(this.txtB_favorate_webpage_name);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.btn_add_favorate_webpage);
            this.Controls.Add(this.txtB_favorate_webpage_link);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "add_favorate_webpage_frm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "إضافة موقع إلى المفضلة";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
