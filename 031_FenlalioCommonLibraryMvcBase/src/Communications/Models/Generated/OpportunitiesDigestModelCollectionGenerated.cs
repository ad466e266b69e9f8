/*
 * Generated abstract base for the digest model collection. It adds no members to NodeBase of
 * OpportunitiesDigestModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public  abstract class OpportunitiesDigestModelCollectionGenerated : NodeBase<OpportunitiesDigestModel>
    {

    }
}
