/*
 * Row creator for numbered-UID nodes that switches paging on for every row it configures. Every
 * override except ConfigureRowPagingData only forwards to the base. The tests place a
 * DummyNumberedUIDData in each creator's Tag, and the paging settings below tell the paging code
 * to treat rows as a chain of numbered identifiers.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ViewElements.FlatTree.Paging
{
    public class DummyNumberedRowCreator
        : DummyRowCreator<DummyNumberedUIDData>
    {
        public override bool HasChildNodes()
        {
            return base.HasChildNodes();
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
        }

        public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
        {
            base.ConfigureRowPagingData(paginationData);
            // These assignments run after the base call, so they override whatever the base set
            // for UsePaging and PagingType.
            paginationData.UsePaging = Expressions.BooleanValueWrapper.TRUE;
            paginationData.PagingType = FlatTreePagingType.NumberedUID;
        }

        public override void AddPaginationData(MvcLib.Paging.MVCViewPaginationElementData paginationData)
        {
            base.AddPaginationData(paginationData);
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            return base.GetChildNodes(rowData);
        }
    }
}
