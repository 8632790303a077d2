/*
 * Three categories numbered from 1, so a default zero value matches none of them.
 */
namespace Xtranslator
{
	public enum LogType
	{
		主进程 = 1,
		接收进程 = 2,
		计时器 = 3
	}
}
