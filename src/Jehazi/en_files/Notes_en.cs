using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Jehazi.en_files
{
    public partial class Notes_en : Form
    {
        /// <summary>
        /// Loads notes.xml and lists its "note" table, newest first. Rows hold title, text and
        /// date in columns 0, 1 and 2.
        /// </summary>
        public Notes_en()
        {
            InitializeComponent();
            ds.ReadXml("notes.xml");
            dataGridView1.DataSource = ds.Tables["note"];
            dataGridView1.Sort(dataGridView1.Columns[2], ListSortDirection.Descending);
        }

        private DataSet ds = new DataSet();

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtB_title.Text == "" || richTextBox1.Text == "")
                {
                    MessageBox.Show("There are empty fields.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Titles must be unique because edit_note_en finds a note by its title.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (txtB_title.Text == row.Cells[0].Value.ToString())
                    {
                        MessageBox.Show("The title already exists.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // edit_note_en rebinds the grid to its own copy of notes.xml, so the note is added
                // to the table shown, which is the one last saved.
                DataTable notes = (DataTable)dataGridView1.DataSource;
                DataRow rowA = notes.NewRow();
                rowA[0] = txtB_title.Text;
                rowA[1] = richTextBox1.Text;
                // This form of the date sorts as text in time order.
                rowA[2] = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                notes.Rows.Add(rowA);
                notes.DataSet.WriteXml("notes.xml");
                txtB_title.Clear();
                richTextBox1.Clear();
                MessageBox.Show("Successfully Added", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception k)
            {
                MessageBox.Show(k.Message);
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            edit_note_en edit = new edit_note_en(dataGridView1.CurrentRow.Cells[0].Value.ToString(), dataGridView1.CurrentRow.Cells[1].Value.ToString(), this);
            edit.ShowDialog();
            edit.Dispose();
        }
    }
}
