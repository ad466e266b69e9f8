/*
 * Collection node of ordering enum value nodes whose element values are typed as the nullable
 * ordering enum; it adds only a public parameterless constructor to
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// GetCompanyResourcesOrderParam collection node
    /// </summary>
    [Serializable]
    public class GetCompanyResourcesOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetCompanyResourcesOrderParamValueNode, GetCompanyResourcesOrderParamDataContract?>
    {
		public GetCompanyResourcesOrderParamValueNodeCollection()
		{
		}
	}
}
