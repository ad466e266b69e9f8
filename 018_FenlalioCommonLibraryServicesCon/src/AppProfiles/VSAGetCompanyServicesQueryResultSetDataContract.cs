using System;
using System.Runtime.Serialization;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	/// <summary>
	/// Stores the return data row from the company services query. 
	/// </summary>
	// DO NOT MODIFY THE CLASS BELOW! :)
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles", Name="VSAGetCompanyServicesQueryResultSet")]
	public partial class VSAGetCompanyServicesQueryResultSetDataContract : Generated.VSAGetCompanyServicesQueryResultSetDataContractGenerated
	{

        #region Custom Code
        

        #endregion
	}
}
