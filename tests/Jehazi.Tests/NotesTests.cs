/*
 * Drives the notes list window through its grid, title and text boxes and buttons, and through the
 * edit window opened by double-clicking a row. After each step the tests check what the grid
 * lists, what notes.xml holds and which messages were recorded. xUnit builds a new instance for
 * each test, so every test starts from a freshly opened list with Printer listed above Backup. The
 * Titles, Add and Edit helpers carry every action, and Edit runs its actions while the edit window
 * is open inside WithDialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jehazi.en_files;
using Xunit;

namespace Jehazi.Tests
{
    public class NotesTests : FormTest
    {
        private Notes_en list;

        /// <summary>
        /// Column 0 of each row is read as the title, in the order the grid shows the rows, which
        /// is what the newest-first assertions compare against.
        /// </summary>
        private string[] Titles()
        {
            return list.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Both boxes are set before the click, so each call defines the whole attempt whatever an
        /// earlier refused Add left in them.
        /// </summary>
        private void Add(string title, string text)
        {
            Find<TextBox>(list, "txtB_title").Text = title;
            Find<RichTextBox>(list, "richTextBox1").Text = text;
            Click(list, "btnAdd");
        }

        /// <summary>Double-clicks the note with this title and acts on the edit window it opens.</summary>
        private void Edit(string title, Action<edit_note_en> act)
        {
            // An unknown title gives IndexOf -1 and Rows[-1] throws, so the title must already be
            // listed; the row is made current first because that is the row the raised
            // double-click should open.
            list.dataGridView1.CurrentCell = list.dataGridView1.Rows[Array.IndexOf(Titles(), title)].Cells[0];
            WithDialog(() => Raise(list.dataGridView1, "OnDoubleClick"), act);
        }

        public NotesTests()
        {
            // xUnit constructs this class once per test, so no test sees another test's changes to
            // the open window.
            list = Open(new Notes_en());
        }

        [Fact]
        public void Open_ListsNotesNewestFirst()
        {
            // Column 2 holds the note's date and time as a string in yyyy/MM/dd HH:mm form.
            Assert.Equal(new[] { "Printer", "Backup" }, Titles());
            Assert.Equal("2026/12/01 18:05", list.dataGridView1.Rows[0].Cells[2].Value);
        }

        [Fact]
        public void Add_RefusesEmptyFieldsAndExistingTitle_ElseSavesNewestFirst()
        {
            // An empty text and a duplicate title are each refused with a different message, in
            // call order, and neither reaches the file, which keeps its two rows.
            Add("Shopping", "");
            Add("Printer", "Buy paper.");
            Assert.Equal(new[] { "There are empty fields.", "The title already exists." }, Messages);
            Assert.Equal(2, Saved("notes.xml").Rows.Count);

            Add("Shopping", "Buy paper.");
            Assert.Equal(new[] { "Shopping", "Printer", "Backup" }, Titles());
            // Only the first 10 characters (yyyy/MM/dd) are compared with today, so the check
            // doesn't depend on the minute of saving.
            Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), list.dataGridView1.Rows[0].Cells[2].Value.ToString().Substring(0, 10));
            // In the file the new note is row 2, after the older ones, while the grid shows it
            // first, so file order and display order run opposite ways.
            Assert.Equal("Buy paper.", Saved("notes.xml").Rows[2]["text"]);
        }

        [Fact]
        public void DoubleClick_OpensTheNoteInTheEditWindow()
        {
            Edit("Backup", edit =>
            {
                Assert.True(edit.Modal);
                Assert.Equal("Backup", Find<TextBox>(edit, "txtB_title").Text);
                Assert.Equal("Copy the documents folder to the external drive.", Find<RichTextBox>(edit, "richTextBox1").Text);
            });
        }

        [Fact]
        public void Edit_RefusesEmptyText_ElseSavesAndListsIt_AndAnAddKeepsIt()
        {
            // Both clicks happen in the same open edit window: the empty text is refused, then the
            // new text is accepted.
            Edit("Backup", edit =>
            {
                Find<RichTextBox>(edit, "richTextBox1").Text = "";
                Click(edit, "btn_edit");
                Find<RichTextBox>(edit, "richTextBox1").Text = "Copy it twice.";
                Click(edit, "btn_edit");
            });
            Assert.Equal(new[] { "There are empty fields.", "The edit has been made." }, Messages);
            // Editing keeps the note in its place in the list, and column 1 shows the new text.
            Assert.Equal(new[] { "Printer", "Backup" }, Titles());
            Assert.Equal("Copy it twice.", list.dataGridView1.Rows[1].Cells[1].Value);

            // A later Add rewrites notes.xml; the edited text in row 0 and a count of 3 show the
            // edit was kept and not duplicated.
            Add("Shopping", "Buy paper.");
            Assert.Equal("Copy it twice.", Saved("notes.xml").Rows[0]["text"]);
            Assert.Equal(3, Saved("notes.xml").Rows.Count);
        }

        [Fact]
        public void Delete_RemovesTheNote_KeepsTheLastOne_AndAnAddDoesNotBringItBack()
        {
            // Deleting down to one note works, but deleting the last one is refused and leaves it
            // listed.
            Edit("Backup", edit => Click(edit, "btn_delete"));
            Assert.Equal(new[] { "Printer" }, Titles());
            Edit("Printer", edit => Click(edit, "btn_delete"));
            Assert.Equal(new[] { "Deleted successfully.", "There must be at least one note." }, Messages);
            Assert.Equal(new[] { "Printer" }, Titles());

            // The raw file text is checked after a rewrite, to show the deleted note isn't written
            // back.
            Add("Shopping", "Buy paper.");
            Assert.DoesNotContain("Backup", File.ReadAllText("notes.xml"));
            Assert.Equal(new[] { "Shopping", "Printer" }, Titles());
        }

        [Fact]
        public void Save_WritesTheTextToTheChosenFile()
        {
            string target = Path.Combine(Environment.CurrentDirectory, "printer.txt");
            Edit("Printer", edit => WithDialog<Form>(() => Click(edit, "btn_save"), save =>
            {
                // The save dialog is taken as a plain Form; the last control whose exact type is
                // ComboBox gets the full target path, and then its Save button is pressed.
                save.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = target;
                save.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }));
            // Line endings are normalised so the check passes with either CRLF or LF; the saved
            // text ends in one newline.
            Assert.Equal("Reinstall the printer driver from Device Manager.\n", File.ReadAllText(target).Replace("\r\n", "\n"));
            Assert.Equal(new[] { "Saved successfully." }, Messages);
        }

        [Fact]
        public void Cancel_ClosesTheEditWindow()
        {
            // The window is kept outside the lambda so its visibility can be checked after the
            // dialog returns.
            edit_note_en opened = null;
            Edit("Printer", edit =>
            {
                opened = edit;
                Click(edit, "btn_close");
            });
            Assert.False(opened.Visible);
            Assert.Empty(Messages);
        }
    }
}
