/*
 * Converts PointActivityDetail data between MVC tree models and service data contracts. The list
 * methods walk a node's child nodes and hand each item to a single-item overload, building a
 * contract list for create or update calls. The reverse direction merges returned contracts into
 * an existing node tree keyed by InternalUID, creating missing models and refreshing existing ones
 * in place. Copying from a contract sets both Value and OriginalValue, so a freshly loaded model
 * has a baseline equal to the service state. Null or empty input comes back as null or unchanged
 * instead of raising.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

    public static partial class AppProfilesModelsAdapter
    {
        #region AppProfiles

        #region PointActivityDetail

        #region TransformToCreate
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes, so
        /// callers must handle null; otherwise it builds one create contract per child, in child
        /// order.
        /// </summary>
        public static CustomListDataContract<PointActivityDetailCreateDataContract> TransformToCreate(NodeBase<PointActivityDetailModelValueNode> models)
        {
            CustomListDataContract<PointActivityDetailCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PointActivityDetailCreateDataContract>() { Items = new CustomList<PointActivityDetailCreateDataContract>() };

                foreach (PointActivityDetailModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }
        #endregion TransformToCreate

        #region TransformToUpdate

        /// <summary>
        /// Same shape as TransformToCreate: null for a null or childless node, otherwise one update
        /// contract per child via the single-model overload below, with order preserved.
        /// </summary>
        public static CustomListDataContract<PointActivityDetailUpdateDataContract> TransformToUpdate(NodeBase<PointActivityDetailModelValueNode> models)
        {
            CustomListDataContract<PointActivityDetailUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PointActivityDetailUpdateDataContract>() { Items = new CustomList<PointActivityDetailUpdateDataContract>() };

                foreach (PointActivityDetailModelValueNode model in models.ChildNodes)
                {   
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies a model onto a new update contract field by field. A field is set only when its
        /// wrapper exists and reports HasValue, so any skipped field keeps the contract's default.
        /// Returns null for a null model.
        /// </summary>
        public static PointActivityDetailUpdateDataContract TransformToUpdate(PointActivityDetailModel model)
        {
            PointActivityDetailUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new PointActivityDetailUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                    dc.CreditQueueId = model.CreditQueueId.Value.Value;
                if (model.UsedPoints != null && model.UsedPoints.HasValue)
                    dc.UsedPoints = model.UsedPoints.Value.Value;
                if (model.CreditsJobMapped != null && model.CreditsJobMapped.HasValue)
                    dc.CreditsJobMapped = model.CreditsJobMapped.Value;
                if (model.Period != null && model.Period.HasValue)
                    dc.Period = model.Period.Value;
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.ServiceCode != null && model.ServiceCode.HasValue)
                    dc.ServiceCode = model.ServiceCode.Value;
                if (model.TransactionName != null && model.TransactionName.HasValue)
                    dc.TransactionName = model.TransactionName.Value;
                if (model.TransactionReference != null && model.TransactionReference.HasValue)
                    dc.TransactionReference = model.TransactionReference.Value;
                if (model.ActionName != null && model.ActionName.HasValue)
                    dc.ActionName = model.ActionName.Value;
                if (model.Date != null && model.Date.HasValue)
                    dc.Date = model.Date.Value.Value;
                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                    dc.ExpirationDate = model.ExpirationDate.Value;
                if (model.NotCharged != null && model.NotCharged.HasValue)
                    dc.NotCharged = model.NotCharged.Value.Value;
                if (model.Treated != null && model.Treated.HasValue)
                    dc.Treated = model.Treated.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        #endregion TransformToUpdate


        #region Transform

        /// <summary>
        /// Fills model from dc, creating a model when none is passed; when dc is null the passed
        /// model, possibly null, is returned untouched. Each copied field gets OriginalValue equal
        /// to Value, marking it as unchanged relative to what the service returned.
        /// </summary>
        public static PointActivityDetailModel Transform(PointActivityDetailModel model, PointActivityDetailDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PointActivityDetailModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;
                model.UsedPoints.Value = dc.UsedPoints;
                model.UsedPoints.OriginalValue = model.UsedPoints.Value;
                // CreditsJobMapped, Period, ServiceCode, ActionName and ExpirationDate are copied
                // only when the contract value is non-null. A null from the service therefore
                // leaves the model's previous value and baseline in place rather than clearing
                // them.
                if (dc.CreditsJobMapped != null)
                {
                    model.CreditsJobMapped.Value = dc.CreditsJobMapped;
                    model.CreditsJobMapped.OriginalValue = model.CreditsJobMapped.Value;
                }
                if (dc.Period != null)
                {
                    model.Period.Value = dc.Period;
                    model.Period.OriginalValue = model.Period.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.ServiceCode != null)
                {
                    model.ServiceCode.Value = dc.ServiceCode;
                    model.ServiceCode.OriginalValue = model.ServiceCode.Value;
                }
                model.TransactionName.Value = dc.TransactionName;
                model.TransactionName.OriginalValue = model.TransactionName.Value;
                model.TransactionReference.Value = dc.TransactionReference;
                model.TransactionReference.OriginalValue = model.TransactionReference.Value;
                if (dc.ActionName != null)
                {
                    model.ActionName.Value = dc.ActionName;
                    model.ActionName.OriginalValue = model.ActionName.Value;
                }
                model.Date.Value = dc.Date;
                model.Date.OriginalValue = model.Date.Value;
                if (dc.ExpirationDate != null)
                {
                    model.ExpirationDate.Value = dc.ExpirationDate;
                    model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                }
                model.NotCharged.Value = dc.NotCharged;
                model.NotCharged.OriginalValue = model.NotCharged.Value;
                model.Treated.Value = dc.Treated;
                model.Treated.OriginalValue = model.Treated.Value;

                // Called only after every field has been copied, with the filled model and the
                // same contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node tree. Returns list unchanged, possibly null, when
        /// dcs is null or empty; otherwise it creates the tree if needed. Nodes whose InternalUID
        /// does not appear in dcs are kept, not removed.
        /// </summary>
        public static NodeBase<PointActivityDetailModelValueNode> Transform(NodeBase<PointActivityDetailModelValueNode> list, CustomListDataContract<PointActivityDetailDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PointActivityDetailModelValueNode>();
                }

                // HasMoreChildNodes mirrors the contract list's HasMoreEntities flag, so the tree
                // can signal that more data exists.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing models by InternalUID; ToDictionary throws if two existing
                // nodes share an InternalUID.
                var listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PointActivityDetailModel currentModel;

                foreach (PointActivityDetailDataContract dc in dcs.Items)
                {
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        currentModel = Transform(null, dc);

                        list.AddChildNode(new PointActivityDetailModelValueNode(currentModel));

                        // Registering the new model means a UID repeated later in dcs updates this
                        // model instead of adding a second node. Example: existing A,B and
                        // incoming B,C,C give B updated in place, C added once and then refreshed,
                        // and A kept, for a result of A,B,C.
                        listDictionary.Add(dc.InternalUID, currentModel);
                    }
                    else
                    {
                        // Existing models are updated in place; the return value is not needed
                        // because the node already holds the same reference.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion Transform
        #endregion PointActivityDetail 
        #endregion AppProfiles
    }
}
