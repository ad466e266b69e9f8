/*
 * Generic row creator that inherits all behaviour unchanged, so tests can build rows for any
 * flat-tree node type.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ViewElements.FlatTree
{
    public class DummyRowCreator<T> : MVCViewFlatTreeRowCreator<T>
        where T : IMVCViewFlatTreeNode
    {
    }
}
