/*
 * Tests the computer-problems window: choosing an entry in its problem list fills the advice box,
 * and its link opens a tips window modally while the problems window stays visible.
 */
using System.Windows.Forms;
using Jehazi.en_files;
using Xunit;

namespace Jehazi.Tests
{
    public class ProblemsTests : FormTest
    {
        [Fact]
        public void PickProblem_ShowsItsAdvice()
        {
            PC_problems_and_solutions_en form = Open(new PC_problems_and_solutions_en());
            ComboBox problems = Find<ComboBox>(form, "comboBox1");
            RichTextBox advice = Find<RichTextBox>(form, "richTextBox1");
            Assert.Equal(12, problems.Items.Count);
            // Setting SelectedIndex in code is enough to refresh the advice box, and the first and
            // last advice entries are both checked.
            problems.SelectedIndex = 1;
            Assert.StartsWith("1 - Ensure that Wi-Fi is enabled", advice.Text);
            problems.SelectedIndex = 11;
            Assert.StartsWith("1 - Connect the flash drive", advice.Text);
        }

        [Fact]
        public void TipsLink_OpensTheTipsWindowModal()
        {
            PC_problems_and_solutions_en form = Open(new PC_problems_and_solutions_en());
            LinkLabel link = Find<LinkLabel>(form, "linkLabel1");
            // The link's click handler is raised with the label's first link, and the tips window
            // is inspected while it is still open.
            WithDialog<Advices_resolving_problems_en>(
                () => Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])),
                tips =>
                {
                    Assert.True(tips.Modal);
                    Assert.StartsWith("1 - Restart the computer", Find<RichTextBox>(tips, "richTextBox1").Text);
                });
            Assert.True(form.Visible);
        }
    }
}
