/*
 * Keeps a list of shortcuts (name, type and path) in links.xml, shows it in a read-only grid, and
 * lets the user open, add, change or delete entries. The constructor loads the file into one
 * DataSet that every handler edits and then writes back whole. Clicking a row copies it into the
 * edit fields and locks the name box, so the name serves as the key for the update and delete
 * buttons. The New button clears the fields and unlocks the name so Add can take a new entry.
 * Double-clicking a row hands its path to Process.Start.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Jehazi.en_files
{
    public partial class Favorate_en : Form
    {
        public Favorate_en()
        {
            InitializeComponent();
            // Reads links.xml from the working directory; the grid binds to its "shortcut" table,
            // and the code treats its first three columns as name, type and path.
            ds.ReadXml("links.xml");
            dataGridView1.DataSource = ds.Tables["shortcut"];
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Replaces the stored Arabic type labels with the English items of comboBox1, so a
                // later row click can select the matching drop-down entry; any other value is left
                // as it is.
                if (dataGridView1.Rows[i].Cells[1].Value.ToString() == "صفحة انترنت")
                    dataGridView1.Rows[i].Cells[1].Value = "Web page";
                else if (dataGridView1.Rows[i].Cells[1].Value.ToString() == "مجلد")
                    dataGridView1.Rows[i].Cells[1].Value = "Folder";
                else if (dataGridView1.Rows[i].Cells[1].Value.ToString() == "ملف او برنامج")
                    dataGridView1.Rows[i].Cells[1].Value = "Program or file";
            }
            dataGridView1.Columns[0].HeaderText = "Abbreviated name";
            dataGridView1.Columns[1].HeaderText = "Type";
            dataGridView1.Columns[2].HeaderText = "Path";
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Tan;
            // Reuses the default style for alternating rows, replacing the transparent alternating
            // style set in the designer so every row looks the same.
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridView1.DefaultCellStyle;
        }

        private DataSet ds = new DataSet();

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Passes whatever the third cell holds (a web address, folder or file path) to
                // Process.Start; any failure is shown in a message box instead of leaving the
                // handler.
                Process.Start(dataGridView1.CurrentRow.Cells[2].Value.ToString());
            }
            catch (Exception k)
            {
                MessageBox.Show(k.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Name and path are required; the type selection is not checked here.
                if (txtB_name.Text == "" || richTextBox1.Text == "")
                {
                    MessageBox.Show("There are empty fields.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                for (int i = 0; i < ds.Tables["shortcut"].Rows.Count; i++)
                {
                    // Names must be unique because update and delete find rows by name; the
                    // comparison is exact, so "Docs" and "docs" count as different names.
                    if (txtB_name.Text == ds.Tables["shortcut"].Rows[i][0].ToString())
                    {
                        MessageBox.Show("The title already exists.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                DataRow rowA = ds.Tables["shortcut"].NewRow();
                rowA[0] = txtB_name.Text;
                rowA[1] = comboBox1.Text;
                rowA[2] = richTextBox1.Text;
                ds.Tables["shortcut"].Rows.Add(rowA);
                // The whole DataSet is rewritten to links.xml after each add, so the file matches
                // the grid.
                ds.WriteXml("links.xml");
                txtB_name.Clear();
                comboBox1.SelectedIndex = 0;
                richTextBox1.Clear();
                MessageBox.Show("Successfully Added", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Locks the name box again; the user must press New before typing another name.
                txtB_name.ReadOnly = true;
            }
            catch (Exception k)
            {
                MessageBox.Show(k.Message);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to delete when only one row remains, so links.xml keeps at least one
                // shortcut.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    MessageBox.Show("There must be at least one shortcut in Favorites.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                for (int i = 0; i < ds.Tables["shortcut"].Rows.Count; i++)
                {
                    if (txtB_name.Text == ds.Tables["shortcut"].Rows[i][0].ToString())
                    {
                        // Delete only marks the row; AcceptChanges then removes it from the table
                        // before the file is written. If the name matches no row, nothing is
                        // deleted and no message appears.
                        ds.Tables["shortcut"].Rows[i].Delete();
                        ds.AcceptChanges();
                        ds.WriteXml("links.xml");
                        txtB_name.Clear();
                        comboBox1.SelectedIndex = 0;
                        richTextBox1.Clear();
                        MessageBox.Show("Deleted successfully.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception k)
            {
                MessageBox.Show(k.Message);
            }
        }


        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtB_name.Text == "" || richTextBox1.Text == "")
                {
                    MessageBox.Show("There are empty fields.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The name box is read-only after a row click, so the name serves only as the
                // lookup key; if nothing matches, no message is shown.
                for (int i = 0; i < ds.Tables["shortcut"].Rows.Count; i++)
                {
                    if (txtB_name.Text == ds.Tables["shortcut"].Rows[i][0].ToString())
                    {
                        DataRow drow = ds.Tables["shortcut"].Rows[i];
                        // The matched row keeps its name and takes the new type and path, and the
                        // file is saved right away.
                        drow[0] = (txtB_name.Text);
                        drow[1] = (comboBox1.Text);
                        drow["path"] = (richTextBox1.Text);
                        ds.WriteXml("links.xml");
                        MessageBox.Show("The edit has been made.", "Edit", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
            }
            catch (Exception k)
            {
                MessageBox.Show(k.Message);
            }
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            txtB_name.ReadOnly = true;
            // Loads the selected row into the fields with the name locked, so editing can change
            // only type and path. Setting comboBox1.Text on a drop-down list picks the item with
            // that text, which depends on the constructor's translation.
            txtB_name.Text = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            comboBox1.Text = dataGridView1.CurrentRow.Cells[1].Value.ToString();
            richTextBox1.Text = dataGridView1.CurrentRow.Cells[2].Value.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            txtB_name.Clear();
            // Resets the form for a new entry: index 0 is "Web page", and unlocking the name box
            // is what lets Add receive a new name.
            comboBox1.SelectedIndex = 0;
            richTextBox1.Clear();
            txtB_name.Focus();
            txtB_name.ReadOnly = false;
        }
    }

}
