/*
 * Borderless, always-on-top window showing the given text; closing it ends the message loop of the
 * thread that opened it.
 */
using System.Windows.Forms;
using Xtranslator.DalriVel;

namespace Frms
{
	public class Frm悬浮 : Form
	{
		public Frm悬浮(string code)
		{
			FormBorderStyle = FormBorderStyle.None;
			TopMost = true;
			RichTextBoxEx textBox = new RichTextBoxEx { Dock = DockStyle.Fill, Text = code };
			// Passes this window's handle to ComMain.TCapture on each mouse press in the text.
			textBox.MouseDown += (sender, e) => ComMain.TCapture(Handle);
			Controls.Add(textBox);
			FormClosed += (sender, e) => Application.ExitThread();
		}
	}
}
