/*
 * Lets the user pick a saved favourite by name and remove it from favorate_webPages.xml. The
 * constructor loads the file into a DataSet whose first table holds a name in column 0 and a URL
 * in column 1, and lists the names in the combo box. Choosing a name shows its link; Delete
 * removes the matching row, rewrites the file, then refills the owner form's comboBox1 from this
 * same DataSet before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace webView2_browser
{
    public class delete_favorate_webpage : Form
    {
        /// <summary>
        /// The owning browser form; updateComboBox_items writes straight into its public comboBox1.
        /// </summary>
        webView2_browser_frm webV2;
        string[] favorate_pages_array;
        /// <summary>
        /// Holds the file's rows for the dialog's lifetime; every handler matches by comparing the
        /// combo text with column 0 of Tables[0].
        /// </summary>
        DataSet ds = new DataSet();
        private Button btn_cancle;
        private Button btn_delete_favorate_webpage;
        private TextBox txtB_favorate_webpage_link;
        private Label label2;
        private Label label1;
        private ComboBox comboBox_favorateWebpage;
        private IContainer components = null;

        public delete_favorate_webpage(webView2_browser_frm web_v_2)
        {
            InitializeComponent();
            ds.ReadXml("favorate_webPages.xml");
            webV2 = web_v_2;//كائن من تنتمي له هذه النافذة
            // One slot per row, so AddRange gets one name per row and duplicate names appear
            // twice.
            favorate_pages_array = new string[ds.Tables[0].Rows.Count];
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                favorate_pages_array[i] = ds.Tables[0].Rows[i][0].ToString();
            }
            comboBox_favorateWebpage.Items.AddRange(favorate_pages_array);
        }

        private void comboBox_favorateWebpage_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // The loop does not stop at a match, so if several rows share a name the last
                // one's link is shown.
                if (comboBox_favorateWebpage.Text == ds.Tables[0].Rows[i][0].ToString())
                {
                    txtB_favorate_webpage_link.Text = ds.Tables[0].Rows[i][1].ToString();
                }
            }
        }

        private void btn_delete_favorate_webpage_Click(object sender, EventArgs e)
        {
            // Empty text means nothing was picked; a typed name that matches no row reaches the
            // loop below and changes nothing.
            if (comboBox_favorateWebpage.Text == "")
            {
                MessageBox.Show("لم يتم اختيار موقع", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (ds.Tables[0].Rows.Count == 1)
            {
                // Refuses the delete when one row remains, so a delete from this form never leaves
                // the table empty.
                MessageBox.Show("يجب وجود موقع واحد في المفضلة على الأقل", "حذف", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (comboBox_favorateWebpage.Text == ds.Tables[0].Rows[i][0].ToString())
                    {
                        // Delete only marks the row; AcceptChanges removes it, so the refill below
                        // reads only live rows. WriteXml leaves deleted rows out either way.
                        ds.Tables[0].Rows[i].Delete();
                        ds.AcceptChanges();
                        // Writes the whole file from the DataSet after AcceptChanges, so the
                        // removed row is absent.
                        ds.WriteXml("favorate_webPages.xml");
                        MessageBox.Show("تم حذف الموقع من المفضلة", "حذف", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The owner's list is rebuilt from this dialog's DataSet rather than by
                        // reading the file again.
                        updateComboBox_items();//تحديث قافلة المفضلة في الفورم الأساسي
                        this.Close();
                    }
                }
            }
        }
       /// <summary>
       /// Clears the owner's comboBox1, then adds column 0 of every remaining row in table order.
       /// </summary>
       public void updateComboBox_items()//حذف نص القائمة ثم أعادة امتلاء القائمة
        {
            webV2.comboBox1.Items.Clear();
            string[] favorate_pages = new string[ds.Tables[0].Rows.Count];
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                favorate_pages[i] = ds.Tables[0].Rows[i][0].ToString();
            }
            webV2.comboBox1.Items.AddRange(favorate_pages);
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

        /// <summary>
        /// The form lays out right to left, while the link box is read-only and left to right so
        /// URLs read normally.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(delete_favorate_webpage));
            this.btn_cancle = new Button();
            this.btn_delete_favorate_webpage = new Button();
            this.txtB_favorate_webpage_link = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.comboBox_favorateWebpage = new ComboBox();
            this.SuspendLayout();
            // 
            // btn_cancle
            // 
            this.btn_cancle.Location = new Point(275, 170);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new Size(75, 34);
            this.btn_cancle.TabIndex = 11;
            this.btn_cancle.Text = "إلغاء";
            this.btn_cancle.UseVisualStyleBackColor = true;
            this.btn_cancle.Click += new EventHandler(this.btn_cancle_Click);
            // 
            // btn_delete_favorate_webpage
            // 
            this.btn_delete_favorate_webpage.Location = new Point(142, 170);
            this.btn_delete_favorate_webpage.Name = "btn_delete_favorate_webpage";
            this.btn_delete_favorate_webpage.Size = new Size(75, 34);
            this.btn_delete_favorate_webpage.TabIndex = 10;
            this.btn_delete_favorate_webpage.Text = "حذف";
            this.btn_delete_favorate_webpage.UseVisualStyleBackColor = true;
            this.btn_delete_favorate_webpage.Click += new EventHandler(this.btn_delete_favorate_webpage_Click);
            // 
            // txtB_favorate_webpage_link
            // 
            this.txtB_favorate_webpage_link.Location = new Point(115, 93);
            this.txtB_favorate_webpage_link.Name = "txtB_favorate_webpage_link";
            this.txtB_favorate_webpage_link.ReadOnly = true;
            this.txtB_favorate_webpage_link.RightToLeft = RightToLeft.No;
            this.txtB_favorate_webpage_link.Size = new Size(277, 26);
            this.txtB_favorate_webpage_link.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(52, 93);
            this.label2.Name = "label2";
            this.label2.Size = new Size(42, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "الرابط:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(52, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "الاسم:";
            // 
            // comboBox_favorateWebpage
            // 
            this.comboBox_favorateWebpage.FormattingEnabled = true;
            this.comboBox_favorateWebpage.Location = new Point(115, 49);
            this.comboBox_favorateWebpage.Name = "comboBox_favorateWebpage";
            this.comboBox_favorateWebpage.Size = new Size(207, 27);
            this.comboBox_favorateWebpage.TabIndex = 12;
            this.comboBox_favorateWebpage.SelectedIndexChanged += new EventHandler(this.comboBox_favorateWebpage_SelectedIndexChanged);
            // 
            // delete_favorate_webpage
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(445, 253);
            this.Controls.Add(this.comboBox_favorateWebpage);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.btn_delete_favorate_webpage);
            this.Controls.Add(this.txtB_favorate_webpage_link);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "delete_favorate_webpage";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "حذف موقع من المفضلة";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
