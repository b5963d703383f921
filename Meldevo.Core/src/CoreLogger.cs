/*
 * Receives the exceptions that RegionModel catches; the method body is empty.
 */
using System;

namespace Meldevo.Core
{
	public static class CoreLogger
	{
		public static void Exception(Exception exception)
		{
		}
	}
}
