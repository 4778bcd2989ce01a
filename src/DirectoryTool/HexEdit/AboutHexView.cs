/*
 * Fills an about dialog at load time from assembly metadata and sets up two link labels; clicking
 * one passes its stored link data to Process.Start. A checkbox adds or removes a right-click shell
 * entry for all file types under the local machine registry hive. At load the checkbox shows
 * whether that key exists. Clicking it either creates the key, with a command and an icon pointing
 * at the running executable, or deletes the whole key tree. A registry failure is reported in a
 * message box instead of being thrown.
 */
#pragma warning disable CS0108
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace DirectoryTool.HexEdit
{

	sealed partial class AboutHexView
	{

		/// <summary>
		/// Shell key under the Classes entry for "*", so it applies to every file type; the load
		/// handler and the checkbox handler both use it.
		/// </summary>
		private readonly string SubkeyName = @"SOFTWARE\Classes\*\shell\DirTool-[HexEdit]";

		public AboutHexView()
		{
			InitializeComponent();
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private void AboutHexview_Load(object sender, EventArgs e)
		{
			// Change the title of the form.
			string ApplicationTitle;
			// If the title attribute is empty, the assembly file name without its extension is
			// used instead.
			if (ModGlobal.AssemblyData.Title != "")
			{
				ApplicationTitle = ModGlobal.AssemblyData.Title;
			}
			else
			{
				ApplicationTitle = Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);
			}

			Text = string.Format("Info {0}", ApplicationTitle);
			// Initialize all of the text displayed on the About Box.
			LabelProductName.Text = Application.ProductName;
			LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());
			LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;
			string myWebAddr = "www.vendor.example";
			LinkLabel1.Links.Clear();
			// The link spans the whole text and carries its target as LinkData, which the click
			// handler passes to Process.Start; the mail link below stores a mailto target rather
			// than its displayed text.
			LinkLabel1.Links.Add(0, myWebAddr.Length, myWebAddr);
			myWebAddr = "mailto:info@vendor.example";
			LinkLabelEmail.Links.Clear();
			LinkLabelEmail.Links.Add(0, myWebAddr.Length, myWebAddr);
			TextBoxDescription.Lines = new[] { ModGlobal.AssemblyData.Description, "", "This tool can be used to edit binary files.", "Simply use Drag&Drop to drop a file on this application "
		                                                                        + "or a link to this application or start the application and use the <Load> Button", "", "The file content is shown in ASCII "
		                                                                        + "aswell as hexadecimal and can modified in both ways.", "", "This tool is distributed as shareware. Feel free to use "
		                                                                        + "and copy this program without paying any fees. There's no guarantee this tool will work on your computer and no waranty is granted. "
		                                                                        + "This program may only be distributed in it's original state.", "", "If you have any suggestions how to improve this tool "
		                                                                        + "please let us know.", "", "VeltaRio GmbH", "Example Street 1", "D-00000 Sample City, Germany",
			                                                                      "+49 00 00 00 00 00", "www.vendor.example"
		                                                                      };
			
			// The key is opened read-only, and whether it exists is all that sets the checkbox.
			RegistryKey Explorer = Registry.LocalMachine.OpenSubKey(SubkeyName, false);
			cb_ExplorerExtention.Checked = Explorer != null;
		}

		private void OKButton_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void LinkLabel1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(e.Link.LinkData.ToString());
		}

		private void LinkLabelEmail_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(e.Link.LinkData.ToString());
		}

		/// <summary>
		/// Click is raised after the checkbox has toggled, so Checked already holds the state the
		/// user asked for.
		/// </summary>
		private void Cb_ExplorerExtention_Click(object sender, EventArgs e)
		{
			try
			{
				if (cb_ExplorerExtention.Checked)
				{
					RegistryKey Explorer = Registry.LocalMachine.OpenSubKey(SubkeyName, true);
					// An existing key is left as it is, so checking again does not overwrite its
					// command or icon.
					if (Explorer == null)
					{
						Explorer = Registry.LocalMachine.CreateSubKey(SubkeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
						RegistryKey subkey = Explorer.CreateSubKey("Command", RegistryKeyPermissionCheck.ReadWriteSubTree);
						string value = System.Reflection.Assembly.GetExecutingAssembly().CodeBase.Replace("file:///", "").Replace("/", @"\\");
						// The executable path is quoted, and "%1" passes the clicked file's path
						// as the first argument.
						object tmpvalue = "\"" + value + "\" \"%1\"";
						subkey.SetValue("", tmpvalue, RegistryValueKind.String);
						Explorer.SetValue("Icon", value);
					}
				}
				else
				{
					// Removes the key together with its Command subkey.
					Registry.LocalMachine.DeleteSubKeyTree(SubkeyName);
				}
			}
			catch
			{
				// Catches any exception from opening, creating, writing or deleting the key and
				// reports it as a missing-rights problem.
				Interaction.MsgBox("Modifications to this part of the registry [HKLM] can only be made with admin priveleges" + "\r\n" + "Restart the programm with admin rights to allow it to modify the registry", MsgBoxStyle.Information, "Error modifing registry");
			}
		}
	}
}
