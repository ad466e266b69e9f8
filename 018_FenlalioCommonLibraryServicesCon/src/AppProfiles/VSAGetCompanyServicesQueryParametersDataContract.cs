using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	/// <summary>
	/// Especifica os parametros para uma pesquisa de servicos de uma entidade
	/// </summary>
	// DO NOT MODIFY THE CLASS BELOW! :)
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles", Name="VSAGetCompanyServicesQueryParameters")]
	public partial class VSAGetCompanyServicesQueryParametersDataContract : Generated.VSAGetCompanyServicesQueryParametersDataContractGenerated
	{

        #region Custom Code
        

        #endregion
	}
}
