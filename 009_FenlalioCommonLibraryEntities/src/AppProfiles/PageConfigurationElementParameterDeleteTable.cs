/*
 * A DeleteTable subtype for PageConfigurationElementParameter, adding no members beyond one
 * constructor.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// \addtogroup EntitiesMdSA
	/// \{
	/// \addtogroup CustEntitiesMdSA
	/// \{
		public class PageConfigurationElementParameterDeleteTable : DeleteTable
		{
			/// <summary>
			/// Passes the ids unchanged to the base.
			/// </summary>
			public PageConfigurationElementParameterDeleteTable(IEnumerable<long> items)
				: base(items)
			{
			}
		}
	/// \}
	/// \}
}
