using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Administration;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This object represents the properties and methods of a CommunicationAddress.
	/// </summary>
	public class CommunicationAddressRepository : CommunicationAddressRepositoryGenerated
	{
		#region Constructors
	
		/// <summary>
		/// The database name is passed unchanged to the base repository.
		/// </summary>
		public CommunicationAddressRepository(string databaseName)
			: base(databaseName)
		{
		}

		#endregion

		#region Properties
		/// <summary>
		/// This is just a tmp flag that by default is false but should be inverted to true when any of the queries are triggered.
		/// </summary>
		protected override bool ShouldCreateNIELog
		{
			// Always false, so this repository never writes NIE logs whatever the base class
			// default is; changing it turns logging on for every query here.
			get { return false; }
		}

		/// <summary>
		/// This is just a tmp flag that by default is false but should be inverted to true when any of the queries are triggered.
		/// </summary>
		public override bool ShouldCreateStoredProcedureLogs
		{
			// Always false, so no stored procedure logs are written for this repository's calls.
			get { return false; }
		}

		#endregion

	}
}
