/*
 * These tests drive webView2_browser_frm through its controls found by name. They check the
 * WebView2's Source, the favourites combo box, the clipboard, the message texts and the saved
 * favorate_webPages.xml. FormTest gives each test a new form and new copies of the data files, so
 * every test starts on the Google page with the two favourites Google and Wikipedia. Modal dialogs
 * opened by the picture boxes are driven from inside their modal loop with WithDialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using webView2_browser;
using Xunit;

namespace Jehazi.Tests
{
    public class BrowserTests : FormTest
    {
        private readonly webView2_browser_frm browser;
        /// <summary>
        /// The view is looked up once by name, and every assertion about the current page reads its
        /// Source.
        /// </summary>
        private readonly WebView2 view;

        public BrowserTests()
        {
            browser = Open(new webView2_browser_frm());
            view = Find<WebView2>(browser, "webView2_1");
        }

        /// <summary>
        /// This takes the same path as a user: text in the address box, then pic_play_url's Click.
        /// The form decides whether the address is accepted.
        /// </summary>
        private void GoTo(string address)
        {
            Find<TextBox>(browser, "txtB_url").Text = address;
            Click(browser, "pic_play_url");
        }

        private string[] Favourites()
        {
            // Cast<string> throws InvalidCastException if any item in the combo box is not a
            // string.
            return browser.comboBox1.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void Open_SetsTheStartPageAndFillsTheFavourites()
        {
            // The start page is already set by the time Open returns.
            Assert.Equal("https://www.google.com/", view.Source.ToString());
            Assert.Equal(new[] { "Google", "Wikipedia" }, Favourites());
        }

        [Fact]
        public void HomeBackForwardRefresh_MoveThroughTheVisitedAddresses()
        {
            // History trace: after a and b the list is google, a, b, with b current. Back gives a
            // and Forward gives b. Home sets Source, which appends google after b, so Forward then
            // has nothing ahead. Back returns to b, and Refresh stays there.
            GoTo("https://example.org/a");
            GoTo("https://example.org/b");
            Click(browser, "picB_back");
            Assert.Equal("https://example.org/a", view.Source.ToString());
            Click(browser, "picB_forward");
            Assert.Equal("https://example.org/b", view.Source.ToString());
            Click(browser, "picB_home");
            Assert.Equal("https://www.google.com/", view.Source.ToString());
            Click(browser, "picB_forward");
            Assert.Equal("https://www.google.com/", view.Source.ToString());
            Click(browser, "picB_back");
            Click(browser, "picB_refresh");
            Assert.Equal("https://example.org/b", view.Source.ToString());
        }

        [Fact]
        public void TypedAddress_IsVisited_AnInvalidOneIsDropped_TheBoxClears()
        {
            GoTo("https://example.org/");
            Assert.Equal("https://example.org/", view.Source.ToString());
            // Without a scheme, "example.org" is not visited. Source keeps the previous page, no
            // message box appears, and the address box is still cleared.
            GoTo("example.org");
            Assert.Equal("https://example.org/", view.Source.ToString());
            Assert.Equal("", Find<TextBox>(browser, "txtB_url").Text);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Copy_PutsTheCurrentAddressOnTheClipboard()
        {
            GoTo("https://example.org/copied");
            // pictureBox1 copies the address of the current page, not the text of the address box,
            // which GoTo has already seen cleared.
            Click(browser, "pictureBox1");
            Assert.Equal("https://example.org/copied", Clipboard.GetText());
        }

        [Fact]
        public void PickFavourite_GoesToItsLink()
        {
            // Setting SelectedItem alone navigates, because the form acts on the selection change
            // rather than on a click.
            browser.comboBox1.SelectedItem = "Wikipedia";
            Assert.Equal("https://www.wikipedia.org/", view.Source.ToString());
        }

        [Fact]
        public void AddFavourite_RefusesNoName_ElseSavesAndGrowsTheList()
        {
            GoTo("https://example.org/");
            // picB_favorate opens the add dialog with the current address. The checks run while
            // that dialog is modal.
            WithDialog<add_favorate_webpage_frm>(() => Click(browser, "picB_favorate"), add =>
            {
                Assert.Equal("https://example.org/", Find<TextBox>(add, "txtB_favorate_webpage_link").Text);
                // The first Add has no name, so it warns and returns before Close, and the dialog
                // stays visible.
                Click(add, "btn_add_favorate_webpage");
                Assert.True(add.Visible);
                Find<TextBox>(add, "txtB_favorate_webpage_name").Text = "Example";
                Click(add, "btn_add_favorate_webpage");
                Assert.False(add.Visible);
            });
            Assert.Equal(new[] { "لم يتم إدخال اسم الموقع", "تمت إضافة الموقع إلى المفضلة" }, Messages);
            // The new row is Rows[2] because it follows the two starting favourites.
            Assert.Equal(new object[] { "Example", "https://example.org/" }, Saved("favorate_webPages.xml").Rows[2].ItemArray);
            Assert.Equal(new[] { "Google", "Wikipedia", "Example" }, Favourites());

            // Picking Example goes to its saved link, example.org, even though the browser is now
            // on example.net.
            GoTo("https://example.net/");
            browser.comboBox1.SelectedItem = "Example";
            Assert.Equal("https://example.org/", view.Source.ToString());
        }

        [Fact]
        public void DeleteFavourite_ShowsTheLink_WarnsWithNoPick_KeepsTheLastOne()
        {
            // Each run first clicks Delete with nothing picked, then picks the name, checks that
            // the dialog shows its link, and deletes.
            Action<string, string> delete = (name, link) => WithDialog<delete_favorate_webpage>(() => Click(browser, "picB_delete_webPage"), dialog =>
            {
                Click(dialog, "btn_delete_favorate_webpage");
                Find<ComboBox>(dialog, "comboBox_favorateWebpage").SelectedItem = name;
                Assert.Equal(link, Find<TextBox>(dialog, "txtB_favorate_webpage_link").Text);
                Click(dialog, "btn_delete_favorate_webpage");
            });
            delete("Google", "https://www.google.com/");
            Assert.Equal(new[] { "Wikipedia" }, Favourites());
            Assert.Equal(1, Saved("favorate_webPages.xml").Rows.Count);

            delete("Wikipedia", "https://www.wikipedia.org/");
            // Each run adds two messages: the one for clicking with no pick, then the result of
            // the delete. The second run's result differs because Wikipedia is the last favourite,
            // so the list and the file both keep it.
            Assert.Equal(new[] { "لم يتم اختيار موقع", "تم حذف الموقع من المفضلة", "لم يتم اختيار موقع", "يجب وجود موقع واحد في المفضلة على الأقل" }, Messages);
            Assert.Equal(new[] { "Wikipedia" }, Favourites());
            Assert.Equal("Wikipedia", Saved("favorate_webPages.xml").Rows[0]["name"]);
        }

        [Fact]
        public void Close_ClearsTheBrowsingDataWithoutAnError()
        {
            // Closing runs the form's shutdown code; the test passes only if Close completes
            // without throwing and disposes the form.
            browser.Close();
            Assert.True(browser.IsDisposed);
        }
    }
}
