// Stand-in for DevExpress.XtraEditors: editors built on the System.Windows.Forms controls.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        // The bound list raises no change events, so its current items are read again here.
        public override void Refresh()
        {
            if (DataManager != null) DataManager.Refresh();
            base.Refresh();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckEdit : CheckBox
    {
    }

    /// <summary>
    /// In this stub TextEdit is a Panel docking a TextBox whose Text it passes through, while the
    /// DevExpress TextEdit is an editor control of its own, not a Panel.
    /// </summary>
    public class TextEdit : Panel
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };

        public TextEdit() { Controls.Add(Box); }

        public override string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly ToolTip tip = new ToolTip { ShowAlways = true };
        string toolTip = "";

        public ButtonEdit() { Properties = new RepositoryItemButtonEdit(this, Box); }

        public RepositoryItemButtonEdit Properties { get; private set; }

        public event ButtonPressedEventHandler ButtonClick;

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; tip.SetToolTip(Box, value); tip.SetToolTip(this, value); }
        }

        internal void AddButton(EditorButton button)
        {
            var control = new Button { Dock = DockStyle.Right, Width = 24, Image = button.Image, Text = button.Caption };
            control.Click += (sender, e) => { if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(button)); };
            Controls.Add(control);
        }
    }
}
