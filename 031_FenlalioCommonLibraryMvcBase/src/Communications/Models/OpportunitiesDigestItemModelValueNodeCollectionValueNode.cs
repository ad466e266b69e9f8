/*
 * Concrete form of the generated item value-node collection. It adds no members, so it exists only
 * to be instantiated and serialized.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class OpportunitiesDigestItemModelValueNodeCollectionValueNode : OpportunitiesDigestItemModelValueNodeCollectionValueNodeGenerated
    {
    }
}
