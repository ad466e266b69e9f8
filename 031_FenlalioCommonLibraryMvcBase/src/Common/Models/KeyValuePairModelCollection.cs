/*
 * Concrete collection of KeyValuePair models, a NodeBase of them with only an empty constructor
 * added.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyValuePairModelCollection : KeyValuePairModelCollectionGenerated
    {
        public KeyValuePairModelCollection()
        {
        }
    }
}
