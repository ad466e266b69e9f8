/*
 * Declares a collection of LegalFrameworkEnumValueNode items whose element values are nullable
 * LegalFrameworkEnumDataContract. All storage and behaviour come from
 * PrimitiveValueNodeCollectionBase, and the constructor adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LegalFrameworkEnumValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LegalFrameworkEnumValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.LegalFrameworkEnumDataContract>>
    {
        public LegalFrameworkEnumValueNodeCollection()
        {
        }

    }
}
