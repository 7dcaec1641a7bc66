/*
 * Lets the user pick a folder, counts everything beneath it, then runs attrib to set or clear the
 * hidden, read-only and system attributes on the folder's contents and subfolders. Main starts the
 * form, and Form1_Load records a registry entry and sets captions and a fixed size. Browse stores
 * the path and runs count_below recursively, with the controls disabled during the count. Apply
 * builds switches from the checkbox pairs with get_arguments, runs attrib with /S /D, fills the
 * progress bar up to that count and reports by exit code. file_count is shared by Browse, Apply
 * and Reset, so Apply's bar depends on an earlier Browse.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Attribute_Fixer {
    /// <summary>
    /// Main Program to start the GUI version of Attribute Tweaker
    /// 
    /// </summary>
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Visual styles must be enabled before any control is created, which is why this comes
            // before the form is constructed below.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop on this thread until the form is closed.
            Application.Run(new Attribute_Tweaker());
        }
    }

    /// <summary>
    /// This is the main GUI file of Attribute Tweaker
    /// 
    /// </summary>
    public partial class Attribute_Tweaker : Form {
        /// <summary>
        /// Set by Browse and zeroed by Reset; Apply uses it as the progress bar's maximum, so it is
        /// 0 until a folder has been counted.
        /// </summary>
        private int file_count;
        /// <summary>
        /// Holds the plain selected folder after Browse, then the quoted wildcard pattern once
        /// Apply has run.
        /// </summary>
        private String path = "path_to_fix";
        public Attribute_Tweaker() {
            InitializeComponent();
        }
        //loading the form and initial settings of useful controls
        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs before any caption is set; registry failures inside it are swallowed, so the
            // form still loads.
            add_registry_entry();//add to registry
            CenterToScreen();

            gb_path.Text = "Select path ";
            gb_parameter.Text = "Select attribute ";
            gb_performAction.Text = "Action ";

            btn_browseLoc.Text = "&Browse";
            btn_abt.Text = "Abo&ut";
            btn_reset.Text = "&Reset";
            btn_Fix.Text = "&Apply";

            panel1.BorderStyle = BorderStyle.None;
            Text = "Attribute Tweaker Ver. 1.2";

            MinimizeBox = false;
            MaximizeBox = false;

            cb_HT.Text = "Enable Hidden Flag";
            cb_RT.Text = "Enable Read-Only Flag";
            cb_ST.Text = "Enable System Flag";
            cb_HF.Text = "Disable Hidden Flag";
            cb_RF.Text = "Disable Read-Only Flag";
            cb_SF.Text = "Disable System Flag";

            // Setting size, maximum and minimum to the same value keeps the window from being
            // resized.
            this.Size = new System.Drawing.Size(440, 248);
            MaximumSize = new System.Drawing.Size(440, 248);
            MinimumSize = new System.Drawing.Size(440, 248);
            // Both status labels stay hidden until a folder has been chosen.
            SB_countText.Visible = false;
            SB_count.Visible = false;
        }
        //get the directory from where sub-directories are to be changed
        private void btn_browseLoc_Click(object sender, EventArgs e) {
            FolderBrowseDialog.Description =
             "Choose directory for tweaking. The Hidden, System, Readonly attributes of the sub-directories, of the selected directory will be modified.\nThe selected directory will not be modified.";

            FolderBrowseDialog.ShowNewFolderButton = false;
            // Any result but Cancel takes the selection; on Cancel the text box keeps any earlier
            // path, and the count below is simply redone for it.
            if (FolderBrowseDialog.ShowDialog() != DialogResult.Cancel) {
                path = FolderBrowseDialog.SelectedPath;
                tb_location.Text = path;
                SB_countText.Visible = true;
                // The count runs on the UI thread, so the window stays unresponsive until it ends;
                // the option groups and Browse are disabled for that span.
                disable_all(true);
            }
            // Stops when no folder was ever chosen, such as a cancelled first browse, when the
            // controls were never disabled either.
            if (tb_location.TextLength == 0)
                return;
            int i;
            var dir_info = new DirectoryInfo(tb_location.Text);
            // A folder with 2 files and one subfolder holding 3 files gives 2 + (1 + 3) = 6.
            file_count = count_below(dir_info);

            SB_countText.Text = "Total files and folder count : ";
            SB_count.Visible = true;
            // Ends with the text equal to the total, zero included.
            for (i = 0; i <= file_count; i++) {
                SB_count.Text = "";
                SB_count.Text = i.ToString();
            }
            // Turns the controls that were disabled before the count back on.
            disable_all(false);
        }
        //count the files and folders below a folder
        private int count_below(DirectoryInfo dir) {
            // A subfolder that can't be read, such as one that only its owner may open, counts
            // itself but none of its contents, so browsing a drive root or a profile still works.
            try {
                // Counts only the files directly in this folder; subfolders are handled by the
                // recursion below.
                int count = dir.GetFiles("*.*").Length;
                // Each subfolder adds 1 for itself plus its own recursive total.
                foreach (var sub in dir.GetDirectories("*"))
                    count += 1 + count_below(sub);
                return count;
            } catch (UnauthorizedAccessException) {
                // Any partial total for this folder is discarded, so it contributes only the 1 its
                // parent added.
                return 0;
            }
        }
        //about the application
        private void btn_abt_Click(object sender, EventArgs e) {

            // Fixed text only; nothing here is read from the registry entry written at load.
            MessageBox.Show("Attribute Tweaker, Ver. 1.2" + "\nBuild time : 28th May 2013 @ 11:23:28 Hrs." + "\n Developed by : Sample Developer\n Sample Institute"
                + "\n Email : developer@mail.example\n Copyright © 2013, Example Software Ltd."
                + "\n\nSupported OS : Windows 9x/ME/NT/2000/XP/Vista/7/8"
                + "\n\nThis is a small utility for tweaking the attributes of files and directories."
                + "\nPlease note that the atributes of the selected directory will not be altered, only its contents and  sub-directories will be altered."
                + "\nThis is a FREEWARE, and you are free to share.\nYour feedback and bug-reporting are highly welcome."
                + "\n\nThis program is distributed in the hope that it will be useful, but WITHOUT ANY WARRANTY. See the GNU General Public License for more details."
                , "About", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        //uncheck all checkboxes and clear the selected path
        private void btn_reset_Click(object sender, EventArgs e) {
            cb_HF.Checked = false;
            cb_HT.Checked = false;

            cb_RF.Checked = false;
            cb_RT.Checked = false;

            cb_SF.Checked = false;
            cb_ST.Checked = false;

            SB_countText.Visible = false;
            SB_count.Visible = false;

            // Clearing raises TextChanged, which unchecks the boxes a second time; with the path
            // empty, Apply only asks for a directory until Browse is used again.
            tb_location.Clear();

            SB_countText.Visible = false;
            SB_count.Visible = false;
            SB_count.Text = "";
            // Browse recounts before the next Apply can run, so this zero is never used as a
            // progress maximum.
            file_count = 0;
        }
        //apply the required attribute
        private void btn_Fix_Click(object sender, EventArgs e) {
            // Quoted so a path with spaces reaches Explorer as one argument.
            String path_loc = "\"" + tb_location.Text + "\"";
            // Targets the folder's contents rather than the folder: C:\Data becomes "C:\Data\*.*",
            // which attrib applies below it with /S /D.
            path = "\"" + tb_location.Text + "\\*.*\"";
            // Computed before the path check but only consulted when a path is present.
            Boolean check = check_checkbox_status();

            if (tb_location.TextLength != 0)//if there is some text in text field
            {
                if (!check) {

                    MessageBox.Show("Select the enable/disable property for various parameter.", "Attribute Tweaker", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                var cmd = new Process();
                // Redirecting the outputs requires UseShellExecute to be false; CreateNoWindow
                // hides the console.
                cmd.StartInfo.UseShellExecute = false;

                cmd.StartInfo.RedirectStandardOutput = true;
                cmd.StartInfo.RedirectStandardError = true;

                cmd.StartInfo.CreateNoWindow = true;
                cmd.StartInfo.FileName = "attrib.exe";

                // Enable Hidden with Disable Read-Only gives "  +h  -r ", so the arguments become
                // "  +h  -r \"C:\Data\*.*\" /S /D".
                String param = get_arguments();
                cmd.StartInfo.Arguments = param + path + " /S /D";
                cmd.Start();
                
                // attrib reports each item it leaves alone: both outputs are read, or a full
                // pipe would stop attrib and the wait below would never end.
                cmd.BeginOutputReadLine();
                //simply a fake progress to show some activity
                progressB_Progress.Visible = true;
                // With file_count 0 the maximum is 0 and the loop below is skipped.
                progressB_Progress.Style = ProgressBarStyle.Continuous;
                progressB_Progress.Minimum = 0;
                progressB_Progress.Maximum = file_count;
                progressB_Progress.Step = 1;
                // The bar fills in a tight loop before attrib's end is awaited, so it does not
                // follow attrib's real progress.
                for (int i = 0; i < file_count; i++) {
                    progressB_Progress.PerformStep();
                    progressB_Progress.Refresh();
                }
                // Blocks the UI thread until attrib ends. The success dialog appears only for exit
                // code 0; any other code shows attrib's error output.
                String error = cmd.StandardError.ReadToEnd();
                cmd.WaitForExit();
                if (cmd.ExitCode == 0) {
                    DialogResult dr = MessageBox.Show("Attributes tweaked sucessfully. Click 'OK' to open directory.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.OK) {
                        // The bar stays full while the modal success box is open and is cleared
                        // only after OK.
                        if (progressB_Progress.Value == file_count) {
                            progressB_Progress.Value = 0;
                        }
                        // Process.Start can return null, so the result is disposed only when a
                        // process object comes back.
                        Process.Start("explorer.exe", path_loc)?.Dispose();//open folder in windows explorer
                    }
                } else
                    MessageBox.Show("Attributes were not tweaked.\n" + error, "Attribute Tweaker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Error and non-zero exit paths both reach this, so the process is disposed either
                // way.
                cmd.Dispose();
            } else
                MessageBox.Show("Choose directory for tweaking.", "Attribute Tweaker", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        //click on a checkbox //the enable and disable checkbox of each attribute are mutually exclusive
        private void all_checkbox_checked_changed(object sender, EventArgs e) {
            // Only the six checkboxes subscribe to this handler, so the cast holds for every
            // caller.
            var cb = (CheckBox)sender;
            // The handler runs on Click, after the box has toggled, and forces the clicked box
            // back on; clicking a ticked box therefore never unticks it, and only Reset or a path
            // change clears a pair. Matching is by control Name, so a renamed box falls to the
            // default case.
            switch (cb.Name) {
                case "cb_HT":
                    cb_HF.Checked = false;
                    cb_HT.Checked = true;
                    break;
                case "cb_HF":
                    cb_HF.Checked = true;
                    cb_HT.Checked = false;
                    break;

                case "cb_RF":
                    cb_RF.Checked = true;
                    cb_RT.Checked = false;
                    break;
                case "cb_RT":
                    cb_RF.Checked = false;
                    cb_RT.Checked = true;
                    break;
                case "cb_SF":
                    cb_SF.Checked = true;
                    cb_ST.Checked = false;
                    break;
                case "cb_ST":
                    cb_SF.Checked = false;
                    cb_ST.Checked = true;
                    break;
                default:
                    break;
            }
        }
        //if the text content of location changes
        private void tb_location_TextChanged(object sender, EventArgs e) {
            // Browse also sets the text, so every new folder clears earlier choices and they must
            // be made again.
            cb_HF.Checked = false;
            cb_HT.Checked = false;

            cb_RF.Checked = false;
            cb_RT.Checked = false;

            cb_SF.Checked = false;
            cb_ST.Checked = false;
        }
        //to disallow typing in the text box
        private void tb_location_KeyPress(object sender, KeyPressEventArgs e) {
            // Replaces every typed character with the zero character, so the path comes only from
            // Browse.
            e.KeyChar = (char)Keys.None;
        }
        //open default link
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the home page through the shell's default handler.
            Process.Start("http://attribute-tweaker.example/");
        }
        //get the arguments from the checked checkboxes of various parameteres
        private String get_arguments() {
            // Switches are appended in the fixed order hidden, read-only, system; the mutual
            // exclusion in the click handler keeps at most one switch per attribute.
            String param = " ";
            
            if (cb_HT.Checked) {
                param += " +h ";
            }
            if (cb_HF.Checked) {
                param += " -h ";
            }
            if (cb_RT.Checked) {
                param += " +r ";
            }
            if (cb_RF.Checked) {
                param += " -r ";
            }
            if (cb_ST.Checked) {
                param += " +s ";
            }
            if (cb_SF.Checked) {
                param += " -s ";
            }
            return param;
        }
        //checks if any of the checkbox is enabled
        private Boolean check_checkbox_status() {
            // True when at least one attribute has a choice; attributes left unticked get no
            // switch, so attrib leaves them as they are.
            if (cb_HF.Checked == true || cb_HT.Checked == true)
                return true;
            if (cb_RF.Checked == true || cb_RT.Checked == true)
                return true;
            if (cb_SF.Checked == true || cb_ST.Checked == true)
                return true;
            return false;
        }
        //do a background registry updattion
        private void add_registry_entry() {
            // Returns null when either the key or the value is missing, so an absent First Run
            // value triggers the first-run writes.
            var get_d_time = (String)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "First Run", null);

            //if no registry entry exists on the machine, add the entry
            if (get_d_time == null) {
                // Writes under HKEY_LOCAL_MACHINE can fail without administrator rights; the empty
                // catch ignores the failure, First Run stays unset, and the writes are tried again
                // on the next start.
                try {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Product Name", "Attribute Tweaker");
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Product Version", "1.2");
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Developer", "Sample Developer");
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Company", "Example Software Ltd.");
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Designation", "Sample Institute");
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "E-mail", "developer@mail.example");
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Build time", "28th May 2013 @ 11:23:28 Hrs");
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "First Run", DateTime.Now.ToString());
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Home Page", "http://attribute-tweaker.example/");
                } catch (Exception) {
                }
            } else {
                var ch_version = (String)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Product Version", null);
                // Only a stored version of exactly "1.1" is updated; any other value, or none, is
                // left as it is.
                if (ch_version == "1.1") {
                    try {
                        Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Product Version", "1.2");
                        Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker", "Build time", "28th May 2013 @ 11:23:28 Hrs");
                        Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\GUI Turbo Assembler", "Homepage", "https://gui-assembler.example/");
                    } catch (Exception) {
                    }
                }
            }
        }
        //disable or enable all the common controls
        private void disable_all(Boolean status) {
            // true disables the option groups, Browse and the progress bar; false enables them all
            // again.
            if (status == true)
            {
                gb_parameter.Enabled = false;
                gb_performAction.Enabled = false;
                btn_browseLoc.Enabled = false;
                progressB_Progress.Enabled = false;
            }
            else if (status == false)
            {
                gb_performAction.Enabled = true;
                gb_parameter.Enabled = true;
                btn_browseLoc.Enabled = true;
                progressB_Progress.Enabled = true;
            }
        }
    }
}
