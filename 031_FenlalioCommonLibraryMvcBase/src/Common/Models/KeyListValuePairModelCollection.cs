/*
 * Concrete collection of KeyListValuePair models; it adds only a parameterless constructor to its
 * generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyListValuePairModelCollection : KeyListValuePairModelCollectionGenerated
    {
        public KeyListValuePairModelCollection()
        {
        }
    }
}
