/*
 * Generated abstract base for a collection of item value nodes, typed on both the node type and
 * its model. It declares no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public  abstract class OpportunitiesDigestItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<OpportunitiesDigestItemModelValueNode, OpportunitiesDigestItemModel>
    {


    }
}
