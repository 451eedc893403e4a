/*
 * Checks that a FormSettingsSaver registered with SaveAllComponents keeps the text and check state
 * of edits nested inside a panel across a close. The check is made by building a second form with
 * the same names. Both forms share one key under HKEY_CURRENT_USER, which the test removes at the
 * end.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Ralvanix;
using Xunit;

namespace ValteTo.Tests
{
    public class FormSettingsSaverTests
    {
        const string SettingsKey = @"Software\ValteTo.Tests";

        /// <summary>
        /// Each call builds a form with the same form and control names, so the second form can
        /// match what the first one left behind.
        /// </summary>
        static Form Start(out TextEdit text, out CheckEdit check)
        {
            var form = new Form { Name = "SaverForm" };
            var panel = new Panel();
            text = new TextEdit { Name = "NameEdit" };
            check = new CheckEdit { Name = "FlagEdit" };
            panel.Controls.Add(text);
            panel.Controls.Add(check);
            form.Controls.Add(panel);
            new FormSettingsSaver { SettingsKey = SettingsKey, SaveAllComponents = true }.Register(form);
            form.Show();
            return form;
        }

        [Fact]
        public void SaveAllComponentsRestoresNestedTextAndCheckEdits()
        {
            TextEdit text;
            CheckEdit check;
            try
            {
                using (Form form = Start(out text, out check))
                {
                    text.Text = "kept";
                    check.Checked = true;
                    form.Close();
                }
                using (Form form = Start(out text, out check))
                {
                    Assert.Equal("kept", text.Text);
                    Assert.True(check.Checked);
                    form.Close();
                }
            }
            finally
            {
                // Passing false lets the delete pass without throwing when the key was never
                // written, such as when the first form failed before closing.
                Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
            }
        }
    }
}
