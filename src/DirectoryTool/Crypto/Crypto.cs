/*
 * Keeps two multiline boxes in step: typing in tbDecript writes the EncryptString result of its
 * text into tbEncript, and typing in tbEncript writes the DecryptString result into tbDecript,
 * both using the key from tbKey. A shared guard flag stops the write into one box from re-running
 * the conversion for the other. LastChanged records which box the user last edited, so that a key
 * change can redo that box's conversion.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;

using System.Security.Policy;
using System.Windows.Forms;


namespace DirectoryTool.Crypto
{
    public partial class Crypto : IBasicTab
    {
        private bool TabInitialised = false;
        private readonly CryptoGraphy crypt;
        public Crypto() : base()
        {
            // Created before InitializeComponent because the designer assigns tbKey.Text, which
            // raises TbKey_TextChanged and sets crypt.Key during construction.
            crypt = new CryptoGraphy();
            // Diese Anweisung ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }
       
        public void OpenTab()
        {
            if (!TabInitialised)
                TabInitialised = true;
        }

        public void CloseTab()
        {
            if (TabInitialised)
            {
            }
        }
        private void BtnInfo_Click(object sender, EventArgs e)
        {
            var frm = new AboutCrypto();
            frm.Show(this);
        }
        private enum EncriptSide
        {
            Unknown = 0,
            Encript = 1,
            Decript = 2,
        }

        private EncriptSide LastChanged;
        private bool Semaphore = false;
        /// <summary>
        /// While LastChanged is still Unknown, as during construction, only the key is stored and
        /// neither box is recomputed.
        /// </summary>
        private void TbKey_TextChanged(object sender, EventArgs e)
        {
            crypt.Key = tbKey.Text;

            switch (LastChanged)
            {
                case EncriptSide.Encript:
                    {
                        Encript();
                        break;
                    }

                case EncriptSide.Decript:
                    {
                        Decript();
                        break;
                    }
            }
        }
        private void TbDecript_TextChanged(object sender, EventArgs e)
        {
            Decript();
            // Set after the call because writing tbEncript raises its TextChanged handler, which
            // sets LastChanged to Encript; this assignment restores Decript.
            LastChanged = EncriptSide.Decript;
        }

        private void Decript()
        {
            if (!Semaphore)
            {
                Semaphore = true;
                tbEncript.Text = crypt.EncryptString(tbDecript.Text);
                Semaphore = false;
            }
        }

        private void TbEncript_TextChanged(object sender, EventArgs e)
        {
            Encript();
            LastChanged = EncriptSide.Encript;
        }

        private void Encript()
        {
            if (!Semaphore)
            {
                Semaphore = true;
                tbDecript.Text = crypt.DecryptString(tbEncript.Text);
                Semaphore = false;
                LastChanged = EncriptSide.Encript;
            }
        }
    }
}
