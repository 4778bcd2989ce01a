using System.Drawing;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// Asks for the key of an encrypted folder tree: OK returns DialogResult.OK with the Key.
    /// </summary>
    public class DlgCriptoKey : Form
    {
        internal TextBox TxtKey;
        internal Button BtnOK;
        internal Button BtnCancel;

        public DlgCriptoKey()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var LabelKey = new Label();
            TxtKey = new TextBox();
            BtnOK = new Button();
            BtnCancel = new Button();
            SuspendLayout();
            // 
            // LabelKey
            // 
            LabelKey.AutoSize = true;
            LabelKey.Location = new Point(12, 15);
            LabelKey.Text = "Key";
            // 
            // TxtKey
            // 
            TxtKey.Location = new Point(60, 12);
            TxtKey.Size = new Size(220, 23);
            TxtKey.TabIndex = 0;
            // 
            // BtnOK
            // 
            BtnOK.DialogResult = DialogResult.OK;
            BtnOK.Location = new Point(124, 48);
            BtnOK.Size = new Size(75, 28);
            BtnOK.TabIndex = 1;
            BtnOK.Text = "OK";
            // 
            // BtnCancel
            // 
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(205, 48);
            BtnCancel.Size = new Size(75, 28);
            BtnCancel.TabIndex = 2;
            BtnCancel.Text = "Cancel";
            // 
            // DlgCriptoKey
            // 
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            ClientSize = new Size(294, 88);
            Controls.Add(LabelKey);
            Controls.Add(TxtKey);
            Controls.Add(BtnOK);
            Controls.Add(BtnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgCriptoKey";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Encryption key";
            ResumeLayout(false);
            PerformLayout();
        }

        public string Key
        {
            get
            {
                return TxtKey.Text;
            }
            set
            {
                TxtKey.Text = value;
            }
        }
    }
}
