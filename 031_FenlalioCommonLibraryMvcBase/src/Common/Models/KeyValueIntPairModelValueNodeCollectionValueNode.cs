/*
 * Concrete collection value node pairing KeyValueIntPairModelValueNode with KeyValueIntPairModel,
 * with only an empty constructor added.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyValueIntPairModelValueNodeCollectionValueNode : KeyValueIntPairModelValueNodeCollectionValueNodeGenerated
    {
        public KeyValueIntPairModelValueNodeCollectionValueNode()
        {
        }
    }
}
