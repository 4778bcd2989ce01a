using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DirectoryTool.Performance;
using DirectoryTool.Tweak;
using Microsoft.Win32;
using Xunit;

namespace DirectoryTool.Tests
{
    public class PerformanceTweakTests
    {
        private static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin"));
        private const string DataStore = @"\Performance\WinSAT\DataStore";
        private const string Music = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{a0c69a99-21c8-4671-8703-7934162fcf1d}\PropertyBag";
        private const string FastAccess = @"CLSID\{679f85cb-0220-4080-b29b-5540cc05aab6}\ShellFolder";
        private const string Advanced = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";

        /// <summary>
        /// Mono keeps HKEY_CLASSES_ROOT and HKEY_LOCAL_MACHINE under MONO_REGISTRY_PATH, read once
        /// on the first use of a machine hive: this points it at a folder of the tests' own before
        /// any test runs, and puts the stand-ins for winsat and Explorer on PATH.
        /// </summary>
        [ModuleInitializer]
        internal static void OwnMachineRegistry()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "dt-registry"));
            Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        private static T OnForm<T>(T tab) where T : Control, IBasicTab
        {
            _ = Ui.Main;
            var form = new Form { Width = 1400, Height = 900 };
            tab.Dock = DockStyle.Fill;
            form.Controls.Add(tab);
            form.Show();
            tab.OpenTab();
            return tab;
        }

        private static RegistryKey Machine(RegistryHive hive, string subKey) => RegistryKey.OpenBaseKey(hive, RegistryView.Registry64).CreateSubKey(subKey);

        private static string Assessment(string cpuScore, string processor) =>
            "<WinSAT><WinSPR><CpuScore>" + cpuScore + "</CpuScore><GraphicsScore>1.0</GraphicsScore></WinSPR><SystemConfig><Processor><Instance><ProcessorName>" +
            processor + "</ProcessorName></Instance></Processor></SystemConfig></WinSAT>";

        [Fact]
        public void AnalyseRunsWinsatThenShowsTheNewAssessmentAndAnOlderOneOnClick()
        {
            Directory.CreateDirectory(DataStore);
            // Earlier on the same day: the newest is told by the time, not only the date.
            string day = DateTime.Now.ToString("yyyy-MM-dd");
            string old = DataStore + @"\" + day + " 00.00.00.000 Formal.Assessment (Recent).WinSAT.xml";
            File.WriteAllText(old, Assessment("3.4", "Old CPU"));
            var before = Directory.GetFiles(DataStore);
            try
            {
                var tab = OnForm(new DirectoryTool.Performance.Performance());
                tab.BtnAnalyse.PerformClick();
                Ui.WaitFor(() => tab.BtnAnalyse.Enabled && tab.ListBoxFiles.Items.Count == before.Length + 1);

                string made = Directory.GetFiles(DataStore).Except(before).Single();
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d\.\d\d\.\d\d\.\d{3} Formal\.Assessment \(Recent\)\.WinSAT\.xml$", Path.GetFileName(made));
                Assert.Equal(Path.GetFileName(made).Substring(0, 19), tab.ListBoxFiles.SelectedItem.ToString());
                var xml = System.Xml.Linq.XDocument.Load(made).Root;
                float cpu = float.Parse(xml.Element("WinSPR").Element("CpuScore").Value, System.Globalization.CultureInfo.InvariantCulture);
                Assert.Equal(cpu * 10f, tab.BarGraphCPU.Value, 3);
                Assert.Equal(10f, tab.BarGraphGraphics.Value, 3);
                Assert.Equal("CPU: " + xml.Descendants("ProcessorName").Single().Value, tab.BarGraphCPU.Title);
                Assert.Equal("Disk: " + xml.Descendants("Vendor").Single().Value + " " + xml.Descendants("Model").Single().Value, tab.BarGraphDisk.Title);

                tab.ListBoxFiles.SelectedIndex = tab.ListBoxFiles.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == day + " 00.00.00");
                Assert.Equal(34f, tab.BarGraphCPU.Value, 3);
                Assert.Equal("CPU: Old CPU", tab.BarGraphCPU.Title);
                tab.FindForm().Close();
            }
            finally
            {
                foreach (var f in Directory.GetFiles(DataStore).Except(before).Append(old))
                    File.Delete(f);
            }
        }

        [Fact]
        public void TweakShowsTheRegistryAndTheDotNetVersions()
        {
            using (var k = Machine(RegistryHive.ClassesRoot, FastAccess))
                k.SetValue("Attributes", unchecked((int)0xa0600000), RegistryValueKind.DWord);
            using (var k = Machine(RegistryHive.LocalMachine, Music))
                k.SetValue("ThisPCPolicy", "Hide");
            using (var k = Machine(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                k.SetValue("Version", "4.8.09032");
                k.SetValue("Release", 528040, RegistryValueKind.DWord);
            }
            using (var k = Registry.CurrentUser.CreateSubKey(Advanced))
                k.SetValue("NavPaneShowAllFolders", 0, RegistryValueKind.DWord);

            var tab = OnForm(new WindowsTweak());

            // A DWord above int.MaxValue comes back negative and still matches its hex OnValue.
            Assert.True(tab.cb_FastAccess.Checked);
            Assert.True(tab.cb_LibraryMusic.Checked);
            Assert.False(tab.cb_AutoExpand.Checked);
            var list = (ListView)tab.Controls.Find("LvDotNet", true).Single();
            Assert.Equal(new[] { "Version 4.8.09032", "Version 4.8" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            tab.FindForm().Close();
        }

        [Fact]
        public void TweakCheckboxWritesBothValuesOfItsPair()
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Advanced))
            {
                k.SetValue("NavPaneShowAllFolders", 0, RegistryValueKind.DWord);
                k.SetValue("NavPaneExpandToCurrentFolder", 0, RegistryValueKind.DWord);
            }
            var tab = OnForm(new WindowsTweak());

            tab.cb_AutoExpand.Checked = true;

            using (var k = Registry.CurrentUser.OpenSubKey(Advanced))
            {
                Assert.Equal(1, k.GetValue("NavPaneShowAllFolders"));
                Assert.Equal(1, k.GetValue("NavPaneExpandToCurrentFolder"));
            }

            // "Not show OneDrive" unpins the folder.
            tab.cb_SkyDrive.Checked = true;
            using (var k = Machine(RegistryHive.ClassesRoot, @"CLSID\{018D5C66-4533-4307-9B53-224DE2ED1FE6}"))
                Assert.Equal(0, k.GetValue("System.IsPinnedToNameSpaceTree"));
            tab.FindForm().Close();
        }

        [Fact]
        public void DefaultsAndRemoveAllSetEveryBoxAndItsValues()
        {
            var tab = OnForm(new WindowsTweak());
            var boxes = tab.Controls.Find("TweakOptionsPanel", true).Single().Controls.OfType<CheckBox>().ToList();

            // A box already in the target state is not written again: start from all unchecked.
            tab.BtnDefaults.PerformClick();
            tab.BtnRemove.PerformClick();
            Assert.All(boxes, b => Assert.True(b.Checked));
            using (var k = Machine(RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Classes\" + FastAccess))
                Assert.Equal(unchecked((int)0xa0600000), k.GetValue("Attributes"));

            tab.BtnDefaults.PerformClick();
            Assert.All(boxes, b => Assert.False(b.Checked));
            using (var k = Machine(RegistryHive.LocalMachine, Music.Replace("SOFTWARE", @"SOFTWARE\Wow6432Node")))
                Assert.Equal("Show", k.GetValue("ThisPCPolicy"));
            using (var k = Machine(RegistryHive.ClassesRoot, FastAccess))
                Assert.Equal(unchecked((int)0xa0100000), k.GetValue("Attributes"));
            tab.FindForm().Close();
        }

        [Fact]
        public void UpdateRestartsExplorer()
        {
            using var dir = new TempFolder();
            // The stand-in is a shell script: it takes the log's path with "/".
            string log = Path.Combine(dir.Path, "stubs.log");
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", log);
            var tab = OnForm(new WindowsTweak());

            tab.BtnRefesh.PerformClick();

            Ui.WaitFor(() => File.Exists(log));
            Assert.Equal("explorer.exe ", File.ReadAllText(log).TrimEnd('\n'));
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", null);
            tab.FindForm().Close();
        }

        [Fact]
        public void InfoButtonsOpenTheirAboutDialogs()
        {
            var tweak = OnForm(new WindowsTweak());
            tweak.BtnInfo.PerformClick();
            var about = Application.OpenForms.OfType<AboutTweak>().Single();
            Assert.Contains("Explorer", about.TextBoxDescription.Text);
            about.Close();
            tweak.FindForm().Close();

            var performance = OnForm(new DirectoryTool.Performance.Performance());
            AboutPerformance shown = null;
            // ShowDialog returns only once the dialog is closed: a timer closes it from inside.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.OfType<AboutPerformance>().FirstOrDefault();
                shown?.Close();
            };
            timer.Start();
            performance.BtnInfo.PerformClick();
            timer.Stop();
            Assert.NotNull(shown);
            performance.FindForm().Close();
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// net48 lacks this attribute; the compiler needs only its name to emit a module initializer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
