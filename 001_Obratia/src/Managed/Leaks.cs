/*
 * Forwards leak-report marks and queries to Module1.lzk and lzl through the shared Module1.iex
 * pointer, and does nothing when that pointer is null.
 */
using System;
using Obratia.Dib;

namespace Obratia.Managed
{
	public class Leaks : m
	{
		public enum ReportLevel
		{
			Off,
			Object,
			Stack
		}

		public static unsafe void Mark(ReportLevel level, uint type)
		{
			if (Module1.iex != null)
			{
				// ReportLevel is passed as its int value: Off 0, Object 1, Stack 2.
				Module1.lzk(Module1.iex, (int)level, type);
			}
		}

		public static unsafe int ShowLeaksSinceMark(int maxBacktracesLogged)
		{
			int num;
			if (Module1.iex == null)
			{
				// With no iex, zero is reported instead of throwing.
				num = 0;
			}
			else
			{
				int num2 = Module1.lzl(Module1.iex, maxBacktracesLogged);
				num = num2;
			}
			return num;
		}
	}
}
