/*
 * These tests cover Favorate_en, the shortcut grid backed by links.xml: listing, picking a row
 * into the fields, adding, modifying, deleting, and starting a shortcut by double-click. The
 * starting file has three shortcuts: Search at row 0, Documents (a folder) at row 1, and a program
 * at row 2. Results are checked both in the grid and in links.xml as rewritten on disk. Message
 * texts are collected by FormTest, so each refusal and success can be checked in order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Jehazi.en_files;
using Xunit;

namespace Jehazi.Tests
{
    public class FavorateTests : FormTest
    {
        /// <summary>
        /// OpenFavorate sets these. A test that edits links.xml must do so before calling it,
        /// because the form reads the file when it opens.
        /// </summary>
        private Favorate_en form;
        private DataGridView grid;

        private void OpenFavorate()
        {
            form = Open(new Favorate_en());
            grid = Find<DataGridView>(form, "dataGridView1");
        }

        /// <summary>
        /// The row is made current first and the grid's Click is raised next, the pair a user's
        /// click on a cell produces.
        /// </summary>
        private void Pick(int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Raise(grid);
        }

        private void Fill(string name, string type, string path)
        {
            // The type is set through Text, so the value does not have to be chosen from the list.
            Find<TextBox>(form, "txtB_name").Text = name;
            Find<ComboBox>(form, "comboBox1").Text = type;
            Find<RichTextBox>(form, "richTextBox1").Text = path;
        }

        [Fact]
        public void Open_ListsShortcutsWithArabicTypesInEnglish()
        {
            OpenFavorate();
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("Documents", grid.Rows[1].Cells[0].Value);
            Assert.Equal("Folder", grid.Rows[1].Cells[1].Value);
            Assert.Equal("Program or file", grid.Rows[2].Cells[1].Value);
        }

        [Fact]
        public void PickRow_FillsFieldsAndLocksName_NewClearsAndUnlocks()
        {
            OpenFavorate();
            // button1 clears the form first. Picking row 1 then fills all three fields and locks
            // the name, which Modify keeps while it changes type and path.
            Click(form, "button1");
            Pick(1);
            Assert.Equal("Documents", Find<TextBox>(form, "txtB_name").Text);
            Assert.Equal("Folder", Find<ComboBox>(form, "comboBox1").Text);
            Assert.Equal(@"C:\Users\Public\Documents", Find<RichTextBox>(form, "richTextBox1").Text);
            Assert.True(Find<TextBox>(form, "txtB_name").ReadOnly);

            Click(form, "button1");
            Assert.Equal("", Find<TextBox>(form, "txtB_name").Text);
            Assert.Equal("", Find<RichTextBox>(form, "richTextBox1").Text);
            // New resets the type to the first item, index 0.
            Assert.Equal(0, Find<ComboBox>(form, "comboBox1").SelectedIndex);
            Assert.False(Find<TextBox>(form, "txtB_name").ReadOnly);
        }

        [Fact]
        public void Add_RefusesEmptyFieldsAndExistingName_ElseSaves()
        {
            OpenFavorate();
            Click(form, "button1");
            // The empty path is refused first, and then Search is refused as a name already in the
            // file. Neither attempt reaches links.xml.
            Fill("Mail", "Web page", "");
            Click(form, "btnAdd");
            Fill("Search", "Web page", "https://example.org/");
            Click(form, "btnAdd");
            Assert.Equal(new[] { "There are empty fields.", "The title already exists." }, Messages);
            Assert.DoesNotContain("Mail", File.ReadAllText("links.xml"));

            Fill("Mail", "Web page", "https://mail.example.org/");
            Click(form, "btnAdd");
            string saved = File.ReadAllText("links.xml");
            Assert.Contains("<name>Mail</name>", saved);
            Assert.Contains("<path>https://mail.example.org/</path>", saved);
            Assert.Contains("<type>Folder</type>", saved);
            Assert.DoesNotContain("مجلد", saved);
            // Four rows: the three starting shortcuts plus Mail.
            Assert.Equal(4, grid.Rows.Count);
        }

        [Fact]
        public void Modify_RefusesEmptyFields_ElseSavesTypeAndPath()
        {
            OpenFavorate();
            Pick(1);
            // The empty path is refused before anything is saved, so the old folder path stays in
            // the file.
            Fill("Documents", "Web page", "");
            Click(form, "btnUpdate");
            Assert.Equal(new[] { "There are empty fields." }, Messages);
            Assert.Contains(@"C:\Users\Public\Documents", File.ReadAllText("links.xml"));

            Fill("Documents", "Web page", "https://docs.example.org/");
            Click(form, "btnUpdate");
            // Row 1 of the saved file is still Documents, now with the new type and path, in the
            // column order name, type, path.
            Assert.Equal(new object[] { "Documents", "Web page", "https://docs.example.org/" }, Saved("links.xml").Rows[1].ItemArray);
        }

        [Fact]
        public void Delete_RemovesPickedShortcut_KeepsTheLastOne()
        {
            // Deleting row 1 (Documents) and then row 0 (Search) leaves only Editor. The third
            // delete is refused, so Messages[2] is the refusal text and Editor stays in the file.
            OpenFavorate();
            Pick(1);
            Click(form, "btnDelete");
            Pick(0);
            Click(form, "btnDelete");
            Assert.Equal(new[] { "Deleted successfully.", "Deleted successfully." }, Messages);
            Assert.Equal(1, grid.Rows.Count);

            Pick(0);
            Click(form, "btnDelete");
            Assert.Equal("There must be at least one shortcut in Favorites.", Messages[2]);
            string saved = File.ReadAllText("links.xml");
            Assert.Contains("<name>Editor</name>", saved);
            Assert.DoesNotContain("<name>Search</name>", saved);
        }

        [Fact]
        public void DoubleClick_StartsThePath_ShowsTheFailure()
        {
            // The program shortcut is pointed at /bin/true, a command that exits at once without
            // error, so starting it succeeds where that path exists. The edit happens before the
            // form reads the file.
            File.WriteAllText("links.xml", File.ReadAllText("links.xml").Replace(@"C:\Windows\notepad.exe", "/bin/true"));
            OpenFavorate();
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Raise(grid, "OnDoubleClick");
            // DoEvents lets the message-box timer run, so any box the double-click opened has been
            // recorded before Messages is checked.
            Application.DoEvents();
            Assert.Empty(Messages);

            string expected = null;
            // The expected text comes from calling Process.Start on the same folder path here, so
            // the test holds whatever error message the platform gives. The form shows that
            // exception's Message.
            try { Process.Start(@"C:\Users\Public\Documents"); }
            catch (Exception k) { expected = k.Message; }
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Raise(grid, "OnDoubleClick");
            Application.DoEvents();
            Assert.Equal(new[] { expected }, Messages);
        }
    }
}
