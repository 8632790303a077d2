/*
 * Modifier-key bit flags that combine with bitwise OR; Ctrl | Shift gives 6, and zero means no
 * modifier.
 */
using System;

namespace Xtranslator
{
	[Flags]
	public enum Modifiers
	{
		NoModifier = 0x0,
		Alt = 0x1,
		Ctrl = 0x2,
		Shift = 0x4,
		Win = 0x8
	}
}
