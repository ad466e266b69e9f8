/*
 * Test node that implements the numbered-UID paging interface on top of DummyTreeData. Each node
 * reports its own Identifier as its row identifier and may name a following node through
 * NextElement. The interface members are implemented explicitly, so they are reachable only
 * through the interface types.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ViewElements.FlatTree.Paging
{
    public class DummyNumberedUIDData
        : DummyTreeData, CommonLibrary.MvcLib.ViewElements.FlatTree.Paging.IMVCViewFlatTreeNumberedUIDTreeNode, CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        public string NextElement { get; set; }

        #region IMVCViewFlatTreeNumberedUIDTreeNode Members

        bool CommonLibrary.MvcLib.ViewElements.FlatTree.Paging.IMVCViewFlatTreeNumberedUIDTreeNode.HasNextElement()
        {
            // Both null and empty NextElement count as the end of the chain.
            return (!String.IsNullOrEmpty(this.NextElement));
        }

        string CommonLibrary.MvcLib.ViewElements.FlatTree.Paging.IMVCViewFlatTreeNumberedUIDTreeNode.GetNextElementUIdentifier()
        {
            return this.NextElement;
        }

        string CommonLibrary.MvcLib.ViewElements.FlatTree.Paging.IMVCViewFlatTreeNumberedUIDTreeNode.GetRowUIdentifier()
        {
            return this.Identifier;
        }

        #endregion

        string CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode.GetFlatTreeUniqueCode()
        {
            // Re-implements the base method for interface calls only, replacing commas with
            // underscores; unlike the base, it does not generate a GUID when Identifier is empty.
            return this.Identifier.Replace(',', '_');
        }
    }
}
