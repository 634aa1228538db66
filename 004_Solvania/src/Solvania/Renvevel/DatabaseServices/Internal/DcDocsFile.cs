/*
 * Declares a class with a public constructor and a static check that takes a file path string and
 * returns a bool.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices.Internal
{
	public class DcDocsFile
	{
		public DcDocsFile()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public static bool isDCDOCSFileSource(string sFilepath)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
