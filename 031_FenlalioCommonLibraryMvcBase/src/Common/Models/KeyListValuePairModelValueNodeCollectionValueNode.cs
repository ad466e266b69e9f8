/*
 * Concrete collection value node for KeyListValuePair value nodes, adding only a parameterless
 * constructor to its generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyListValuePairModelValueNodeCollectionValueNode : KeyListValuePairModelValueNodeCollectionValueNodeGenerated
    {
        public KeyListValuePairModelValueNodeCollectionValueNode()
        {
        }
    }
}
