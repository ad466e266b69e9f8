/*
 * Generated base for a node that holds a collection of company business card model nodes, built on
 * MVCModelValueNodeCollectionBase with the node and model types.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    [Serializable]
    public abstract class CompanyBusinessCardModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyBusinessCardModelValueNode, CompanyBusinessCardModel>
    {
    }
}
