/*
 * Shows a fixed-size window where the user picks one of twelve common Windows problems from a
 * drop-down list and reads numbered advice for it in a read-only rich text box. A link at the top
 * opens a separate advice form as a modal dialog. The twelve list entries and both event
 * subscriptions are set up in InitializeComponent, so the order of entries there must match the
 * index checks in comboBox1_SelectedIndexChanged. Each selection replaces the whole text box
 * content, and no other state is kept between selections.
 */
using System;
using System.Windows.Forms;

namespace Jehazi.en_files
{
    public partial class PC_problems_and_solutions_en : Form
    {
        /// <summary>
        /// Creates the form by running InitializeComponent. Until that call finishes, the four
        /// control fields are null and no handlers are attached.
        /// </summary>
        public PC_problems_and_solutions_en()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the link is clicked and opens the general troubleshooting advice form.
        /// ShowDialog blocks until the user closes that form, so this window cannot be used in the
        /// meantime.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Advices_resolving_problems_en advices = new Advices_resolving_problems_en();
            // A modal form is hidden, not disposed, when it closes, so it is disposed here.
            advices.ShowDialog();
            advices.Dispose();
        }

        /// <summary>
        /// Maps the selected list position to a fixed block of advice text through an if/else chain
        /// with one branch per entry, for indices 0 to 11. Because the combo box uses DropDownList
        /// style, the user can only choose listed entries. SelectedIndex is therefore either -1 or
        /// a valid item index, and -1 matches no branch, so the text is left as it was. For
        /// example, choosing "Blue Screen of Death (BSOD)", the sixth entry, gives index 5 and
        /// shows the driver, memory diagnostic and error-code advice.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the first designer entry, "Slow computer performance".
            if (comboBox1.SelectedIndex == 0)
            {
                // Each numbered step ends with "\r\n\n", which puts an empty line between steps in
                // the box. Every later branch uses the same separator, so keep it when adding
                // text.
                richTextBox1.Text = "1 - Check startup programs: The Task Manager (accessed by pressing Ctrl + Shift + Esc) allows you to disable \"Startup apps\" and prevent unnecessary programs from running automatically when the device starts up.\r\n\n" +
                                    "2 - Ensure that the drive is an SSD rather than an HDD, given the significant performance difference between the two; if it is the latter, it is strongly recommended to replace it with an SSD.\r\n\n" +
                                    "3 - Ensure there is sufficient disk space: Insufficient disk space—particularly on the drive where the operating system is installed (usually the C: drive)—significantly slows down the system. Use disk cleanup tools and utilities, and delete or move large, unnecessary files to other storage media, such as an external hard drive or a USB flash drive.\r\n\n" +
                                    "4 - Checking for sufficient memory: Using a suite of programs that consumes a large amount of memory can lead to exceeding memory capacity or filling it up, resulting in a noticeable drop in device performance. Therefore, some of these programs should be closed; however, the best long-term solution is to increase memory capacity, given its crucial role in device performance.  \r\n\n" +
                                    "5 - Use antivirus software.";
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                // Index 1, "No internet connection". The steps go from checking the local
                // connection, to testing other devices, to flushing DNS, and finally to contacting
                // the provider.
                richTextBox1.Text = "1 - Ensure that Wi-Fi is enabled and you are connected to the correct network; If connecting wirelessly, verify the connection, if using a cable; ensure it is securely plugged into the computer port at one end and the router or wall socket at the other.\r\n\n" +
                                    "2 - Check if other devices on the same network are able to access the Internet. If she is able; It is likely that the problem lies with your computer and not the network.\r\n\n" +
                                    "3 - Run the Windows network troubleshooter. \r\n\n" +
                                    "4 - If the problem lies with the network, turn off the router, wait for 30 seconds, and then turn it back on.\r\n\n" +
                                    "5 - If you are connected to the network but not to the Internet, clear the DNS cache by opening the Command Prompt (press the Windows key, type \"cmd\"), and pasting the command \"ipconfig /flushdns\"..\r\n\n" +
                                    "6 - If you remain connected to the network but are unable to access the Internet, contact your Internet Service Provider or the organization's network administrator.";
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                // Index 2, "Wi-Fi network connection issues". The advice is split by whether one
                // device or the whole network is affected.
                richTextBox1.Text = "1- Ensure that the Airplane Mode button is not enabled.\r\n\n" +
                                    "2 - If the problem affects only one device on the network, delete the network from that device and reconnect to it.\r\n\n" +
                                    "3 - If the problem is widespread, restart the router.\r\n\n" +
                                    "4 - Update the Wi-Fi driver from \"Device Manager\".";
            }
            else if (comboBox1.SelectedIndex == 3)
            {
                // Index 3 covers peripherals. Steps cover wired and wireless devices, then driver
                // checks and a driver reinstall through Device Manager.
                richTextBox1.Text = "1 - Check the cable connections if the device is wired; disconnect and reconnect it, and use another port if available.\r\n\n" +
                                    "2 - If the peripheral device is wireless, ensure it is correctly paired with the computer via Bluetooth or another method.\r\n\n" +
                                    "3 - Ensure there is no issue with the peripheral device's driver by opening \"Device Manager\" in the operating system and checking for a yellow exclamation mark next to the device; if the mark appears, download and install the driver, and if it does not, update the driver.\r\n\n" +
                                    "4 - Uninstall the device driver via \"Device Manager,\" then restart your computer; the operating system will typically detect the device and install the driver automatically. If this does not happen, search for the driver online or download and run a driver-finding utility.";
            }
            else if (comboBox1.SelectedIndex == 4)
            {
                // Index 4 covers overheating. Unlike the earlier branches, the text opens with an
                // unnumbered sentence about consequences before the numbered steps; indices 5, 6
                // and 8 follow the same lead-sentence pattern.
                richTextBox1.Text = "This typically leads to sudden shutdowns and reduced performance, and may eventually result in damage to the device's components.\r\n\n" +
                                    "1 - Ensure that the fans and ventilation systems are functioning correctly, especially in desktop computers.\r\n\n" +
                                    "2 - Close applications that consume significant device resources using the Task Manager.";
            }
            else if (comboBox1.SelectedIndex == 5)
            {
                // Index 5, "Blue Screen of Death (BSOD)". A short cause statement comes first,
                // then three steps.
                richTextBox1.Text = "Usually due to hardware driver issues.\r\n\n" +
                                    "1 - Update the device drivers you recently installed—either via Device Manager, the manufacturer's website, or Windows Update.\r\n\n" +
                                    "2 - To check for RAM issues, press the Windows key and type \"Windows Memory Diagnostic\".\r\n\n" +
                                    "3 - Note down the error code displayed on the blue screen, then search online for the problem and its solution by entering the code into a search engine.";
            }
            else if (comboBox1.SelectedIndex == 6)
            {
                // Index 6 covers pop-up ads and homepage changes. The lead sentence treats them as
                // a sign of malware, and the steps that follow are about prevention and backups.
                richTextBox1.Text = "This often indicates the presence of viruses on the device.\r\n\n" +
                                    "1 - Ensure that the firewall is enabled, install reliable antivirus software, and perform a full system scan to remove malicious software.\r\n\n" +
                                    "2 - Keep your operating system and web browsers updated to patch any existing vulnerabilities.\r\n\n" +
                                    "3 - Avoid clicking on unfamiliar links or links from unknown individuals, and do not download files or programs from untrusted sources.\r\n\n" +
                                    "4 - Make sure to back up your data regularly.";
            }
            else if (comboBox1.SelectedIndex == 7)
            {
                // Index 7, "Program not responding". The steps escalate from ending the task, to
                // reopening the program, to updating it and finally reinstalling it.
                richTextBox1.Text = "1 - Force-close the program by right-clicking on it in the taskbar and selecting \"End Task\".\r\n\n" +
                                    "2 - Open it again.\r\n\n" +
                                    "3 - If the problem persists, check for an updated version of the software—as the lack of response could be due to an incompatibility with the current version or a software bug—and install the new version to replace the current one.\r\n\n" +
                                    "4 - If no new version is available, uninstall the program and reinstall it.";
            }
            else if (comboBox1.SelectedIndex == 8)
            {
                // Index 8, "System startup issues". The lead sentence narrows this to the case
                // where the machine powers on but the operating system does not load.
                richTextBox1.Text = "The computer was turned on, but the operating system did not start.\r\n\n" +
                                    "1 - Check the connections inside the computer, especially for the drive containing the operating system.\r\n\n" +
                                    "2 - Use system recovery tools—such as reinstalling the operating system from a USB flash drive—as there may be corrupted files within the operating system.";
            }
            else if (comboBox1.SelectedIndex == 9)
            {
                // Index 9 covers speaker and audio problems. At seven steps, this is the longest
                // advice block in the chain.
                richTextBox1.Text = "1 - Check the volume level and ensure it is not set too low or muted.\r\n\n" +
                                    "2 - If you are using wired external speakers, ensure they are connected to the computer and try a different port if possible; if they are wireless, ensure they are paired with the computer via Bluetooth or another method.\r\n\n" +
                                    "3 - Ensure the problem does not stem from the program or website being used by playing an audio clip from a different program or website.\r\n\n" +
                                    "4 - Restart the external speaker.\r\n\n" +
                                    "5 - Ensure the problem is not with the speaker itself by using another speaker, if possible.\r\n\n" +
                                    "6 - Reinstall the speaker driver from \"Device Manager\".\r\n\n" +
                                    "7 - Disable audio enhancements: Press the Win+R keys, type `mmsys.cpl` in the box, click on the speaker you are using, select the \"Enhancements\" tab, choose \"Disable all enhancements,\" and then click \"OK.\"";
            }
            else if (comboBox1.SelectedIndex == 10)
            {
                // Index 10 covers laptop battery drain. Two of the steps give key-by-key paths
                // through Power Options.
                richTextBox1.Text = "1 - Reduce the use of resource-intensive programs, especially those involving graphics processing, as they consume a significant amount of battery power. To identify these applications, press the \"Win + X\" keys, select \"Power Options\", and then choose \"Battery usage\" at the bottom of the window.\r\n\n" +
                                    "2 - Use computer optimization and cleaning tools and software.\r\n\n" +
                                    "3 - Use the power-saving feature if you wish (press the Win + X keys, select Power Options, and choose \"Turn on power saving\" from the bottom of the window).\r\n\n" +
                                    "4 - If all solutions fail, purchase a new battery.";
            }
            else if (comboBox1.SelectedIndex == 11)
            {
                // Index 11 is the last list entry, "USB flash drive not working". If an entry is
                // added to the designer list without a matching branch here, selecting it leaves
                // the previously shown advice in the box.
                richTextBox1.Text = "1 - Connect the flash drive to more than one port.\r\n\n" +
                                    "2 - Update the flash drive driver via \"Device Manager\".\r\n\n" +
                                    "3 - Ensure that USB device support is enabled in the BIOS upon system startup.";
            }
        }
    }
}
