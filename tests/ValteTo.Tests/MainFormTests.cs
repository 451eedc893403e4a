/*
 * Tests the main window by showing a real MainForm and reaching its private controls and methods
 * by reflection, so the tests break when designer field or handler names change. Each test gets a
 * fresh form and a random temp folder from the constructor, with the settings key deleted first.
 * Dispose closes the form, deletes the key again and removes the folder. LoadIde and OpenDataSet
 * write INI files into that folder and do what the file dialog handlers would, so no dialog opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Microsoft.Win32;
using Xunit;

namespace ValteTo.Tests
{
    /// <summary>
    /// Drives a shown MainForm through its controls and handlers. Every test leaves no pending
    /// change, so closing asks nothing, and the registry key that closing writes is deleted.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The path ends in the entry assembly's name, so it depends on which program runs the
        /// tests; it is deleted before and after each test so stored settings don't carry over.
        /// </summary>
        static readonly string AppKey = @"Software\ELROTOR\" + Assembly.GetEntryAssembly().GetName().Name;
        /// <summary>
        /// Holds three DATASET sections in mixed case, a plain [Other] section and a head comment,
        /// with blank lines staying with One and Two.
        /// </summary>
        static readonly string[] Ini = { "; head", "[DATASET_One]", "a=1", "", "[dataset_Two]", "b=2", "", "[Other]", "[DATASET_Three]", "c=3" };

        /// <summary>
        /// A new random folder is made for each test instance and deleted with its files in
        /// Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        MainForm form;

        public MainFormTests()
        {
            // Deleting first means the form started next finds no stored paths, so both lists
            // start empty.
            Registry.CurrentUser.DeleteSubKeyTree(AppKey, false);
            Directory.CreateDirectory(dir);
            form = Start();
        }

        public void Dispose()
        {
            Close();
            Registry.CurrentUser.DeleteSubKeyTree(AppKey, false);
            Directory.Delete(dir, true);
        }

        static MainForm Start()
        {
            var started = new MainForm();
            started.Show();
            return started;
        }

        void Close()
        {
            // An enabled save button marks a pending change, as the tests after edits show; both
            // are turned off so closing has nothing to ask about.
            Get<Button>("CurrentSaveButton").Enabled = false;
            Get<Button>("SelectedSaveButton").Enabled = false;
            form.Close();
            form.Dispose();
        }

        T Get<T>(string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null,
            // which fails with a NullReferenceException at run time.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Call(string name, params object[] args)
        {
            // Invokes a private method, whose count of args must match its parameters; an
            // exception inside arrives wrapped in a TargetInvocationException.
            typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        ListBoxControl Current { get { return Get<ListBoxControl>("CurrentDataSetListEdit"); } }
        ListBoxControl Selected { get { return Get<ListBoxControl>("SelectedDataSetListEdit"); } }

        static string[] Names(ListBoxControl list)
        {
            // The cast throws if any list item is not an IDEDataSet.
            return list.Items.Cast<IDEDataSet>().Select(d => d.Name).ToArray();
        }

        string Write(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        // What PathEdit_ButtonClick does once its dialog returns a file.
        string LoadIde()
        {
            // The path goes into PathEdit before LoadCurrentIDEDataSets is called, and the path is
            // returned so that the Save test can read the file back.
            string path = Write("ide.ini", Ini);
            Get<ButtonEdit>("PathEdit").Text = path;
            Call("LoadCurrentIDEDataSets");
            return path;
        }

        // What SelectedDataSetEdit_ButtonClick does once its dialog returns a file.
        string OpenDataSet(string name, params string[] lines)
        {
            var edit = Get<ButtonEdit>("SelectedDataSetEdit");
            string path = Write(name, lines);
            // The edit shows only the file name while ToolTip holds the full path, which is the
            // value SelectedDataSetChanged reads, as the empty ToolTip case below shows.
            edit.Text = name;
            edit.ToolTip = path;
            Call("SelectedDataSetChanged");
            return path;
        }

        [Fact]
        public void StartShowsBothTabsAndLoadsNothing()
        {
            var tabs = Get<XtraTabControl>("MainTabControl");
            // Tab order is Select then Setup, with Select chosen at start.
            Assert.Equal(new[] { "Select", "Setup" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Same(Get<XtraTabPage>("SelectPage"), tabs.SelectedTabPage);
            Assert.Empty(Current.Items);
            Assert.Empty(Selected.Items);
        }

        [Fact]
        public void IdeFileListsItsDataSetSections()
        {
            LoadIde();
            Assert.Equal(new[] { "One", "Two", "Three" }, Names(Current));

            // A file loaded over a changed list leaves nothing pending.
            Current.SetSelected(0, true);
            Get<Button>("CurrentRemoveSelectedButton").PerformClick();
            LoadIde();
            Assert.Equal(new[] { "One", "Two", "Three" }, Names(Current));
            Assert.False(Get<Button>("CurrentSaveButton").Enabled);
        }

        [Fact]
        public void OpenDataSetListsItsSectionsAndAnUnreadablePathClearsTheEdit()
        {
            var edit = Get<ButtonEdit>("SelectedDataSetEdit");
            string path = OpenDataSet("sel.ds", "[DATASET_Four]", "d=4", "");
            Assert.Equal(new[] { "Four" }, Names(Selected));
            Assert.Equal("sel.ds", edit.Text);
            Assert.Equal(path, edit.ToolTip);

            // Only the ToolTip is emptied, yet the handler clears the text and the list, so the
            // path alone decides what is loaded.
            edit.ToolTip = "";
            Call("SelectedDataSetChanged");
            Assert.Equal("", edit.Text);
            Assert.Empty(Selected.Items);
        }

        [Fact]
        public void NewDataSetShowsAnEmptyList()
        {
            OpenDataSet("sel.ds", "[DATASET_Four]", "d=4", "");
            Selected.SetSelected(0, true);
            Get<Button>("SelectedRemoveSelectedButton").PerformClick();
            // new.ds is written with no lines, so it lists nothing, and the pending removal made
            // before it no longer counts, as the disabled save button shows.
            OpenDataSet("new.ds");
            Assert.Empty(Selected.Items);
            Assert.False(Get<Button>("SelectedSaveButton").Enabled);
            Assert.Equal("new.ds", Get<ButtonEdit>("SelectedDataSetEdit").Text);
        }

        [Fact]
        public void TransferCopiesSelectedSectionsOnceEachWay()
        {
            LoadIde();
            OpenDataSet("sel.ds", "[DATASET_Four]", "d=4", "");
            Current.SetSelected(0, true);
            Current.SetSelected(2, true);
            Get<Button>("CurrentTransferSelectedButton").PerformClick();
            // The second click adds nothing. One and Three go after Four in their order in the
            // current list.
            Get<Button>("CurrentTransferSelectedButton").PerformClick();
            Assert.Equal(new[] { "Four", "One", "Three" }, Names(Selected));
            Assert.True(Get<Button>("SelectedSaveButton").Enabled);

            Selected.ClearSelected();
            Selected.SetSelected(0, true);
            // The handler is called with null sender and event args and still moves the selected
            // Four to the end of the current list.
            Call("SelectedDataSetListEdit_MouseDoubleClick", null, null);
            Assert.Equal(new[] { "One", "Two", "Three", "Four" }, Names(Current));
            Assert.True(Get<Button>("CurrentSaveButton").Enabled);
        }

        [Fact]
        public void RemoveSelectedRemovesFromThatListOnly()
        {
            LoadIde();
            OpenDataSet("sel.ds", "[DATASET_Four]", "d=4", "", "[DATASET_Five]", "e=5", "");
            // Index 1 is Two in the current list, and index 0 is Four in the selected one.
            Current.SetSelected(1, true);
            Get<Button>("CurrentRemoveSelectedButton").PerformClick();
            Selected.SetSelected(0, true);
            Get<Button>("SelectedRemoveSelectedButton").PerformClick();

            Assert.Equal(new[] { "One", "Three" }, Names(Current));
            Assert.Equal(new[] { "Five" }, Names(Selected));
            Assert.True(Get<Button>("CurrentSaveButton").Enabled);
            Assert.True(Get<Button>("SelectedSaveButton").Enabled);
        }

        [Fact]
        public void SaveWritesOtherLinesFirstThenEachSection()
        {
            string path = LoadIde();
            Current.SetSelected(1, true);
            Get<Button>("CurrentRemoveSelectedButton").PerformClick();
            Get<Button>("CurrentSaveButton").PerformClick();

            // The head comment and [Other] come first, then the kept sections with their own
            // lines. Two and its blank line are gone, and nothing follows c=3 because the file had
            // nothing there.
            Assert.Equal(new[] { "; head", "[Other]", "[DATASET_One]", "a=1", "", "[DATASET_Three]", "c=3" }, File.ReadAllLines(path));
            Assert.False(Get<Button>("CurrentSaveButton").Enabled);
        }

        [Fact]
        public void CloseWithNothingPendingCloses()
        {
            // With no change pending, Close disposes the form at once.
            form.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SettingsAreStoredOnCloseAndRestoredAtTheNextStart()
        {
            string ide = LoadIde();
            string ds = OpenDataSet("sel.ds", "[DATASET_Four]", "d=4", "");
            Get<SplitContainer>("Splitter1").SplitterDistance = 200;
            // A left of -8 is read back from the key as 0, so the stored value is not the raw one.
            form.Left = -8;
            // The form is closed here so its key can be read before the next start; Dispose later
            // closes the second form.
            Close();

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(AppKey + @"\MainForm"))
            {
                // Values compare as boxed ints, so they must be stored as DWORD values; a string
                // "200" would not equal 200.
                Assert.Equal(0, key.GetValue("Left"));
                Assert.Equal(200, key.GetValue("SplitterDistance"));
                Assert.Equal(ide, key.GetValue("IDEPath"));
                Assert.Equal(ds, key.GetValue("SelectedDataSetPath"));
                Assert.Equal("sel.ds", key.GetValue("SelectedDataSet"));
            }

            // A new MainForm reads the same key and brings back the splitter position and both
            // files' lists.
            form = Start();
            Assert.Equal(200, Get<SplitContainer>("Splitter1").SplitterDistance);
            Assert.Equal(new[] { "One", "Two", "Three" }, Names(Current));
            Assert.Equal(new[] { "Four" }, Names(Selected));
            Assert.Equal(ds, Get<ButtonEdit>("SelectedDataSetEdit").ToolTip);
        }
    }
}
