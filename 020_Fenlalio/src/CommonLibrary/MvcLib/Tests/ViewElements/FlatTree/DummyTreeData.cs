/*
 * Minimal flat-tree node for tests whose unique code is its Identifier string, filled with a new
 * GUID the first time it is requested while empty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ViewElements.FlatTree
{
    public class DummyTreeData
        : IMVCViewFlatTreeNode
    {
        public string Identifier { get; set; }

        public string GetFlatTreeUniqueCode()
        {
            // The GUID is stored back into Identifier, so repeated calls on the same instance
            // return the same code.
            if (string.IsNullOrEmpty(Identifier)) { Identifier = Guid.NewGuid().ToString(); }
            return Identifier;
        }
    }
}
