using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jehazi.en_files
{
    partial class edit_note_en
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(edit_note_en));
            btn_save = new Button();
            btn_close = new Button();
            btn_delete = new Button();
            btn_edit = new Button();
            label2 = new Label();
            label1 = new Label();
            richTextBox1 = new RichTextBox();
            txtB_title = new TextBox();
            SuspendLayout();
            // 
            // btn_save
            // 
            btn_save.BackColor = Color.LightSeaGreen;
            btn_save.Font = new Font("Times New Roman", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_save.Location = new Point(245, 277);
            btn_save.Name = "btn_save";
            btn_save.Size = new Size(202, 35);
            btn_save.TabIndex = 20;
            btn_save.Text = "Save the text to a text file.";
            btn_save.UseVisualStyleBackColor = false;
            btn_save.Click += btn_save_Click;
            // 
            // btn_close
            // 
            btn_close.BackColor = SystemColors.ActiveBorder;
            btn_close.Font = new Font("Times New Roman", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_close.Location = new Point(462, 277);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(95, 35);
            btn_close.TabIndex = 19;
            btn_close.Text = "Cancel";
            btn_close.UseVisualStyleBackColor = false;
            btn_close.Click += btn_close_Click;
            // 
            // btn_delete
            // 
            btn_delete.BackColor = Color.LightCoral;
            btn_delete.Font = new Font("Times New Roman", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_delete.Location = new Point(134, 277);
            btn_delete.Name = "btn_delete";
            btn_delete.Size = new Size(95, 35);
            btn_delete.TabIndex = 18;
            btn_delete.Text = "Delete";
            btn_delete.UseVisualStyleBackColor = false;
            btn_delete.Click += btn_delete_Click;
            // 
            // btn_edit
            // 
            btn_edit.BackColor = Color.PaleGoldenrod;
            btn_edit.Font = new Font("Times New Roman", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_edit.Location = new Point(24, 277);
            btn_edit.Name = "btn_edit";
            btn_edit.Size = new Size(95, 35);
            btn_edit.TabIndex = 17;
            btn_edit.Text = "Edit";
            btn_edit.UseVisualStyleBackColor = false;
            btn_edit.Click += btn_edit_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Times New Roman", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(54, 101);
            label2.Name = "label2";
            label2.Size = new Size(43, 19);
            label2.TabIndex = 16;
            label2.Text = "Text:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Times New Roman", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(54, 52);
            label1.Name = "label1";
            label1.Size = new Size(45, 19);
            label1.TabIndex = 15;
            label1.Text = "Title:";
            // 
            // richTextBox1
            // 
            richTextBox1.Location = new Point(113, 98);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new Size(372, 162);
            richTextBox1.TabIndex = 14;
            richTextBox1.Text = "";
            // 
            // txtB_title
            // 
            txtB_title.Location = new Point(113, 45);
            txtB_title.Name = "txtB_title";
            txtB_title.ReadOnly = true;
            txtB_title.Size = new Size(219, 26);
            txtB_title.TabIndex = 13;
            // 
            // edit_note_en
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.InactiveCaption;
            ClientSize = new Size(585, 356);
            Controls.Add(btn_save);
            Controls.Add(btn_close);
            Controls.Add(btn_delete);
            Controls.Add(btn_edit);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(richTextBox1);
            Controls.Add(txtB_title);
            Font = new Font("Times New Roman", 12F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "edit_note_en";
            Text = "Edit Note";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button btn_save;
        private Button btn_close;
        private Button btn_delete;
        private Button btn_edit;
        private Label label2;
        private Label label1;
        private RichTextBox richTextBox1;
        private TextBox txtB_title;
    }
}
