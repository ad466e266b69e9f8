/*
 * Passes a sequence of long identifiers to the shared DeleteTable base and adds no behaviour.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
	public class CommercialTermRefDataDeleteTable : DeleteTable
	{
		public CommercialTermRefDataDeleteTable(IEnumerable<long> items) : base(items)
		{
		}
	}
}
