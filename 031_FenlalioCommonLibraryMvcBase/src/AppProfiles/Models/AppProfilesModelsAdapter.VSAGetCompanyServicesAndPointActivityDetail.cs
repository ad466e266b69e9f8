/*
 * Converts AppProfiles service data contracts to MVC models and back. Company-services query rows
 * come in from the service as tracked models, with each field's Value and OriginalValue set
 * together. Lists of these rows are merged into a tree node keyed by InternalUID, so a repeated
 * load updates existing entries instead of adding duplicates. Point-activity detail models go the
 * other way, into update and create contracts, and only fields that hold a value are copied. The
 * list overloads call the single-item overloads, so each direction's field mapping lives in one
 * method.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Copies one result-set contract into a model, creating the model when none is passed. A
        /// null dc returns the passed model unchanged, which may itself be null.
        /// </summary>
        public static VSAGetCompanyServicesQueryResultSetModel Transform(VSAGetCompanyServicesQueryResultSetModel model, VSAGetCompanyServicesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new VSAGetCompanyServicesQueryResultSetModel();

                // InternalUID is the key the list overload uses to match this model against later
                // contracts for the same row.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // Each OriginalValue is set right after its Value from the same source, so after
                // the call both hold the loaded contract value.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Marketplace.Value = dc.Marketplace;
                model.Marketplace.OriginalValue = model.Marketplace.Value;
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
            }
            return model;
        }

        public static NodeBase<VSAGetCompanyServicesQueryResultSetModelValueNode> Transform(NodeBase<VSAGetCompanyServicesQueryResultSetModelValueNode> list, CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> dcs)
        {
            // A null or empty dcs returns list as given: a null list stays null and
            // HasMoreChildNodes is left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<VSAGetCompanyServicesQueryResultSetModelValueNode>();

                // The service's paging flag overwrites whatever the node held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lookup of the models already in the tree by InternalUID. ToDictionary throws if
                // two existing children share an InternalUID, so the tree must hold unique keys.
                var cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                VSAGetCompanyServicesQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and dcs brings B and C. B's existing model
                    // is updated in place and C is appended as a new node. A is kept, because
                    // nothing is removed.
                    if (!cache.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new VSAGetCompanyServicesQueryResultSetModelValueNode(model));
                        // Recording the new model here means a second contract with the same
                        // InternalUID in this batch updates this model instead of adding another
                        // node.
                        cache.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(cache[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the update contract from a model; a null model gives null. A field whose wrapper
        /// is null or has no value keeps the contract's default.
        /// </summary>
        public static PointActivityDetailDataContract Transform(PointActivityDetailModel model)
        {
            PointActivityDetailDataContract dc = null;
            if (model != null)
           {
                dc = new PointActivityDetailDataContract();
                if(model != null)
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

            // Audit data is filled last, after every field has been mapped. Only this update path
            // calls it; TransformToCreate does not.
            ModelHelper.FillAuditData(dc, model); 
            }
            return dc;
        }

        /// <summary>
        /// A null node or a node with no children gives null rather than an empty list. Otherwise
        /// each child's model is converted in order through the single-model overload.
        /// </summary>
        public static CustomListDataContract<PointActivityDetailDataContract> Transform(NodeBase<PointActivityDetailModelValueNode> models)
        {
            CustomListDataContract<PointActivityDetailDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PointActivityDetailDataContract>();
                dcs.Items = new CustomList<PointActivityDetailDataContract>();

                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Uses the same field mapping as the update overload but produces a create contract and
        /// adds no audit data. A change to a mapped field has to be made in both methods.
        /// </summary>
        public static PointActivityDetailCreateDataContract TransformToCreate(PointActivityDetailModel model)
        {
            PointActivityDetailCreateDataContract dc = null;
            if (model != null)
           {
                dc = new PointActivityDetailCreateDataContract();
                if(model != null)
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

            }
            // Null when no model was given; otherwise only fields with values were set.
            return dc;
        }

        #endregion
    }
}
