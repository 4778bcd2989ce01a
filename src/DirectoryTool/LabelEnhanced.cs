using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// Label that turns into an edit box when clicked: Enter raises ValueChanged with the text
    /// typed, Escape leaves edit mode without a change. The edit box offers the History as its list.
    /// </summary>
    public class LabelEnhanced : UserControl
    {
        /// <summary>
        /// The folders added, each once, the latest first (Archive keeps the first eleven and reads
        /// them back from the oldest on).
        /// </summary>
        public class EnhancedObjectCollection : List<string>
        {
            public new void Add(string item)
            {
                if (string.IsNullOrEmpty(item))
                    return;
                Remove(item);
                Insert(0, item);
            }
        }

        public delegate void ValueChangedEventHandler(string newValue);
        public event ValueChangedEventHandler ValueChanged;
        public delegate void EditModeChangedEventHandler(bool newValue);
        public event EditModeChangedEventHandler EditModeChanged;

        private readonly Label LabelText = new Label();
        private readonly ComboBox ComboEdit = new ComboBox();
        private bool m_EditMode;

        public LabelEnhanced()
        {
            LabelText.Dock = DockStyle.Fill;
            LabelText.AutoEllipsis = true;
            LabelText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelText.Click += LabelText_Click;
            ComboEdit.Dock = DockStyle.Fill;
            ComboEdit.Visible = false;
            ComboEdit.KeyDown += ComboEdit_KeyDown;
            Controls.Add(ComboEdit);
            Controls.Add(LabelText);
        }

        public EnhancedObjectCollection History { get; } = new EnhancedObjectCollection();

        public bool EditMode
        {
            get
            {
                return m_EditMode;
            }
            set
            {
                if (m_EditMode == value)
                    return;
                m_EditMode = value;
                if (value)
                {
                    ComboEdit.Items.Clear();
                    ComboEdit.Items.AddRange(History.ToArray());
                    ComboEdit.Text = LabelText.Text;
                }
                LabelText.Visible = !value;
                ComboEdit.Visible = value;
                if (value)
                    ComboEdit.Focus();
                EditModeChanged?.Invoke(value);
            }
        }

        /// <summary>
        /// One line high: the height of the edit box.
        /// </summary>
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            return new System.Drawing.Size(LabelText.PreferredWidth, ComboEdit.PreferredHeight);
        }

        public void SetText(string text)
        {
            LabelText.Text = text;
        }

        private void LabelText_Click(object sender, EventArgs e)
        {
            EditMode = true;
        }

        private void ComboEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                ValueChanged?.Invoke(ComboEdit.Text);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                EditMode = false;
            }
        }
    }
}
