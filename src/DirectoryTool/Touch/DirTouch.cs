using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.Touch
{
    /// <summary>
    /// Sets the creation, last access and last write date/time of every file listed from the
    /// chosen folder to the selected date/time.
    /// </summary>
    public partial class DirTouch : UserControl, IBasicTab
    {
        private bool TabInitialised = false;
        private string TouchDir;

        public DirTouch()
        {
            InitializeComponent();
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                // Falls back to C:\ when no folder has been stored yet.
                DirTreeView1.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(Name, "TouchDir", @"C:\")));
            }
        }

        public void CloseTab()
        {
            if (TabInitialised)
                ClsRegistry.RegWriteValue(Name, "TouchDir", DirTreeView1.SelectedFolder);
        }

        private void DirTreeView1_DirTreeViewSourceValidChanged(bool State)
        {
            BtnTouch.Enabled = State;
        }

        /// <summary>
        /// Lists the files of the selected node when it is a folder on disk.
        /// </summary>
        private void DirTreeView1_DirTreeViewNodeSelected(string SelPath, CShItem Item)
        {
            ListView1.Items.Clear();
            TouchDir = SelPath;
            if (Directory.Exists(TouchDir))
                FillList();
        }

        private void FillList()
        {
            using (new ShowCursor(Cursors.WaitCursor))
            {
                ListView1.Items.Clear();
                try
                {
                    foreach (var file in new DirectoryInfo(TouchDir).GetFiles())
                    {
                        var lvItem = ListView1.Items.Add(file.Name);
                        lvItem.Tag = TouchDir + @"\" + file.Name;
                        lvItem.SubItems.Add(Strings.Format(file.CreationTime, "yyyy.MM.dd HH:mm:ss"));
                        lvItem.SubItems.Add(Strings.Format(file.LastAccessTime, "yyyy.MM.dd HH:mm:ss"));
                        lvItem.SubItems.Add(Strings.Format(file.LastWriteTime, "yyyy.MM.dd HH:mm:ss"));
                    }
                }
                catch (Exception exc)
                {
                    Interaction.MsgBox(exc.Message, MsgBoxStyle.Critical, "Error enumerating files");
                }
            }
        }

        private void BtnTouch_Click(object sender, EventArgs e)
        {
            // The picker shows whole seconds; the milliseconds it keeps from its start are dropped.
            var TouchTime = new DateTime(DateTimePicker1.Value.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
            int Touched = 0;
            using (new ShowCursor(Cursors.WaitCursor))
            {
                foreach (ListViewItem lvItem in ListView1.Items)
                {
                    string Filename = Convert.ToString(lvItem.Tag);
                    try
                    {
                        File.SetCreationTime(Filename, TouchTime);
                        File.SetLastAccessTime(Filename, TouchTime);
                        File.SetLastWriteTime(Filename, TouchTime);
                        Touched += 1;
                    }
                    catch (Exception ex)
                    {
                        Interaction.MsgBox(Filename + "\r\n" + ex.Message, MsgBoxStyle.Exclamation, "Error touching file");
                    }
                }
            }

            FillList();
            ModGlobal.MainForm.ShowMessage(Touched.ToString() + " file(s) touched");
        }

        // Show info screen
        private void BtnInfo_Click(object sender, EventArgs e)
        {
            var frm = new AboutTouch();
            frm.Show(this);
        }
    }
}
