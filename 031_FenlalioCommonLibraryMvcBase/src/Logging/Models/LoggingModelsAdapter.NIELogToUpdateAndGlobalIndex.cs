/*
 * Converts log models held in a tree into service contracts, either for updating records or for
 * the global search index. Each single-record method maps one model, copying a field only when its
 * wrapper is present and holds a value. Each list method walks the root's direct children in order
 * and calls the matching single-record method once per child. The methods keep no shared state, so
 * they can be called in any order.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Builds an update contract from a single log model. A null model returns null.
        /// </summary>
        public static NIELogUpdateDataContract TransformToUpdate(NIELogModel model)
        {
            // Staying null until a model is seen is what gives the null result for null input.
            NIELogUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new NIELogUpdateDataContract();
                // InternalUID is the only field copied without a presence check, so every contract
                // carries it.
                dataContract.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and reports a value. Otherwise
                // the contract keeps its default, so a missing field and an explicit default look
                // the same to the receiver.
                if (model.NIEClassName != null && model.NIEClassName.HasValue)
                    dataContract.NIEClassName = model.NIEClassName.Value;
                // Number, flag and enum wrappers hold nullable values, so .Value.Value takes the
                // underlying value, while text fields such as NIEClassName need a single .Value.
                if (model.NIEId != null && model.NIEId.HasValue)
                    dataContract.NIEId = model.NIEId.Value.Value;
                if (model.NIEEntityUniqueCode != null && model.NIEEntityUniqueCode.HasValue)
                    dataContract.NIEEntityUniqueCode = model.NIEEntityUniqueCode.Value;
                if (model.NIENickname != null && model.NIENickname.HasValue)
                    dataContract.NIENickname = model.NIENickname.Value;
                if (model.NIEVersionNumber != null && model.NIEVersionNumber.HasValue)
                    dataContract.NIEVersionNumber = model.NIEVersionNumber.Value.Value;
                if (model.Action != null && model.Action.HasValue)
                    dataContract.Action = model.Action.Value.Value;
                if (model.ActionResult != null && model.ActionResult.HasValue)
                    dataContract.ActionResult = model.ActionResult.Value.Value;
                if (model.IndexState != null && model.IndexState.HasValue)
                    dataContract.IndexState = model.IndexState.Value.Value;
                if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue)
                    dataContract.TimeZoneCode = model.TimeZoneCode.Value;
                if (model.CultureCode != null && model.CultureCode.HasValue)
                    dataContract.CultureCode = model.CultureCode.Value;
                if (model.IndexStartTime != null && model.IndexStartTime.HasValue)
                    dataContract.IndexStartTime = model.IndexStartTime.Value;
                if (model.IndexEndTime != null && model.IndexEndTime.HasValue)
                    dataContract.IndexEndTime = model.IndexEndTime.Value;
                if (model.IsRoot != null && model.IsRoot.HasValue)
                    dataContract.IsRoot = model.IsRoot.Value.Value;
                if (model.IsVisibleToUser != null && model.IsVisibleToUser.HasValue)
                    dataContract.IsVisibleToUser = model.IsVisibleToUser.Value.Value;
                if (model.ContentFilename != null && model.ContentFilename.HasValue)
                    dataContract.ContentFilename = model.ContentFilename.Value;
                // A model whose Updated wrapper is empty sends the contract's default time rather
                // than leaving the field out.
                if (model.Updated != null && model.Updated.HasValue)
                    dataContract.Updated = model.Updated.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.BTLogId != null && model.BTLogId.HasValue)
                    dataContract.BTLogId = model.BTLogId.Value;
                // VersionNumber is copied here but not by the create conversion, so it travels
                // only on updates.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }
            // The contract is a new object, so later edits to the model do not reach it.
            return dataContract;
        }

        public static CustomListDataContract<NIELogUpdateDataContract> TransformToUpdate(NodeBase<NIELogModelValueNode> models)
        {
            // Nothing sets HasMoreEntities on this list, unlike the node-to-list conversions that
            // copy HasMoreChildNodes, so the list keeps its default paging flag.
            CustomListDataContract<NIELogUpdateDataContract> dataContractList = null;
            // A null root or a root without children returns null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<NIELogUpdateDataContract>();
                dataContractList.Items = new CustomList<NIELogUpdateDataContract>();
                // Only direct children are visited, in tree order. For example, a root with three
                // children gives three items, and a child whose Value is null adds a null item
                // because the single-record overload returns null for it.
                foreach (NIELogModelValueNode model in models.ChildNodes)
                    dataContractList.Items.Add(TransformToUpdate(model.Value));
            }
            return dataContractList;
        }

        /// <summary>
        /// Builds a search-index contract from a single log model. It copies only the identity,
        /// class, unique code, action and index-state fields. A null model returns null.
        /// </summary>
        public static NIELogGlobalIndexDataContract TransformToGlobalIndex(NIELogModel model)
        {
            // Like the update method, this stays null unless a model is passed.
            NIELogGlobalIndexDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new NIELogGlobalIndexDataContract();
                // InternalUID is again copied without a check, so every index entry carries it
                // even when all other fields are empty.
                dataContract.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.NIEId != null && model.NIEId.HasValue)
                    dataContract.NIEId = model.NIEId.Value.Value;
                if (model.NIEClassName != null && model.NIEClassName.HasValue)
                    dataContract.NIEClassName = model.NIEClassName.Value;
                if (model.NIEEntityUniqueCode != null && model.NIEEntityUniqueCode.HasValue)
                    dataContract.NIEEntityUniqueCode = model.NIEEntityUniqueCode.Value;
                if (model.Action != null && model.Action.HasValue)
                    dataContract.Action = model.Action.Value.Value;
                // Action and IndexState are the only enum fields carried, so ActionResult, times,
                // culture and visibility never reach the index contract.
                if (model.IndexState != null && model.IndexState.HasValue)
                    dataContract.IndexState = model.IndexState.Value.Value;
            }
            return dataContract;
        }

        public static CustomListDataContract<NIELogGlobalIndexDataContract> TransformToGlobalIndex(NodeBase<NIELogModelValueNode> models)
        {
            CustomListDataContract<NIELogGlobalIndexDataContract> dataContractList = null;
            // Same empty and null handling as the update overload: null comes back instead of an
            // empty list.
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<NIELogGlobalIndexDataContract>();
                dataContractList.Items = new CustomList<NIELogGlobalIndexDataContract>();
                // Each child maps to exactly one item, so the item count always equals the number
                // of direct children, null entries included.
                foreach (NIELogModelValueNode model in models.ChildNodes)
                    dataContractList.Items.Add(TransformToGlobalIndex(model.Value));
            }
            // The list is freshly built on each call and never shares items with an earlier
            // result.
            return dataContractList;
        }
    }
}
