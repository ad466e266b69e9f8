/*
 * Factory contract that builds flat tree creators from IMVCViewFlatTreeNode models.
 * CreateFlatTreeHeaderRowCreator yields the table header creator. CreateHeaderRowCreator returns
 * the ordinary row creator type, as CreateRowCreator does, placed under a parent row creator. Each
 * method has an overload that adds an MVCModelBase, and the list overload returns one CustomList
 * of creators for many nodes under a shared parent.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public interface IRowCreatorsManager
    {
        bool UseCustomTreeHeader();

        IMVCViewFlatTreeHeaderRowCreator CreateFlatTreeHeaderRowCreator(IMVCViewFlatTreeNode headerNode);

        IMVCViewFlatTreeHeaderRowCreator CreateFlatTreeHeaderRowCreator(IMVCViewFlatTreeNode headerNode, MVCModelBase model);

        IMVCViewFlatTreeRowCreator CreateRowCreator(IMVCViewFlatTreeNode rowModel,
                IMVCViewFlatTreeRowCreator parentRow);

        IMVCViewFlatTreeRowCreator CreateRowCreator(IMVCViewFlatTreeNode rowModel,
            IMVCViewFlatTreeRowCreator parentRow, MVCModelBase model);

        CustomList<IMVCViewFlatTreeRowCreator> CreateRowCreator(List<IMVCViewFlatTreeNode> rowModels, IMVCViewFlatTreeRowCreator parentRow, MVCModelBase model);

        IMVCViewFlatTreeRowCreator CreateHeaderRowCreator(IMVCViewFlatTreeNode rowModel,
                IMVCViewFlatTreeRowCreator parentRow);

        IMVCViewFlatTreeRowCreator CreateHeaderRowCreator(IMVCViewFlatTreeNode rowModel,
                IMVCViewFlatTreeRowCreator parentRow, MVCModelBase model);
    }
}
