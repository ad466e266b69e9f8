/*
 * Defines the concrete collection of LongModelValueNode items. Its single constructor adds nothing
 * to LongModelValueNodeCollectionValueNodeGenerated, so all list behaviour is inherited.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LongModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LongModelValueNodeCollectionValueNodeGenerated
    {
        public LongModelValueNodeCollectionValueNode()
        {
        }
    }
}
