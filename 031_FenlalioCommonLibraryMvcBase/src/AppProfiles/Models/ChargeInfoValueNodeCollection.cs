/*
 * Collection of charge info value nodes whose item values are nullable ChargeInfoDataContract,
 * which matches the unset state that the node's operators treat as equal to a blank string.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class ChargeInfoValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ChargeInfoValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ChargeInfoDataContract>>
    {
        public ChargeInfoValueNodeCollection()
            : base()
        { }
    }
}
