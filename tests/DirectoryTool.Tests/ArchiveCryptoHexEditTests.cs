using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DirectoryTool.Archive;
using DirectoryTool.Crypto;
using DirectoryTool.HexEdit;
using Microsoft.Win32;
using Xunit;
using ArchiveTab = DirectoryTool.Archive.Archive;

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

        /// <summary>A click as the user gives it: a CheckBox toggles, then raises Click.</summary>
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
            // A letter past F is refused: the byte keeps its value.
            Type(hex[6, 1], "1G");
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
            // Matches at 10, behind 10 NUL bytes, and at 63, the last byte of row 1, running on into row 2.
            File.WriteAllText(file, new string('\0', 10) + "needle" + new string('.', 47) + "NEEDLE" + "...");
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
            Assert.Equal(asc.CurrentCellAddress, tab.GridViewHex.DataGridView1.CurrentCellAddress);

            tab.BtnContinue.PerformClick();
            Ui.WaitFor(() => tab.BtnStart.Enabled && Marked() != "0:11 0:12 0:13 0:14 0:15 0:16");
            Assert.Equal("1:32 2:1 2:2 2:3 2:4 2:5", Marked());
            Assert.Equal(asc.CurrentCellAddress, tab.GridViewHex.DataGridView1.CurrentCellAddress);

            tab.BtnContinue.PerformClick();
            Ui.WaitFor(() => tab.BtnStart.Enabled && asc.SelectedCells.Count == 0);
            Assert.False(tab.BtnContinue.Enabled);
        }

        [Fact]
        public void HexEditTextGridFollowsTheHexGridAndAnotherFileStartsAtItsTop()
        {
            using var dir = new TempFolder();
            File.WriteAllText(dir["big.txt"], new string('.', 3000) + "needle" + new string('.', 2000));
            File.WriteAllText(dir["small.txt"], "small");
            var tab = Ui.Main.DirHexEdit;
            using var shown = new Shown(tab);
            tab.LoadFile(dir["big.txt"]);
            var hex = tab.GridViewHex.DataGridView1;
            var asc = tab.GridViewAsc.DataGridView1;
            static int Top(DataGridView grid) => grid.HitTest(1, grid.ColumnHeadersHeight + 1).RowIndex;

            // PageDown four times in the hex grid, then a Find back up to offset 3000 (row 93).
            for (int i = 0; i < 4; i++)
                typeof(DataGridView).GetMethod("ProcessNextKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hex, [Keys.Next]);
            Assert.True(Top(hex) > 93);
            Assert.Equal(Top(hex), Top(asc));
            tab.BtnFind.PerformClick();
            tab.tb_Search.Text = "needle";
            tab.BtnStart.PerformClick();
            Ui.WaitFor(() => tab.BtnStart.Enabled && asc.SelectedCells.Count == 6);
            Assert.Equal(new Point(25, 93), hex.CurrentCellAddress);
            Assert.Equal(Top(hex), Top(asc));

            // A few moves of the current cells, not one for each row dropped (the slow load).
            int moves = 0;
            hex.CurrentCellChanged += (s, e) => moves++;
            asc.CurrentCellChanged += (s, e) => moves++;
            tab.LoadFile(dir["small.txt"]);
            Assert.InRange(moves, 0, 10);
            Assert.Equal(0, Top(hex));
            Assert.Equal(0, Top(asc));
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
                Assert.EndsWith("DirectoryTool.exe\" \"%1\"", (string)command.GetValue(""));

            Click(about.cb_ExplorerExtention);
            Assert.Null(Registry.LocalMachine.OpenSubKey(HexEditKey));
        }

        /// <summary>
        /// The Archive tab on a shown form, opened on the two folders and the age index as the
        /// registry holds them (given here, or left by the last CloseTab).
        /// </summary>
        private static ArchiveTab ShowArchive(Form form, string source, string archive, int age)
        {
            _ = Ui.Main;
            if (source is not null)
            {
                ClsRegistry.RegWriteValue("Archive", "SourceDir", source);
                ClsRegistry.RegWriteValue("Archive", "ArchiveDir", archive);
                ClsRegistry.RegWriteValue("Archive", "ArchiveDate", age);
            }
            var tab = new ArchiveTab { Dock = DockStyle.Fill };
            form.Size = new Size(1600, 800);
            form.Controls.Add(tab);
            form.Show();
            tab.OpenTab();
            Ui.WaitFor(() => tab.BtnScan.Enabled);
            return tab;
        }

        /// <summary>Scan, and the listed files (sub path and name without extension).</summary>
        private static string Scan(ArchiveTab tab)
        {
            tab.BtnScan.PerformClick();
            Ui.WaitFor(() => !tab.BtnCancel.Enabled);
            Assert.Equal(ArchiveTab.virtual_items.Count, tab.ListView1.VirtualListSize);
            return string.Join(" ", ArchiveTab.virtual_items.Select(f => f.RetrieveName()).OrderBy(n => n));
        }

        private static string Aged(TempFolder dir, string name, DateTime date)
        {
            File.SetLastWriteTime(dir.File(name), date);
            return dir[name];
        }

        [Fact]
        public void ArchiveListsOldFilesAndMovesThemKeepingTheirSubfolders()
        {
            using var src = new TempFolder();
            using var arc = new TempFolder();
            Aged(src, "old.txt", DateTime.Now.AddYears(-2));
            Aged(src, "sub\\deeper\\notes", DateTime.Now.AddYears(-3));
            Aged(src, "sub\\recent.txt", DateTime.Now.AddMonths(-11));
            src.File("new.txt");
            using var form = new Form();
            var tab = ShowArchive(form, src.Path, arc.Path, 4);

            Assert.Equal("old sub\\deeper\\notes", Scan(tab));
            Assert.True(tab.BtnArchive.Enabled);
            tab.BtnArchive.PerformClick();
            Ui.WaitFor(() => tab.ListView1.VirtualListSize == 0);

            Assert.True(File.Exists(arc["old.txt"]));
            Assert.True(File.Exists(arc["sub\\deeper\\notes"]));
            Assert.False(File.Exists(src["old.txt"]) || File.Exists(src["sub\\deeper\\notes"]));
            Assert.True(File.Exists(src["sub\\recent.txt"]) && File.Exists(src["new.txt"]));
            Assert.Empty(ArchiveTab.virtual_items);

            // The folders, their histories and the age stay with the tab.
            tab.cbArchiveDate.SelectedIndex = 5;
            tab.CloseTab();
            using var form2 = new Form();
            var again = ShowArchive(form2, null, null, 0);
            Assert.Equal(src.Path, again.DirTreeView1.SelectedFolder);
            Assert.Equal(arc.Path, again.DirTreeView2.SelectedFolder);
            Assert.Equal(5, again.cbArchiveDate.SelectedIndex);
            Assert.Contains(src.Path, again.DirTreeView1.History.Cast<object>().Select(h => h.ToString()));
        }

        [Fact]
        public void ArchiveAgeIsCutOffAtTheChosenNumberOfMonths()
        {
            using var src = new TempFolder();
            using var arc = new TempFolder();
            var now = DateTime.Now;
            Aged(src, "month-in.txt", now.AddMonths(-1).AddDays(-1));
            Aged(src, "month-out.txt", now.AddMonths(-1).AddDays(1));
            Aged(src, "years-in.txt", now.AddMonths(-60).AddDays(-1));
            Aged(src, "years-out.txt", now.AddMonths(-60).AddDays(1));
            using var form = new Form();
            var tab = ShowArchive(form, src.Path, arc.Path, 0);
            Assert.Equal("month-in years-in years-out", Scan(tab));
            tab.cbArchiveDate.SelectedIndex = 7;
            Assert.Equal("years-in", Scan(tab));
        }

        [Fact]
        public void ArchiveRowMenuSortsDeletesExecutesAndExplores()
        {
            using var src = new TempFolder();
            using var arc = new TempFolder();
            Aged(src, "a-big.txt", DateTime.Now.AddYears(-2));
            File.WriteAllText(src["a-big.txt"], new string('x', 300));
            File.SetLastWriteTime(src["a-big.txt"], DateTime.Now.AddYears(-2));
            Aged(src, "b-small.txt", DateTime.Now.AddYears(-2));
            Aged(src, "c-mid.txt", DateTime.Now.AddYears(-2));
            File.WriteAllText(src["c-mid.txt"], new string('x', 30));
            File.SetLastWriteTime(src["c-mid.txt"], DateTime.Now.AddYears(-2));
            string log = src["stubs.log"].Replace('\\', '/');
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", log);
            using var form = new Form();
            var tab = ShowArchive(form, src.Path, arc.Path, 4);
            Scan(tab);

            string Order() => string.Join(" ", ArchiveTab.virtual_items.Select(f => f.RetrieveName()));
            var onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            onColumnClick.Invoke(tab.ListView1, [new ColumnClickEventArgs(3)]);
            Assert.Equal("b-small c-mid a-big", Order());

            // The first row (b-small) clicked in Mono's rows control: the list raises the selection
            // of the row, then the deselection of the whole range.
            tab.ListView1.Focus();
            var rows = (Control)typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tab.ListView1);
            var at = tab.ListView1.Items[0].Bounds.Location - (Size)rows.Location + new Size(5, 5);
            foreach (string raise in new[] { "OnMouseDown", "OnMouseUp" })
                rows.GetType().GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(MouseEventArgs)], null)
                    .Invoke(rows, [new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0)]);
            // Sorted again, the list keeps row 0 selected: a-big is now the selected file.
            onColumnClick.Invoke(tab.ListView1, [new ColumnClickEventArgs(3)]);
            Assert.Equal("a-big c-mid b-small", Order());
            Assert.Equal(new[] { 0 }, tab.ListView1.SelectedIndices.Cast<int>());

            tab.cmdExcecute.PerformClick();
            Ui.WaitFor(() => File.Exists(log));
            tab.CmdExplorer.PerformClick();
            Ui.WaitFor(() => File.ReadAllLines(log).Length == 2);
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", null);
            Assert.Equal(new[] { "xdg-open " + src.Path + "/a-big.txt", "explorer.exe /select," + src["a-big.txt"] }, File.ReadAllLines(log));

            tab.CmdDelete.PerformClick();
            Ui.WaitFor(() => ArchiveTab.virtual_items.Count == 2);
            Assert.False(File.Exists(src["a-big.txt"]));
            Assert.True(File.Exists(src["c-mid.txt"]) && File.Exists(src["b-small.txt"]));
            Assert.Equal("c-mid b-small", Order());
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
