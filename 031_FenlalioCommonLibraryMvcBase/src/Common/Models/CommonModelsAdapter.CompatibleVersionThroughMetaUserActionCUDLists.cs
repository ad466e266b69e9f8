/*
 * Turns edited child collections of three kinds (CompatibleVersion, VerticalTimeline and
 * MetaUserAction) into create/update/delete lists for the service layer, and maps those lists back
 * onto model nodes. Each kind has the same two steps. TransformToCUDList walks the model's items
 * and its removed ids, and sorts them into new, existing and deleted entries. Transform hands the
 * returned list and the current model node to ModelsAdapterHelper.TransformLists to build a fresh
 * node. The per-row work is done by the TransformToCreate, TransformToUpdate and Transform
 * overloads of this partial class.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{    
public static partial class CommonModelsAdapter
{

    /// <summary>
    /// Builds the CUD contract for compatible versions. It returns null when the model is null, or
    /// when there are no items and no removed ids, so callers must treat null as "nothing to send".
    /// The contract and each of its three lists are created only when the first entry of that kind
    /// appears.
    /// </summary>
    public static CompatibleVersionCUDListDataContract TransformToCUDList (CompatibleVersionModelValueNodeCollectionValueNode model)
    {
        // Stays null until an item or removed id is found, which is how the empty case yields null
        // instead of an empty contract.
        CompatibleVersionCUDListDataContract compatibleVersionValueNodeDC  =  null;
        if (model != null)
        {
            // Removed ids are still gathered below when HasValue is false, so a collection that
            // has only deletions still produces a contract.
            if (model.HasValue)
            {
                foreach (CompatibleVersionModelValueNode compatibleVersion in model.Value)
                {
                    // An item counts as new when its Id is missing or not positive; for example, a
                    // null Id, 0 or -5 go to NewEntities and 7 goes to ExistingEntities. Each
                    // node's Value must be non-null, because Id is read from it directly.
                    if (!compatibleVersion.Value.Id.HasValue || compatibleVersion.Value.Id.Value <= 0)
                    {
                        // The same null-check appears before every add, since the first entry can
                        // arrive through any of the three branches.
                        if (compatibleVersionValueNodeDC == null) compatibleVersionValueNodeDC = new CompatibleVersionCUDListDataContract();
                        if (compatibleVersionValueNodeDC.NewEntities == null)
                        {
                            // The wrapper and its Items are set together, so a NewEntities list is
                            // never left without its backing CustomList.
                            compatibleVersionValueNodeDC.NewEntities = new CustomListDataContract<CompatibleVersionCreateDataContract>();
                            compatibleVersionValueNodeDC.NewEntities.Items = new CustomList<CompatibleVersionCreateDataContract>();
                        }
                        // Items are appended in the order the model enumerates them.
                        compatibleVersionValueNodeDC.NewEntities.Add(TransformToCreate(compatibleVersion.Value));
                    }
                    else
                    {
                        if (compatibleVersionValueNodeDC == null) compatibleVersionValueNodeDC = new CompatibleVersionCUDListDataContract();
                        if (compatibleVersionValueNodeDC.ExistingEntities == null)
                        {
                            compatibleVersionValueNodeDC.ExistingEntities = new CustomListDataContract<CompatibleVersionUpdateDataContract>();
                            compatibleVersionValueNodeDC.ExistingEntities.Items = new CustomList<CompatibleVersionUpdateDataContract>();
                        }
                        // Existing rows go through TransformToUpdate, which keeps their Id-based
                        // identity, unlike the create path.
                        compatibleVersionValueNodeDC.ExistingEntities.Add(TransformToUpdate(compatibleVersion.Value));
                    }
                }

            }
            // A null or empty RemovedIds is skipped, so DeletedEntities stays null rather than
            // empty.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (compatibleVersionValueNodeDC == null) compatibleVersionValueNodeDC = new CompatibleVersionCUDListDataContract();
                if (compatibleVersionValueNodeDC.DeletedEntities == null)
                {
                    compatibleVersionValueNodeDC.DeletedEntities = new CustomListDataContract<long>();
                    compatibleVersionValueNodeDC.DeletedEntities.Items = new CustomList<long>();
                }
                // Ids are copied as they are, with no check or de-duplication; RemovedIds {3, 9,
                // 3} becomes [3, 9, 3].
                foreach (long id in model.RemovedIds)
                    compatibleVersionValueNodeDC.DeletedEntities.Add(id);
            }
        }
        return compatibleVersionValueNodeDC;

    }

    /// <summary>
    /// Rebuilds a compatible-version node from a service CUD list, writing the result into a new
    /// NodeBase instead of the one passed in.
    /// </summary>
    public static NodeBase<CompatibleVersionModelValueNode> Transform(NodeBase<CompatibleVersionModelValueNode> list, CompatibleVersionCUDListDataContract dc)
    {

        // The two lambdas read the same, but each one binds to the Transform overload whose
        // parameter types fit that delegate's types.
        return ModelsAdapterHelper.TransformLists<CompatibleVersionCUDListDataContract, CompatibleVersionCreateDataContract, CompatibleVersionUpdateDataContract, CompatibleVersionModelValueNode, CompatibleVersionModel>(dc, list, new NodeBase<CompatibleVersionModelValueNode>(), (rowModel, rowDC) => Transform(rowModel, rowDC), (rowModel, rowDC) => Transform(rowModel, rowDC));
    }



    /// <summary>
    /// Works the same way as the compatible-version version, for vertical timelines: null comes
    /// back when there is neither an item nor a removed id.
    /// </summary>
    public static VerticalTimelineCUDListDataContract TransformToCUDList (VerticalTimelineModelValueNodeCollectionValueNode model)
    {
        VerticalTimelineCUDListDataContract verticalTimelineValueNodeDC  =  null;
        if (model != null)
        {
            if (model.HasValue)
            {
                foreach (VerticalTimelineModelValueNode verticalTimeline in model.Value)
                {
                    // The same new-versus-existing rule applies: an Id that is null or 0 or lower
                    // means create, and a positive Id means update.
                    if (!verticalTimeline.Value.Id.HasValue || verticalTimeline.Value.Id.Value <= 0)
                    {
                        if (verticalTimelineValueNodeDC == null) verticalTimelineValueNodeDC = new VerticalTimelineCUDListDataContract();
                        if (verticalTimelineValueNodeDC.NewEntities == null)
                        {
                            verticalTimelineValueNodeDC.NewEntities = new CustomListDataContract<VerticalTimelineCreateDataContract>();
                            verticalTimelineValueNodeDC.NewEntities.Items = new CustomList<VerticalTimelineCreateDataContract>();
                        }
                        verticalTimelineValueNodeDC.NewEntities.Add(TransformToCreate(verticalTimeline.Value));
                    }
                    else
                    {
                        if (verticalTimelineValueNodeDC == null) verticalTimelineValueNodeDC = new VerticalTimelineCUDListDataContract();
                        if (verticalTimelineValueNodeDC.ExistingEntities == null)
                        {
                            verticalTimelineValueNodeDC.ExistingEntities = new CustomListDataContract<VerticalTimelineUpdateDataContract>();
                            verticalTimelineValueNodeDC.ExistingEntities.Items = new CustomList<VerticalTimelineUpdateDataContract>();
                        }
                        verticalTimelineValueNodeDC.ExistingEntities.Add(TransformToUpdate(verticalTimeline.Value));
                    }
                }

            }
            // Deletions are collected whether or not the model has any items.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (verticalTimelineValueNodeDC == null) verticalTimelineValueNodeDC = new VerticalTimelineCUDListDataContract();
                if (verticalTimelineValueNodeDC.DeletedEntities == null)
                {
                    verticalTimelineValueNodeDC.DeletedEntities = new CustomListDataContract<long>();
                    verticalTimelineValueNodeDC.DeletedEntities.Items = new CustomList<long>();
                }
                foreach (long id in model.RemovedIds)
                    verticalTimelineValueNodeDC.DeletedEntities.Add(id);
            }
        }
        // The result is null, or a contract that holds only the lists that received at least one
        // entry.
        return verticalTimelineValueNodeDC;

    }

    /// <summary>
    /// Maps a vertical-timeline CUD list back onto a new node through the shared helper, with the
    /// per-row Transform overloads chosen by their argument types.
    /// </summary>
    public static NodeBase<VerticalTimelineModelValueNode> Transform(NodeBase<VerticalTimelineModelValueNode> list, VerticalTimelineCUDListDataContract dc)
    {

        return ModelsAdapterHelper.TransformLists<VerticalTimelineCUDListDataContract, VerticalTimelineCreateDataContract, VerticalTimelineUpdateDataContract, VerticalTimelineModelValueNode, VerticalTimelineModel>(dc, list, new NodeBase<VerticalTimelineModelValueNode>(), (rowModel, rowDC) => Transform(rowModel, rowDC), (rowModel, rowDC) => Transform(rowModel, rowDC));
    }



    /// <summary>
    /// Builds the CUD contract for meta user actions using the same lazy creation, so an empty or
    /// null model gives null.
    /// </summary>
    public static MetaUserActionCUDListDataContract TransformToCUDList (MetaUserActionModelValueNodeCollectionValueNode model)
    {
        MetaUserActionCUDListDataContract metaUserActionValueNodeDC  =  null;
        if (model != null)
        {
            if (model.HasValue)
            {
                foreach (MetaUserActionModelValueNode metaUserAction in model.Value)
                {
                    // MetaUserAction rows follow the same rule: Id 0 or missing goes to
                    // NewEntities and a positive Id goes to ExistingEntities.
                    if (!metaUserAction.Value.Id.HasValue || metaUserAction.Value.Id.Value <= 0)
                    {
                        if (metaUserActionValueNodeDC == null) metaUserActionValueNodeDC = new MetaUserActionCUDListDataContract();
                        if (metaUserActionValueNodeDC.NewEntities == null)
                        {
                            metaUserActionValueNodeDC.NewEntities = new CustomListDataContract<MetaUserActionCreateDataContract>();
                            metaUserActionValueNodeDC.NewEntities.Items = new CustomList<MetaUserActionCreateDataContract>();
                        }
                        metaUserActionValueNodeDC.NewEntities.Add(TransformToCreate(metaUserAction.Value));
                    }
                    else
                    {
                        if (metaUserActionValueNodeDC == null) metaUserActionValueNodeDC = new MetaUserActionCUDListDataContract();
                        if (metaUserActionValueNodeDC.ExistingEntities == null)
                        {
                            metaUserActionValueNodeDC.ExistingEntities = new CustomListDataContract<MetaUserActionUpdateDataContract>();
                            metaUserActionValueNodeDC.ExistingEntities.Items = new CustomList<MetaUserActionUpdateDataContract>();
                        }
                        metaUserActionValueNodeDC.ExistingEntities.Add(TransformToUpdate(metaUserAction.Value));
                    }
                }

            }
            // Removed ids are added to DeletedEntities in their original order, duplicates
            // included.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (metaUserActionValueNodeDC == null) metaUserActionValueNodeDC = new MetaUserActionCUDListDataContract();
                if (metaUserActionValueNodeDC.DeletedEntities == null)
                {
                    metaUserActionValueNodeDC.DeletedEntities = new CustomListDataContract<long>();
                    metaUserActionValueNodeDC.DeletedEntities.Items = new CustomList<long>();
                }
                foreach (long id in model.RemovedIds)
                    metaUserActionValueNodeDC.DeletedEntities.Add(id);
            }
        }
        return metaUserActionValueNodeDC;

    }

    /// <summary>
    /// Maps a meta-user-action CUD list back onto a fresh node. The caller's node is passed to the
    /// helper as input and is not returned.
    /// </summary>
    public static NodeBase<MetaUserActionModelValueNode> Transform(NodeBase<MetaUserActionModelValueNode> list, MetaUserActionCUDListDataContract dc)
    {

        return ModelsAdapterHelper.TransformLists<MetaUserActionCUDListDataContract, MetaUserActionCreateDataContract, MetaUserActionUpdateDataContract, MetaUserActionModelValueNode, MetaUserActionModel>(dc, list, new NodeBase<MetaUserActionModelValueNode>(), (rowModel, rowDC) => Transform(rowModel, rowDC), (rowModel, rowDC) => Transform(rowModel, rowDC));
    }


}
}
