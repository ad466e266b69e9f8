/*
 * Generated abstract base for the item collection. It adds nothing to NodeBase of
 * OpportunitiesDigestItemModel, so all of its behaviour is inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public  abstract class OpportunitiesDigestItemModelCollectionGenerated : NodeBase<OpportunitiesDigestItemModel>
    {

    }
}
