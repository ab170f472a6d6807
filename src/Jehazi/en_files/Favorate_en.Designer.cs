using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jehazi.en_files
{
    partial class Favorate_en
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Favorate_en));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridView1 = new DataGridView();
            btnAdd = new Button();
            btnUpdate = new Button();
            btnDelete = new Button();
            groupBox1 = new GroupBox();
            richTextBox1 = new RichTextBox();
            textBox4 = new TextBox();
            comboBox1 = new ComboBox();
            textBox3 = new TextBox();
            txtB_name = new TextBox();
            textBox1 = new TextBox();
            label3 = new Label();
            button1 = new Button();
            textBox2 = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.Transparent;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = SystemColors.ButtonHighlight;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.SandyBrown;
            dataGridViewCellStyle2.Font = new Font("Times New Roman", 12.75F);
            dataGridViewCellStyle2.ForeColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Tan;
            dataGridViewCellStyle2.SelectionForeColor = Color.LimeGreen;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new Point(261, 213);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(608, 224);
            dataGridView1.TabIndex = 9;
            dataGridView1.Click += dataGridView1_Click;
            dataGridView1.DoubleClick += dataGridView1_DoubleClick;
            // 
            // btnAdd
            // 
            btnAdd.BackColor = Color.YellowGreen;
            btnAdd.Location = new Point(302, 454);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(79, 30);
            btnAdd.TabIndex = 12;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnUpdate
            // 
            btnUpdate.BackColor = Color.PaleGoldenrod;
            btnUpdate.Location = new Point(436, 454);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(128, 30);
            btnUpdate.TabIndex = 11;
            btnUpdate.Text = "Modify Type and Path";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // btnDelete
            // 
            btnDelete.BackColor = Color.LightCoral;
            btnDelete.Location = new Point(599, 454);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(92, 30);
            btnDelete.TabIndex = 10;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // groupBox1
            // 
            groupBox1.BackgroundImageLayout = ImageLayout.Center;
            groupBox1.Controls.Add(richTextBox1);
            groupBox1.Controls.Add(textBox4);
            groupBox1.Controls.Add(comboBox1);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Controls.Add(txtB_name);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(12, 203);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(243, 234);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            // 
            // richTextBox1
            // 
            richTextBox1.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            richTextBox1.Location = new Point(91, 132);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.RightToLeft = RightToLeft.No;
            richTextBox1.Size = new Size(143, 75);
            richTextBox1.TabIndex = 5;
            richTextBox1.Text = "";
            // 
            // textBox4
            // 
            textBox4.BackColor = SystemColors.GradientInactiveCaption;
            textBox4.BorderStyle = BorderStyle.None;
            textBox4.Location = new Point(10, 132);
            textBox4.Multiline = true;
            textBox4.Name = "textBox4";
            textBox4.ReadOnly = true;
            textBox4.Size = new Size(75, 27);
            textBox4.TabIndex = 4;
            textBox4.Text = "Path";
            textBox4.TextAlign = HorizontalAlignment.Center;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "Web page", "Folder", "Program or file" });
            comboBox1.Location = new Point(91, 86);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(143, 27);
            comboBox1.TabIndex = 3;
            // 
            // textBox3
            // 
            textBox3.BackColor = SystemColors.GradientInactiveCaption;
            textBox3.BorderStyle = BorderStyle.None;
            textBox3.Location = new Point(10, 86);
            textBox3.Multiline = true;
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new Size(75, 27);
            textBox3.TabIndex = 2;
            textBox3.Text = "Type";
            textBox3.TextAlign = HorizontalAlignment.Center;
            // 
            // txtB_name
            // 
            txtB_name.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtB_name.Location = new Point(91, 42);
            txtB_name.Name = "txtB_name";
            txtB_name.ReadOnly = true;
            txtB_name.Size = new Size(143, 26);
            txtB_name.TabIndex = 1;
            // 
            // textBox1
            // 
            textBox1.BackColor = SystemColors.GradientInactiveCaption;
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Location = new Point(10, 25);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(75, 43);
            textBox1.TabIndex = 0;
            textBox1.Text = "Title\r\nAbstract";
            textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(14, 64);
            label3.Name = "label3";
            label3.Size = new Size(104, 17);
            label3.TabIndex = 18;
            label3.Text = "طريقة نسخ المسار:";
            // 
            // button1
            // 
            button1.BackColor = Color.FromArgb(0, 192, 192);
            button1.Location = new Point(103, 442);
            button1.Name = "button1";
            button1.Size = new Size(75, 41);
            button1.TabIndex = 14;
            button1.Text = "New";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // textBox2
            // 
            textBox2.BackColor = SystemColors.GradientInactiveCaption;
            textBox2.BorderStyle = BorderStyle.FixedSingle;
            textBox2.Location = new Point(12, 32);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(857, 165);
            textBox2.TabIndex = 15;
            textBox2.Text = resources.GetString("textBox2.Text");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Brown;
            label1.Location = new Point(18, 150);
            label1.Name = "label1";
            label1.Size = new Size(824, 38);
            label1.TabIndex = 16;
            label1.Text = "Important note: In Windows 10, the \"Copy as path\" option might not appear; simply hold down the \"Shift\" key and right-click the folder \r\nor file to reveal the option.";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(13, 10);
            label2.Name = "label2";
            label2.Size = new Size(436, 19);
            label2.TabIndex = 17;
            label2.Text = "Quick access to web pages, folders, programs, and favorite files.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Crimson;
            label4.Location = new Point(13, 34);
            label4.Name = "label4";
            label4.Size = new Size(362, 19);
            label4.TabIndex = 19;
            label4.Text = "Open the path by double-clicking on the desired path.";
            // 
            // Favorate_en
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GradientInactiveCaption;
            ClientSize = new Size(881, 495);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(textBox2);
            Controls.Add(button1);
            Controls.Add(label3);
            Controls.Add(groupBox1);
            Controls.Add(btnDelete);
            Controls.Add(btnUpdate);
            Controls.Add(btnAdd);
            Controls.Add(dataGridView1);
            Font = new Font("Times New Roman", 12.75F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "Favorate_en";
            Text = "Favorate";
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dataGridView1;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDelete;
        private GroupBox groupBox1;
        private RichTextBox richTextBox1;
        private TextBox textBox4;
        private ComboBox comboBox1;
        private TextBox textBox3;
        private TextBox txtB_name;
        private TextBox textBox1;
        private Label label3;
        private Button button1;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private Label label4;
    }
}
