/*
 * Passes a sequence of long ids to the shared DeleteTable base and adds no behavior of its own.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	public class BomAttributeDescriptorDeleteTable : DeleteTable
	{
		public BomAttributeDescriptorDeleteTable(IEnumerable<long> items) : base(items) {}
	}
}
