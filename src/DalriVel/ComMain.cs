/*
 * Static helpers for a Windows Forms app: showing and closing a form, picking a text color,
 * playing an audio file through MCI command strings, checking a server for a newer version,
 * dragging a window by its client area, opening the server's login page and counting regex
 * matches. Two static fields carry state between calls: the current form instance and the update
 * link, which UpdateShowV stores before updateV reads it.
 */
using Frms;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Xtranslator.DalriVel
{
	public class ComMain
	{
		/// <summary>
		/// Each StartSus call overwrites this reference without closing the earlier form, so
		/// CloseSus closes only the latest one.
		/// </summary>
		private static Frm悬浮 frm悬浮;

		private static string url;

		public const int WM_SYSCOMMAND = 274;

		public const int SC_MOVE = 61456;

		public const int HTCAPTION = 2;

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		public static extern bool ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

		[DllImport("winmm.dll")]
		public static extern int mciSendString(string command, string buffer, int bufferSize, IntPtr hwndCallback);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StartSus(string code)
		{
			frm悬浮 = new Frm悬浮(code);
			frm悬浮.Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CloseSus()
		{
			frm悬浮?.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RichTextBox SetFontColor(RichTextBoxEx textBox)
		{
			ColorDialog colorDialog = new ColorDialog();
			if (colorDialog.ShowDialog() == DialogResult.OK)
			{
				textBox.ForeColor = colorDialog.Color;
			}
			return textBox;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void playMp3(string path)
		{
			// The result of close is ignored, so this call is harmless when nothing is open, and
			// the "mp3" alias can be reused for each new file.
			mciSendString("close mp3", null, 0, IntPtr.Zero);
			// Quotes keep a path containing spaces as one argument.
			mciSendString("open \"" + path + "\" alias mp3", null, 0, IntPtr.Zero);
			mciSendString("play mp3", null, 0, IntPtr.Zero);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void UpdateShowV()
		{
			var v = JsonConvert.DeserializeAnonymousType(new WebClient().DownloadString(ConfigurationManager.AppSettings["Server"] + "version.json"), new { version = "", url = "" });
			// The Version comparison is numeric per component, so "1.10.0" is newer than "1.9.0".
			if (new Version(v.version) > Assembly.GetExecutingAssembly().GetName().Version && MessageBox.Show("发现新版本 " + v.version + "，是否更新？", "更新", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				url = v.url;
				updateV();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void updateV()
		{
			Process.Start("explorer.exe", url);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void TCapture(IntPtr hwnd)
		{
			ReleaseCapture();
			// 61456 + 2 = 61458 makes Windows start a move as if the caption were dragged; capture
			// is released first so the system move loop receives the mouse.
			SendMessage(hwnd, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void getloginUrl()
		{
			Process.Start("explorer.exe", ConfigurationManager.AppSettings["Server"] + "login");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int MatchesCount(string input, string pattern)
		{
			return Regex.Matches(input, pattern).Count;
		}
	}
}
