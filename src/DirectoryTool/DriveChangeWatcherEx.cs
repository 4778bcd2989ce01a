// PLACEHOLDER until issue 3 lands: only the members its callers name, so that the program compiles.
using System.ComponentModel;
using System.IO;
namespace DirectoryTool
{
    public class DriveChangeWatcherEx : Component
    {
        public delegate void DriveEventHandler(object sender, DriveInfo e);
        public event DriveEventHandler DriveArrived;
        public event DriveEventHandler DriveRemoved;
        public DriveChangeWatcherEx(IContainer container) { container.Add(this); }
    }
}
