using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DirectoryTool.Archive;
using DirectoryTool.Crypto;
using DirectoryTool.HexEdit;
using Microsoft.Win32;
using Xunit;

namespace DirectoryTool.Tests
{
    public class ArchiveCryptoHexEditTests
    {
        private const string HexEditKey = @"SOFTWARE\Classes\*\shell\DirTool-[HexEdit]";

        /// <summary>
        /// The main window's tab, shown in a window of its own (the main window's Load would take
        /// the test host's arguments for a file to open in HexEdit), and put back afterwards.
        /// </summary>
        private sealed class Shown : IDisposable
        {
            private readonly Control tab;
            private readonly Control page;
            private readonly Form form = new() { ClientSize = new Size(2000, 800) };

            public Shown(Control aTab)
            {
                tab = aTab;
                page = tab.Parent;
                form.Controls.Add(tab);
                form.Show();
                Application.DoEvents();
            }

            public void Dispose()
            {
                page.Controls.Add(tab);
                form.Dispose();
            }
        }

        /// <summary>A click as the user gives it (a CheckBox toggles, then raises Click), on a hidden window.</summary>
        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, [EventArgs.Empty]);
        }

        /// <summary>Types a value into a grid cell as the user does.</summary>
        private static void Type(DataGridViewCell cell, string text)
        {
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(true);
            cell.DataGridView.EditingControl.Text = text;
            cell.DataGridView.EndEdit();
        }

        [Fact]
        public void CryptoShowsTheTextEncryptedAndDecryptedWithTheKey()
        {
            var tab = Ui.Main.Crypto;
            using var shown = new Shown(tab);
            using var crypt = new CryptoGraphy { Key = "first key" };
            tab.tbKey.Text = "first key";
            tab.tbDecript.Text = "Meet me at noon";
            string first = tab.tbEncript.Text;
            Assert.Equal("Meet me at noon", crypt.DecryptString(first));

            // Changing the key redoes the side typed last.
            tab.tbKey.Text = "other key";
            crypt.Key = "other key";
            Assert.NotEqual(first, tab.tbEncript.Text);
            Assert.Equal("Meet me at noon", crypt.DecryptString(tab.tbEncript.Text));

            string cipher = tab.tbEncript.Text;
            tab.tbDecript.Text = "";
            tab.tbEncript.Text = cipher;
            Assert.Equal("Meet me at noon", tab.tbDecript.Text);
        }

        [Fact]
        public void HexEditShowsEditsSavesAndExportsAFile()
        {
            using var dir = new TempFolder();
            string file = dir["data.bin"];
            byte[] bytes = Enumerable.Range(0, 70).Select(i => (byte)('0' + i % 40)).ToArray();
            File.WriteAllBytes(file, bytes);
            var tab = Ui.Main.DirHexEdit;
            using var shown = new Shown(tab);
            tab.LoadFile(file);
            var hex = tab.GridViewHex.DataGridView1;
            var asc = tab.GridViewAsc.DataGridView1;
            // 70 bytes: three rows of 32 and the empty last row; column 0 is the address.
            Assert.Equal(4, hex.RowCount);
            Assert.Equal("20", hex[0, 1].Value);
            Assert.Equal("31", hex[2, 0].Value);
            Assert.Equal("1", asc[2, 0].Value);
            Assert.Equal("", hex[7, 2].Value);

            // Byte 36 (row 1, column 5) typed in hex, byte 1 typed as a character.
            Type(hex[5, 1], "4a");
            Type(asc[2, 0], "Z");
            Assert.Equal("4A", hex[5, 1].Value);
            Assert.Equal("Z", asc[2, 0].Value);
            tab.BtnSave.PerformClick();
            bytes[36] = 0x4A;
            bytes[1] = (byte)'Z';
            Assert.Equal(bytes, File.ReadAllBytes(file));
            Assert.False(tab.BtnSave.Enabled);

            tab.BtnSaveAs.PerformClick();
            Assert.Equal(string.Join(",", bytes), File.ReadAllText(file + ".ASC"));
        }

        [Fact]
        public void HexEditFindMarksEachMatchInTheGrid()
        {
            using var dir = new TempFolder();
            string file = dir["find.txt"];
            // Matches at 10 and at 63, the last byte of row 1, running on into row 2.
            File.WriteAllText(file, new string('.', 10) + "needle" + new string('.', 47) + "NEEDLE" + "...");
            var tab = Ui.Main.DirHexEdit;
            using var shown = new Shown(tab);
            tab.LoadFile(file);
            var asc = tab.GridViewAsc.DataGridView1;
            tab.BtnFind.PerformClick();
            tab.tb_Search.Text = "Needle";

            string Marked() => string.Join(" ", asc.SelectedCells.Cast<DataGridViewCell>()
                .OrderBy(c => c.RowIndex * 100 + c.ColumnIndex).Select(c => c.RowIndex + ":" + c.ColumnIndex));
            tab.BtnStart.PerformClick();
            Ui.WaitFor(() => tab.BtnStart.Enabled && asc.SelectedCells.Count == 6);
            Assert.Equal("0:11 0:12 0:13 0:14 0:15 0:16", Marked());

            tab.BtnContinue.PerformClick();
            Ui.WaitFor(() => tab.BtnStart.Enabled && Marked() != "0:11 0:12 0:13 0:14 0:15 0:16");
            Assert.Equal("1:32 2:1 2:2 2:3 2:4 2:5", Marked());

            tab.BtnContinue.PerformClick();
            Ui.WaitFor(() => tab.BtnStart.Enabled && asc.SelectedCells.Count == 0);
            Assert.False(tab.BtnContinue.Enabled);
        }

        [Fact]
        public void HexViewCheckboxAddsAndRemovesTheOpenWithKey()
        {
            Registry.LocalMachine.DeleteSubKeyTree(HexEditKey, false);
            using var about = new AboutHexView();
            about.Show();
            Assert.False(about.cb_ExplorerExtention.Checked);

            Click(about.cb_ExplorerExtention);
            using (var command = Registry.LocalMachine.OpenSubKey(HexEditKey + @"\Command"))
                Assert.EndsWith("DirectoryTool.exe %1", (string)command.GetValue(""));

            Click(about.cb_ExplorerExtention);
            Assert.Null(Registry.LocalMachine.OpenSubKey(HexEditKey));
        }

        [Fact]
        public void InfoButtonsOpenTheirAboutDialogs()
        {
            using (new Shown(Ui.Main.Crypto))
                Ui.Main.Crypto.BtnInfo.PerformClick();
            using (var about = Application.OpenForms.OfType<AboutCrypto>().Single())
                Assert.Contains("encrypts and decrypts text", about.TextBoxDescription.Text);

            using (new Shown(Ui.Main.DirHexEdit))
                Ui.Main.DirHexEdit.BtnInfo.PerformClick();
            using (var about = Application.OpenForms.OfType<AboutHexView>().Single())
                Assert.Contains("edit binary files", about.TextBoxDescription.Text);

            // A modal dialog: read and closed from inside its own message loop.
            string text = null;
            var archive = Ui.Main.Archive;
            using var shown = new Shown(archive);
            archive.BeginInvoke(new Action(() =>
            {
                var about = Application.OpenForms.OfType<AboutArchive>().Single();
                text = about.TextBoxDescription.Text;
                about.Close();
            }));
            archive.BtnInfo.PerformClick();
            Assert.Contains("older than the chosen age", text);
        }
    }
}
