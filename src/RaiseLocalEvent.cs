/*
 * Names two key events by fixed integer codes, so a raw code can be cast straight to a member.
 */
namespace Xtranslator
{
	public enum RaiseLocalEvent
	{
		OnKeyDown = 256,
		OnKeyUp = 257
	}
}
