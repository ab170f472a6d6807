/*
 * Once the designer has built the form, it fills a read-only text box with five fixed, numbered
 * troubleshooting tips. The text does not change with any problem chosen elsewhere in the program.
 */
using System.Windows.Forms;

namespace Jehazi.en_files
{
    public partial class Advices_resolving_problems_en : Form
    {
        /// <summary>
        /// Shows general tips for troubleshooting a computer problem, whatever the problem is.
        /// </summary>
        public Advices_resolving_problems_en()
        {
            InitializeComponent();
            // This has to come after InitializeComponent, which creates richTextBox1; assigning
            // the text earlier would throw a NullReferenceException.
            richTextBox1.Text = "1 - Restart the computer first: many problems go away after a restart.\r\n\n" +
                                "2 - Note down the exact error message, then search for it online.\r\n\n" +
                                "3 - Undo the last change made before the problem began, such as a new program, driver or update.\r\n\n" +
                                "4 - Keep Windows and the device drivers updated.\r\n\n" +
                                "5 - Back up your data before starting any repair.";
        }
    }
}
