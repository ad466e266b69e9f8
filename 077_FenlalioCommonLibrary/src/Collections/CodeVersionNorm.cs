/*
 * Plain holder for three strings, Code, Version and Norm, with no validation or defaults.
 */
using System;
using System.Web;
using log4net;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Collections
{
	public class CodeVersionNorm
	{
		public string Code
		{
			get;
			set;
		}
		public string Version
		{
			get;
			set;
		}
		public string Norm
		{
			get;
			set;
		}
	}
}
