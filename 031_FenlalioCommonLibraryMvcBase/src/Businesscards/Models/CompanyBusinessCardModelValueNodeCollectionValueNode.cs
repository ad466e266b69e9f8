/*
 * Concrete node for a collection of company business card model nodes that adds nothing to its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CompanyBusinessCardModelValueNodeCollectionValueNode : CompanyBusinessCardModelValueNodeCollectionValueNodeGenerated
    {
    }
}
