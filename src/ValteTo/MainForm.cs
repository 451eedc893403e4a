using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using System.IO;
using Ralvanix;


namespace ValteTo
{
    public partial class MainForm : Form
    {
        // in-memory copies of the IDE and Selected dataset lists
        INIReader CurrentList;
        INIReader SelectedList;

        public MainForm()
        {
            InitializeComponent();
            // Readers with empty paths give the handlers non-null lists before any file has been
            // chosen.
            CurrentList = new INIReader("");
            SelectedList = new INIReader("");

            SaveFormSettings.Register(this);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                var key = SaveFormSettings.OpenKey(this);

                if (key != null)
                {
                    // Each registry value is read in turn. If any one is missing, its cast or
                    // ToString throws, the catch swallows it, and the values after it are skipped.
                    Splitter1.SplitterDistance  = (int)key.GetValue("SplitterDistance");
                    PathEdit.Text               = key.GetValue("IDEPath").ToString();
                    // The tooltip holds the full path of the selected data set file, while Text
                    // shows only the file name. The tooltip is the value later passed to
                    // INIReader.
                    SelectedDataSetEdit.ToolTip = key.GetValue("SelectedDataSetPath").ToString();
                    SelectedDataSetEdit.Text    = key.GetValue("SelectedDataSet").ToString();

                    // This must come after the tooltip is set, because SelectedDataSetChanged
                    // builds its reader from the tooltip.
                    SelectedDataSetChanged();

                }

            }
            catch (Exception)
            {
            }

            // This runs whether or not the registry read succeeded. If PathEdit is still empty,
            // nothing is loaded.
            LoadCurrentIDEDataSets();

        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result;

            // asks to save current ide list if changes are pending
            if (CurrentSaveButton.Enabled)
            {
                result = MessageBox.Show("Save IDE Databases?", "ZENREVEX IDE Settings Changed", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // A failed save keeps the changes pending and the form open.
                    CurrentSaveButton.Enabled = !CurrentList.Save();
                    if (CurrentSaveButton.Enabled)
                        e.Cancel = true;
                }
                else
                {
                    // Choosing No closes without saving. Choosing Cancel keeps the form open.
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                        e.Cancel = true;

                }
            }

            // asks to save selected list if changes are pending
            if (TestSelectedSave() == DialogResult.Cancel)
                e.Cancel = true;
            

        }

        /// <summary>
        /// Tests to see if the selected dataset needs to be saved
        /// </summary>
        /// <returns>
        /// Result of the messagebox (Yes, No, Cancel)
        /// </returns>
        private DialogResult TestSelectedSave()
        {
            DialogResult result;
            // OK stands for "nothing pending", so callers only need to test for Cancel.
            result = DialogResult.OK;

            if (SelectedSaveButton.Enabled)
            {
                // asks to save selected list if changes are pending
                result = MessageBox.Show("Save Selected Database?", "Selected Database Settings Changed", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);


                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // A failed save keeps the changes pending and answers Cancel, so the caller
                    // stops.
                    SelectedSaveButton.Enabled = !SelectedList.Save();
                    if (SelectedSaveButton.Enabled)
                        result = DialogResult.Cancel;
                }
            }

            return result;
        }

        /// <summary>
        /// Tests to see if the IDE list needs to be saved
        /// </summary>
        /// <returns>
        /// Result of the messagebox (Yes, No, Cancel), or Cancel when the save fails
        /// </returns>
        private DialogResult TestCurrentSave()
        {
            DialogResult result = DialogResult.OK;

            if (CurrentSaveButton.Enabled)
            {
                result = MessageBox.Show("Save IDE Databases?", "ZENREVEX IDE Settings Changed", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    CurrentSaveButton.Enabled = !CurrentList.Save();
                    if (CurrentSaveButton.Enabled)
                        result = DialogResult.Cancel;
                }
            }

            return result;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                var key = SaveFormSettings.OpenKey(this);
                if (key != null)
                {
                    // Settings are written in FormClosed, not FormClosing, so a close cancelled at
                    // a save prompt writes nothing.
                    key.SetValue("SplitterDistance",        Splitter1.SplitterDistance);
                    key.SetValue("IDEPath",                 PathEdit.Text);
                    key.SetValue("SelectedDataSetPath",     SelectedDataSetEdit.ToolTip);
                    key.SetValue("SelectedDataSet",         SelectedDataSetEdit.Text);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error saving form settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            openFileDialog1.Filter = "INI Files|*.ini";
            // A new file is only picked once pending changes are saved or discarded.
            if (TestCurrentSave() != DialogResult.Cancel && this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                PathEdit.Text = openFileDialog1.FileName;
                LoadCurrentIDEDataSets();
            }

        }

        private void SelectedDataSetEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // A new file is only picked once pending changes are saved or discarded.
            if (TestSelectedSave() != DialogResult.Cancel)
            {
                try
                {
                    // Button 0 is the Find glyph, which opens an existing .ds file. Button 1 is
                    // the Plus glyph, which creates a new one.
                    if (e.Button.Index == 0)
                    {
                        openFileDialog1.Filter = "DataSets|*.ds";
                        openFileDialog1.FileName = "";
                        if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // The list is only cleared once another file is chosen.
                            SelectedList.Clear();
                            SelectedDataSetEdit.Text = Path.GetFileName(openFileDialog1.FileName);
                            SelectedDataSetEdit.ToolTip = openFileDialog1.FileName;
                            SelectedDataSetChanged();
                        }
                        
                    }

                    else
                    {
                        // File.Create truncates an existing file of the chosen name to zero bytes,
                        // leaving an empty list to read.
                        if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // creates a blank file
                            FileStream f = File.Create(saveFileDialog1.FileName);
                            f.Close();
                            SelectedList.Clear();

                            // sets the data on the form
                            SelectedDataSetEdit.Text = Path.GetFileName(saveFileDialog1.FileName);
                            SelectedDataSetEdit.ToolTip = saveFileDialog1.FileName;

                            // updates dependenceies
                            SelectedDataSetChanged();
                        }
                    }

                }

                catch (Exception excpt)
                {
                    MessageBox.Show(excpt.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Loads the ZENREVEX IDE data set list from an .ini file specified in PathEdit.Text
        /// </summary>
        private void LoadCurrentIDEDataSets()
        {
            // With an empty path the previously loaded list stays bound.
            if (!string.IsNullOrEmpty(PathEdit.Text))
            {
                CurrentList = new INIReader(PathEdit.Text);
                // A failed read leaves an empty list, which is bound all the same, so the box
                // always shows CurrentList. The new list has no pending changes.
                CurrentList.ReadData();
                CurrentDataSetListEdit.DataSource = CurrentList.DataSets;
                CurrentDataSetListEdit.DisplayMember = "Name";
                CurrentSaveButton.Enabled = false;
            }
        }

        /// <summary>
        /// All actions needed when a selected dataset is changed
        /// </summary>
        private void SelectedDataSetChanged()
        {
            SelectedList = new INIReader(SelectedDataSetEdit.ToolTip);
            if (!SelectedList.ReadData())
            {
                // A failed read clears the name and path, so closing the form stores empty values.
                SelectedDataSetEdit.Text = "";
                SelectedDataSetEdit.ToolTip = "";
            }

            // The empty list of a failed read is bound as well, so the box always shows
            // SelectedList. The new list has no pending changes.
            SelectedDataSetListEdit.DataSource = SelectedList.DataSets;
            SelectedDataSetListEdit.DisplayMember = "Name";
            SelectedSaveButton.Enabled = false;
            SelectedDataSetListEdit.Refresh();

        }

        private void CurrentDataSetListEdit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Passing null is fine here because the click handlers never read their arguments.
            this.CurrentTransferSelectedButton_Click(null, null);
        }

        private void SelectedDataSetListEdit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.SelectedTransferSelectedButton_Click(null, null);
        }

        private void CurrentSaveButton_Click(object sender, EventArgs e)
        {
            // A failed save keeps the changes pending.
            CurrentSaveButton.Enabled = !CurrentList.Save();
        }

        private void CurrentRemoveSelectedButton_Click(object sender, EventArgs e)
        {
            // Items are removed from last to first, since each removal from the bound list can
            // shift the selection that is still being read.
            for (int i = CurrentDataSetListEdit.SelectedItems.Count - 1; i >= 0; i--)
            {
                var item = (IDEDataSet)CurrentDataSetListEdit.SelectedItems[i];
                CurrentList.DataSets.Remove(item);
            }

            CurrentDataSetListEdit.Refresh();

            // This marks the IDE list as unsaved, so closing the form will ask about it.
            CurrentSaveButton.Enabled = true;
        }

        private void CurrentTransferSelectedButton_Click(object sender, EventArgs e)
        {

            // The selected indices point straight into DataSets. This relies on the list box being
            // bound directly to that list, so display order matches list order.
            foreach (int i in CurrentDataSetListEdit.SelectedIndices)
            {
                var item = CurrentList.DataSets[i];

                // The Contains check stops an entry from being added twice when it is transferred
                // again.
                if (!SelectedList.DataSets.Contains(item))
                    SelectedList.DataSets.Add(item);
            }

            SelectedDataSetListEdit.Refresh();

            SelectedSaveButton.Enabled = true;
        }

        private void SelectedSaveButton_Click(object sender, EventArgs e)
        {
            SelectedSaveButton.Enabled = !SelectedList.Save();
        }

        private void SelectedRemoveSelectedButton_Click(object sender, EventArgs e)
        {
            for (int i = SelectedDataSetListEdit.SelectedItems.Count - 1; i >= 0; i--)
            {
                var item = (IDEDataSet)SelectedDataSetListEdit.SelectedItems[i];
                SelectedList.DataSets.Remove(item);
            }

            SelectedDataSetListEdit.Refresh();

            SelectedSaveButton.Enabled = true;
        }

        private void SelectedTransferSelectedButton_Click(object sender, EventArgs e)
        {

            foreach (int i in SelectedDataSetListEdit.SelectedIndices)
            {
                var item = SelectedList.DataSets[i];

                if (!CurrentList.DataSets.Contains(item))
                    CurrentList.DataSets.Add(item);
            }

            CurrentDataSetListEdit.Refresh();

            CurrentSaveButton.Enabled = true;


        }
    }
}
