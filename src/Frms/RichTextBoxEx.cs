/*
 * RichTextBox subclass with no added members; it is the text area of Frm悬浮.
 */
using System.Windows.Forms;

namespace Frms
{
	public class RichTextBoxEx : RichTextBox
	{
	}
}
