using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DirectoryTool
{
	static class ModGlobal
	{
		public const int VScrollbarWidth = 26;

		public static MainForm MainForm;

		/// <summary>
		/// Returns the size scaled to the largest fitting unit, with the unit name appended.
		/// </summary>
		public static string FormatDiskSize(double size)
		{
			int s = 0;
			// Divides by 1024 while the value exceeds it, stopping at index 11, the last suffix.
			// 1,536 gives 1.5 at index 1, while exactly 1,024 stays at index 0.
			while (size > 1024d & s < 11) { s++; size /= 1024d; }
			string suffix = string.Empty;
			switch (s) { case 0: suffix = "byte"; break; case 1: suffix = "kilobyte"; break; case 2: suffix = "megabyte"; break; case 3: suffix = "gigabyte"; break; case 4: suffix = "terabyte"; break; case 5: suffix = "petabyte"; break; case 6: suffix = "pebibyte"; break; case 7: suffix = "exabyte"; break; case 8: suffix = "exbibyte"; break; case 9: suffix = "zettabyte"; break; case 10: suffix = "zebibyte"; break; case 11: suffix = "yottabyte"; break; }
			string sizeFormated;
			// Fewer decimals as the value grows, so 1.5 shows "1.50", 15.5 shows "15.5" and 152
			// shows "152". Zero shows "0".
			if (size == 0d) sizeFormated = size.ToString("#,##0"); else if (size < 10d) sizeFormated = size.ToString("#,##0.00");else if (size < 100d) sizeFormated = size.ToString("#,##0.0"); else sizeFormated = size.ToString("#,##0");
			return sizeFormated + " " + suffix;
		}

		/// <summary>
		/// Mono 6.8 finds xdg-open for a file that is not a program but never starts it (it throws
		/// "Access denied"), so on Linux the file a start info names is handed to xdg-open, with "/"
		/// for the "\" the tabs join paths with: MONO_IOMAP maps them for Mono only. A file or folder
		/// that does not exist is left as it is: Process.Start then throws ("Cannot find the specified
		/// file") as on Windows, where xdg-open would fail unseen.
		/// </summary>
		public static void OpenWithDefaultProgram(ProcessStartInfo StartInfo)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix && (System.IO.File.Exists(StartInfo.FileName) || System.IO.Directory.Exists(StartInfo.FileName)))
			{
				StartInfo.Arguments = "\"" + StartInfo.FileName.Replace('\\', '/') + "\"";
				StartInfo.FileName = "xdg-open";
			}
		}

		public class NativeMethods
		{

			[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)] internal static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable, out long lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);
			[DllImport("User32.dll", CharSet = CharSet.Unicode, SetLastError = true)] internal static extern int GetDpiForWindow(IntPtr hwnd);
			[DllImport("Kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)] internal static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);
		}

		public class AssemblyData
		{
			private static Assembly _applicationAssembly;
			/// <summary>
			/// Resolved from the assembly holding MainForm and cached after the first read.
			/// </summary>
			public static Assembly AppAssembly { get { if (_applicationAssembly == null) { _applicationAssembly = typeof(MainForm).GetTypeInfo().Assembly; } return _applicationAssembly; } }
			private static string _title;
			/// <summary>
			/// Throws if the assembly carries more than one title attribute. With none, the result
			/// stays null and is looked up again on each read.
			/// </summary>
			public static string Title { get { if (_title == null) { IEnumerable<Attribute> attributes = AppAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute)); AssemblyTitleAttribute titleAttribute = attributes.SingleOrDefault() as AssemblyTitleAttribute; _title = titleAttribute?.Title; } return _title; } }
			private static string _description;
			public static string Description { get { if (_description == null) { _description = ((AssemblyDescriptionAttribute[])AppAssembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)).OfType<AssemblyDescriptionAttribute>().FirstOrDefault().Description; } return _description; } }
			private static string _name;
			public static string Name { get { if (_name == null) { _name = AppAssembly.GetName().Name; } return _name; } }
			private static Version _version;
			public static Version Version { get { if (_version == null) { _version = AppAssembly.GetName().Version; } return _version; } }
			private static string _copyright;
			public static string Copyright { get { if (_copyright == null) { _copyright = ((AssemblyCopyrightAttribute[])AppAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)).OfType<AssemblyCopyrightAttribute>().FirstOrDefault().Copyright; } return _copyright; } }
		}
	}
}
