using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// Raises DriveArrived and DriveRemoved when the set of drives changes; a timer compares
    /// DriveInfo.GetDrives() with the drives seen before, every two seconds.
    /// </summary>
    public class DriveChangeWatcherEx : Component
    {
        public delegate void DriveEventHandler(object sender, DriveInfo e);
        public event DriveEventHandler DriveArrived;
        public event DriveEventHandler DriveRemoved;

        private readonly Timer TimerDrives = new Timer();
        private DriveInfo[] Drives = DriveInfo.GetDrives();

        public DriveChangeWatcherEx(IContainer container)
        {
            container.Add(this);
            container.Add(TimerDrives);
            TimerDrives.Interval = 2000;
            TimerDrives.Tick += TimerDrives_Tick;
            TimerDrives.Enabled = true;
        }

        private void TimerDrives_Tick(object sender, EventArgs e)
        {
            var NewDrives = DriveInfo.GetDrives();
            foreach (var Drive in NewDrives)
            {
                if (Array.Find(Drives, d => d.Name == Drive.Name) is null)
                    DriveArrived?.Invoke(this, Drive);
            }
            foreach (var Drive in Drives)
            {
                if (Array.Find(NewDrives, d => d.Name == Drive.Name) is null)
                    DriveRemoved?.Invoke(this, Drive);
            }
            Drives = NewDrives;
        }
    }
}
