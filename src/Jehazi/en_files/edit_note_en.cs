/*
 * Edits or deletes one note from notes.xml and is opened with the note's title, its text and the
 * Notes_en form that lists the notes. It loads its own DataSet from the file and finds the note by
 * its title, which stays read-only. After a change it writes the whole set back, then rebinds and
 * sorts the grid of the Notes_en form so the list shows the change. It can also save the note's
 * text to a .txt file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Jehazi.en_files
{
    public partial class edit_note_en : Form
    {
        public edit_note_en(string title, string text, Notes_en n)
        {
            InitializeComponent();
            // This DataSet is separate from the one behind the Notes_en grid; after a change, that
            // grid is pointed at this one's table.
            ds.ReadXml("notes.xml");
            txtB_title.Text = title;
            richTextBox1.Text = text;
            note = n;
        }
        private DataSet ds = new DataSet();
        private Notes_en note;

        private void btn_edit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtB_title.Text == "" || richTextBox1.Text == "")
                {
                    MessageBox.Show("There are empty fields.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The title is the lookup key and cannot be edited here, so only the text
                    // column actually changes.
                    if (txtB_title.Text == ds.Tables["note"].Rows[i][0].ToString())
                    {
                        DataRow drow = ds.Tables["note"].Rows[i];
                        drow[0] = (txtB_title.Text);
                        drow[1] = (richTextBox1.Text);
                        ds.WriteXml("notes.xml");
                        note.dataGridView1.DataSource = ds.Tables[0];
                        // Sorts the refreshed notes grid in descending order by its third column.
                        note.dataGridView1.Sort(note.dataGridView1.Columns[2], ListSortDirection.Descending);
                        MessageBox.Show("The edit has been made.", "Edit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to delete when only one note remains, so the file keeps at least one
                // note.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    MessageBox.Show("There must be at least one note.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                for (int i = 0; i < ds.Tables["note"].Rows.Count; i++)
                {
                    if (txtB_title.Text == ds.Tables["note"].Rows[i][0].ToString())
                    {
                        // Marks the matching row as deleted, then writes the file and clears the
                        // fields.
                        ds.Tables["note"].Rows[i].Delete();
                        ds.WriteXml("notes.xml");
                        txtB_title.Clear();
                        richTextBox1.Clear();
                        MessageBox.Show("Deleted successfully.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Close runs before the grid refresh, but the method keeps going, so the
                        // Notes_en grid is still rebound and sorted afterwards.
                        Close();
                        note.dataGridView1.DataSource = ds.Tables[0];
                        note.dataGridView1.Sort(note.dataGridView1.Columns[2], ListSortDirection.Descending);
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Text File | *.txt";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    // Writes each line of the text box as one line of the chosen file, replacing
                    // any earlier content; cancelling the dialog writes nothing.
                    File.WriteAllLines(save.FileName, richTextBox1.Lines);
                    MessageBox.Show("Saved successfully.", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

    }
}
