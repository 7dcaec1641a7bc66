/*
 * Exercises the main window end to end under Mono. Each test gets a fresh form, shown in the
 * constructor, and a folder tree under its own temporary root, which Dispose deletes. Helpers find
 * private controls by name, raise Click and KeyPress through reflection, and press buttons through
 * Answering, whose timer closes each modal window and records its caption and text. Results are
 * checked on the controls, in a throwaway registry that the static constructor points Mono at, and
 * through stat and getfattr calls that show what attrib changed on disk.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Attribute_Tweaker.Tests {
    /// <summary>
    /// Drives the real main window as Program.Main creates it. All form tests stay in this one
    /// class, so they run one at a time as Mono's WinForms needs. attrib.exe and explorer.exe
    /// come from stubs/, which the README's test command puts first on PATH.
    /// </summary>
    public class AttributeTweakerTests : IDisposable {
        /// <summary>
        /// Registry.GetValue and SetValue take the hive as part of this full path, so the first-run
        /// test reads the form's record straight from here.
        /// </summary>
        const string Key = @"HKEY_LOCAL_MACHINE\Software\Example Software Ltd.\Attribute Tweaker";
        /// <summary>
        /// Instance members that are not public: OnClick, OnKeyPress, the form's dialog field and
        /// the message box's text field.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static AttributeTweakerTests() {
            // Mono reads this once, before the first registry call: no test writes the machine's registry.
            var registry = Path.Combine(Path.GetTempPath(), "attribute-tweaker-registry-" + Guid.NewGuid());
            // A new GUID each run keeps registry values out of later runs, but every form created
            // within one run shares this store.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own root and its own
        /// form.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "attribute-tweaker-" + Guid.NewGuid());
        readonly Attribute_Fixer.Attribute_Tweaker form = new Attribute_Fixer.Attribute_Tweaker();

        public AttributeTweakerTests() {
            Directory.CreateDirectory(root);
            // Show runs the form's load handling, which sets the captions and size the first test
            // checks and writes the registry record.
            form.Show();
        }

        public void Dispose() {
            form.Dispose();
            // Deletes recursively, because NewFolder builds nested trees.
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Searches nested containers too; [0] throws when no control has that name, so a renamed
        /// control fails the test instead of yielding null.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Status strip items are not controls, so they are looked up by name in the strip's Items
        /// collection.
        /// </summary>
        ToolStripItem Status(string name) => Get<StatusStrip>("statusStrip1").Items[name];

        /// <summary>
        /// This fixed order is the order of the bool arrays that tests compare with Boxes.
        /// </summary>
        CheckBox[] Boxes => new[] { "cb_HT", "cb_HF", "cb_RT", "cb_RF", "cb_ST", "cb_SF" }.Select(Get<CheckBox>).ToArray();

        // A user's click on a checkbox: it toggles the box, then raises Click.
        static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });

        // Presses the button while a timer answers every modal window it opens (message boxes,
        // the folder dialog) and returns "title: text" of each, in order.
        static List<string> Answering(Button button, DialogResult answer = DialogResult.OK, Action whileOpen = null) {
            var seen = new List<string>();
            // answered.Add inside Where both filters and marks: it returns false for a form
            // already recorded, so a box still open on a later tick is not answered twice.
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 }) {
                timer.Tick += (s, e) => {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList()) {
                        // Forms without a msgbox_text field, such as the folder dialog, give null
                        // here, so their entry ends in ": ".
                        seen.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", Private)?.GetValue(box));
                        // Runs while the box is still open, so a caller can sample state at that
                        // moment, such as the progress bar before Apply resets it.
                        whileOpen?.Invoke();
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                // PerformClick returns only after every modal window has closed; the timer keeps
                // ticking because modal loops keep pumping messages.
                button.PerformClick();
            }
            return seen;
        }

        List<string> Browse(string folder, DialogResult answer = DialogResult.OK) {
            // Presetting SelectedPath on the private dialog makes an OK answer pick this folder
            // without typing.
            var dialog = (FolderBrowserDialog)typeof(Attribute_Fixer.Attribute_Tweaker).GetField("FolderBrowseDialog", Private).GetValue(form);
            dialog.SelectedPath = folder;
            return Answering(Get<Button>("btn_browseLoc"), answer);
        }

        string NewFolder(string name, params string[] items) {
            var folder = Path.Combine(root, name);
            Directory.CreateDirectory(folder);
            foreach (var item in items) {
                var path = Path.Combine(folder, item);
                // A trailing slash marks a folder; any other item becomes a file containing its
                // own name. A parent must come before its children, "sub/" before "sub/c", because
                // WriteAllText creates no folders.
                if (item.EndsWith("/"))
                    Directory.CreateDirectory(path);
                else
                    File.WriteAllText(path, item);
            }
            return folder;
        }

        static string Shell(string command) {
            // The command goes inside double quotes for sh -c, so callers wrap paths in single
            // quotes.
            var info = new ProcessStartInfo("/bin/sh", "-c \"" + command + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info)) {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Trim removes the trailing newline, so Hidden's comparison with "" and Mode's
                // fixed indexes work.
                return output.Trim();
            }
        }

        // Mono, run as root, does not report ReadOnly: the mode bits and extended attributes say what attrib did.
        static string Mode(string path) => Shell("stat -c %A '" + path + "'");

        /// <summary>
        /// getfattr prints nothing on stdout when the attribute is absent, and its error goes to
        /// /dev/null, so any output means user.hidden is set.
        /// </summary>
        static bool Hidden(string path) => Shell("getfattr --absolute-names -n user.hidden '" + path + "' 2>/dev/null") != "";

        [Fact]
        public void Start_ShowsTheCaptionsSetOnLoad_AndHidesTheCount() {
            Assert.Equal("Attribute Tweaker Ver. 1.2", form.Text);
            Assert.Equal("&Apply", Get<Button>("btn_Fix").Text);
            Assert.Equal("Enable System Flag", Get<CheckBox>("cb_ST").Text);
            Assert.Equal(new System.Drawing.Size(440, 248), form.Size);
            Assert.False(Status("SB_countText").Visible);
            Assert.False(Status("SB_count").Visible);
        }

        [Fact]
        public void FirstRunRecord_IsWritten_ThenUpgradedFrom11Only() {
            using (var other = new Attribute_Fixer.Attribute_Tweaker()) {
                // Removing the parent key makes this Show a first run.
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\Example Software Ltd.", false);
                other.Show();
                Assert.Equal("1.2", Registry.GetValue(Key, "Product Version", null));
                Assert.NotNull(Registry.GetValue(Key, "First Run", null));
            }
            // A 1.1 record is upgraded: the version becomes 1.2 and Build time is overwritten.
            Registry.SetValue(Key, "Product Version", "1.1");
            Registry.SetValue(Key, "Build time", "earlier");
            using (var other = new Attribute_Fixer.Attribute_Tweaker())
                other.Show();
            Assert.Equal("1.2", Registry.GetValue(Key, "Product Version", null));
            Assert.Equal("28th May 2013 @ 11:23:28 Hrs", Registry.GetValue(Key, "Build time", null));

            // A 1.0 record stays as it is, so only 1.1 is upgraded.
            Registry.SetValue(Key, "Product Version", "1.0");
            using (var other = new Attribute_Fixer.Attribute_Tweaker())
                other.Show();
            Assert.Equal("1.0", Registry.GetValue(Key, "Product Version", null));
        }

        [Fact]
        public void Browse_CountsEverythingBelowTheFolder_ZeroIncluded() {
            // Files a and sub/c plus folder sub and its file b make 4: files and folders at every
            // depth count, the chosen folder does not.
            var full = NewFolder("full", "a", "b", "sub/", "sub/c");
            // Only the folder dialog opens; no message box follows.
            Assert.Single(Browse(full));
            Assert.Equal(full, Get<TextBox>("tb_location").Text);
            Assert.Equal("Total files and folder count : ", Status("SB_countText").Text);
            Assert.Equal("4", Status("SB_count").Text);
            Assert.True(Status("SB_count").Visible);
            Assert.True(Get<GroupBox>("gb_parameter").Enabled && Get<GroupBox>("gb_performAction").Enabled && Get<Button>("btn_browseLoc").Enabled);

            var empty = NewFolder("empty");
            Browse(empty);
            Assert.Equal("0", Status("SB_count").Text);

            // A cancelled dialog after an earlier choice recounts the path shown.
            File.WriteAllText(Path.Combine(empty, "new"), "");
            // Cancel keeps the earlier path although SelectedPath now names full, and the count is
            // redone: the file just written makes it 1.
            Browse(full, DialogResult.Cancel);
            Assert.Equal(empty, Get<TextBox>("tb_location").Text);
            Assert.Equal("1", Status("SB_count").Text);
        }

        [Fact]
        public void Browse_Cancelled_WithNoEarlierPath_DoesNothing() {
            Browse(NewFolder("any", "a"), DialogResult.Cancel);
            Assert.Equal("", Get<TextBox>("tb_location").Text);
            Assert.False(Status("SB_countText").Visible);
            Assert.False(Status("SB_count").Visible);
        }

        [Fact]
        public void ChooseAttributes_EnableAndDisableExcludeEachOther_AndANewPathClearsAll() {
            Click(Get<CheckBox>("cb_HT"));
            Click(Get<CheckBox>("cb_HF"));
            Click(Get<CheckBox>("cb_HF"));
            Click(Get<CheckBox>("cb_RT"));
            Click(Get<CheckBox>("cb_SF"));
            // Checking HF cleared HT, a second click left HF checked, and RT and SF stay checked
            // beside their unchecked partners.
            Assert.Equal(new[] { false, true, true, false, false, true }, Boxes.Select(b => b.Checked));

            Browse(NewFolder("next", "a"));
            Assert.All(Boxes, b => Assert.False(b.Checked));
        }

        [Fact]
        public void PathBox_DiscardsTypedKeys() {
            var key = new KeyPressEventArgs('x');
            typeof(Control).GetMethod("OnKeyPress", Private).Invoke(Get<TextBox>("tb_location"), new object[] { key });
            // The handler changes KeyChar on the same args object, so reading it back shows the
            // 'x' was discarded.
            Assert.Equal('\0', key.KeyChar);
        }

        [Fact]
        public void Apply_RunsAttribOnEverythingBelowTheFolder_ThenOpensIt() {
            var folder = NewFolder("apply", "a", "sub/", "sub/b");
            var items = new[] { "a", "sub", "sub/b" }.Select(i => Path.Combine(folder, i)).ToArray();
            // Clearing write permission makes a read-only; Mode(i)[2] reads the owner's write bit,
            // as in "-rw-r--r--", so 'w' afterwards shows attrib gave it back.
            Shell("chmod a-w '" + items[0] + "'");
            Browse(folder);
            var folderMode = Mode(folder);
            Click(Get<CheckBox>("cb_HT"));
            Click(Get<CheckBox>("cb_RF"));

            var progress = Get<ProgressBar>("progressB_Progress");
            int stepped = -1;
            // 3 is one step for each item below the folder; the bar is back at 0 once the box has
            // closed.
            var seen = Answering(Get<Button>("btn_Fix"), whileOpen: () => stepped = progress.Value);

            Assert.Equal(new[] { "Success: Attributes tweaked sucessfully. Click 'OK' to open directory." }, seen);
            Assert.Equal(3, stepped);
            Assert.Equal(0, progress.Value);
            Assert.All(items, i => Assert.True(Hidden(i), i));
            Assert.All(items, i => Assert.Equal('w', Mode(i)[2]));
            // The chosen folder itself keeps its hidden state and its mode bits.
            Assert.False(Hidden(folder));
            Assert.Equal(folderMode, Mode(folder));
        }

        [Fact]
        public void Apply_Ends_WhenAttribReportsMoreThanAPipeHolds() {
            // attrib reports each system item that a hidden change leaves alone: here about 100 KB.
            var folder = NewFolder("system", new[] { "sub/" }.Concat(Enumerable.Range(0, 1000).Select(i => "sub/" + i)).ToArray());
            // mindepth 1 marks all 1001 items below the folder as system but leaves the folder
            // itself unmarked.
            Shell("find '" + folder + "' -mindepth 1 -exec setfattr -n user.system {} +");
            Browse(folder);
            Click(Get<CheckBox>("cb_HT"));
            // Should Apply wait for ever, attrib is stopped after a minute and no success is shown.
            using (var watchdog = Process.Start("/bin/sh", "-c \"sleep 60; pkill -f '[a]ttrib.exe [+]h'\"")) {
                Assert.Equal(new[] { "Success: Attributes tweaked sucessfully. Click 'OK' to open directory." }, Answering(Get<Button>("btn_Fix")));
                // Stops the watchdog once Apply has returned, so it cannot kill attrib during a
                // later test.
                watchdog.Kill();
            }
        }

        [Fact]
        public void Apply_Refuses_WithoutAPathOrABox() {
            var apply = Get<Button>("btn_Fix");
            Click(Get<CheckBox>("cb_HT"));
            // The path check comes first: a checked box does not matter while no folder is chosen.
            Assert.Equal(new[] { "Attribute Tweaker: Choose directory for tweaking." }, Answering(apply));

            var folder = NewFolder("refuse", "a");
            Browse(folder);
            // Browse cleared the box checked earlier, so this time the missing box is reported.
            Assert.Equal(new[] { "Attribute Tweaker: Select the enable/disable property for various parameter." }, Answering(apply));
            Assert.Equal(0, Get<ProgressBar>("progressB_Progress").Value);
            Assert.False(Hidden(Path.Combine(folder, "a")));
        }

        [Fact]
        public void Reset_ClearsTheBoxesThePathAndTheCount() {
            Browse(NewFolder("reset", "a"));
            Click(Get<CheckBox>("cb_HT"));
            Click(Get<CheckBox>("cb_RF"));
            // Reset runs with a path, a count and two boxes set, so each assertion below shows one
            // of them cleared.
            Get<Button>("btn_reset").PerformClick();
            Assert.All(Boxes, b => Assert.False(b.Checked));
            Assert.Equal("", Get<TextBox>("tb_location").Text);
            Assert.Equal("", Status("SB_count").Text);
            Assert.False(Status("SB_countText").Visible);
            Assert.False(Status("SB_count").Visible);
        }

        [Fact]
        public void About_NamesTheVersion() {
            // Single requires exactly one modal window, the About box.
            var seen = Answering(Get<Button>("btn_abt")).Single();
            Assert.StartsWith("About: Attribute Tweaker, Ver. 1.2", seen);
        }
    }
}
