using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.Update
{
    /// <summary>
    /// Asks the update server (the setting UpdateServer in App.config) for the newest version of
    /// a program, sending the usage statistics along, and offers a newer version.
    /// </summary>
    public class ClsUpdate
    {
        /// <summary>
        /// The server answers two lines: the newest version and the name of its installer. It is
        /// asked on a worker thread, so the start of the window is not held up; when no server
        /// answers, nothing is shown. forceUpdate offers the version even when it is not newer.
        /// </summary>
        public void Check(string app = "DirToolNet", string statistics = "", bool forceUpdate = false)
        {
            string server = ConfigurationManager.AppSettings["UpdateServer"];
            Form owner = ModGlobal.MainForm;
            ThreadPool.QueueUserWorkItem(state =>
            {
                string[] answer;
                try
                {
                    using (var client = new WebClient())
                        answer = client.UploadString(server + app + "/check", statistics).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch (WebException)
                {
                    return;
                }

                var newest = new Version(answer[0]);
                if (newest > ModGlobal.AssemblyData.Version || forceUpdate)
                    owner.BeginInvoke((Action)(() => Offer(server + app + "/" + answer[1], answer[1], newest)));
            });
        }

        /// <summary>
        /// On Yes the installer is downloaded into the temp folder and started.
        /// </summary>
        private void Offer(string url, string installerName, Version newest)
        {
            using (var dlg = new UpdateDialog())
            {
                dlg.Header = ModGlobal.AssemblyData.Title + " - Update";
                dlg.YourVersion = ModGlobal.AssemblyData.Version.ToString();
                dlg.NewVersion = newest.ToString();
                if (dlg.ShowDialog(ModGlobal.MainForm) != DialogResult.Yes)
                    return;
            }

            try
            {
                string file = Path.Combine(Path.GetTempPath(), installerName);
                using (var client = new WebClient())
                    client.DownloadFile(url, file);
                var installer = new ProcessStartInfo(file);
                ModGlobal.OpenWithDefaultProgram(installer);
                Process.Start(installer);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, "Update");
            }
        }
    }
}
