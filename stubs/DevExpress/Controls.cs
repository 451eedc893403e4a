// Stand-in for DevExpress.XtraEditors.Controls and .Repository: the buttons of a ButtonEdit.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph }

    public class EditorButton
    {
        /// <summary>
        /// This stub keeps only the caption and image, while the DevExpress EditorButton also keeps
        /// the kind, width, enabled and visible flags, tool tip and the other arguments.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Caption = caption;
            Image = image;
        }

        public string Caption { get; private set; }
        public Image Image { get; private set; }
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        readonly Action<EditorButton> added;

        internal EditorButtonCollection(Action<EditorButton> added) { this.added = added; }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) Add(button);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            item.Index = index;
            base.InsertItem(index, item);
            added(item);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        readonly TextBox box;

        internal RepositoryItemButtonEdit(ButtonEdit owner, TextBox box)
        {
            this.box = box;
            Buttons = new EditorButtonCollection(owner.AddButton);
        }

        public EditorButtonCollection Buttons { get; private set; }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored here, unlike DevExpress, whose KeyShortcut keeps it.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class SerializableAppearanceObject
    {
    }
}
