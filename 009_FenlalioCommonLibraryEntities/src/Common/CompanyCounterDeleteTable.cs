using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public class CompanyCounterDeleteTable : DeleteTable
	{
		public CompanyCounterDeleteTable(IEnumerable<Int64> items) : base(items) { }
	}
}
