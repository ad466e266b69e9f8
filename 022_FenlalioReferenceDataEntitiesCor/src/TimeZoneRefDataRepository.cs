/*
 * The concrete TimeZoneRefData repository only forwards the database name to the generated base
 * constructor.
 */
using Fenlalio.ReferenceData.Entities.Core;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
	public class TimeZoneRefDataRepository : TimeZoneRefDataRepositoryGenerated
	{
		
		public TimeZoneRefDataRepository(string databaseName)
			: base(databaseName) { }

	}
}
