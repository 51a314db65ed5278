/*
 * Generator error whose File field the throwing code fills with the source the failure concerns.
 */
using System;

namespace TORTEVIO
{
	public class CodeGeneratorException : Exception
	{
		public string File;

		public CodeGeneratorException(string message) : base(message)
		{
		}
	}
}
