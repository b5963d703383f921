/*
 * An exception whose message also carries the caller's member name, source file path and line,
 * which the caller-info attributes fill in from each call site.
 */
using System;
using System.Runtime.CompilerServices;

namespace Meldevo.Core
{
	public class CoolException : Exception
	{
		public CoolException(string msg, 
			[CallerMemberName] string memberName = "",
			[CallerFilePath] string sourceFilePath = "",
			[CallerLineNumber] int sourceLineNumber = 0) :
			base(string.Format("message: {0}\nmember name: {1}\nsource file path: {2}\nsource line number: {3}", 
				msg, memberName, sourceFilePath, sourceLineNumber))
		{

		}
	}
}
