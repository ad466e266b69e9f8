/*
 * Makes the string key/value model usable as a flat-tree node whose unique code is its key's text,
 * so equal keys share a code.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyValuePairModel : KeyValuePairModelGenerated, IMVCViewFlatTreeNode
    {
        public string GetFlatTreeUniqueCode()
        {
            return this.Key.Value.ToString();
        }
    }
}
