/*
 * Converts point-activity detail data contracts into models, either one at a time or merged into a
 * node tree keyed by InternalUID, and turns a balance-point query result model back into a data
 * contract. The single-item Transform fills a model, creating one when none is given, and sets
 * each field's OriginalValue to the Value it has just written, so the loaded data becomes the
 * baseline. The tree overload calls that method for each contract: it updates a child whose
 * InternalUID it already holds and appends a new node otherwise. The reverse Transform copies only
 * the model fields that exist and hold a value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns the model that was passed in, or a new one when that is null, after overwriting
        /// it from dc; when dc is null the argument comes back untouched, which can be null.
        /// </summary>
        public static PointActivityDetailModel Transform(PointActivityDetailModel model, PointActivityDetailUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PointActivityDetailModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Writing OriginalValue right after Value makes the field match what was loaded;
                // every copied field below repeats this pair.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;
                model.UsedPoints.Value = dc.UsedPoints;
                model.UsedPoints.OriginalValue = model.UsedPoints.Value;
                // For these optional references a null in the contract leaves the model's current
                // Value and OriginalValue in place instead of clearing them, so reloading a model
                // whose contract has a null CreditsJobMapped keeps the old CreditsJobMapped.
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
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges one batch of contracts into the node tree; a null or empty batch returns list as
        /// given, even when list is null.
        /// </summary>
        public static NodeBase<PointActivityDetailModelValueNode> Transform(NodeBase<PointActivityDetailModelValueNode> list, CustomListDataContract<PointActivityDetailUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PointActivityDetailModelValueNode>();
                }
                // Only the flag from the latest batch is kept, so each merge replaces whatever an
                // earlier batch set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by the InternalUID read through the MVCModelBase
                // cast; ToDictionary throws if two existing children share an InternalUID, so the
                // tree must hold unique ids.
                Dictionary<Guid, PointActivityDetailModel> dictionary = list.ToDictionary(o => ((MVCModelBase)o.Value).InternalUID, o => o.Value);
                foreach (PointActivityDetailUpdateDataContract dc in dcs.Items)
                {
                    // For example, with children A and B already present and a batch of A and C, A
                    // is updated in place and C is appended, which leaves three children with C
                    // last.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        PointActivityDetailModel nmodel = Transform(null, dc);
                        list.AddChildNode(new PointActivityDetailModelValueNode(nmodel));
                        // Registering the new id means a second contract with the same InternalUID
                        // later in this batch updates the node just added instead of creating
                        // another.
                        dictionary.Add(dc.InternalUID, nmodel);
                    }
                    else
                    {
                        // The return value can be ignored because, for a non-null model, the
                        // single-item overload writes into that same instance and returns it.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new contract from the model and returns null when the model is null.
        /// </summary>
        public static GetBalancePointByDefaultConfigurationQueryResultSetDataContract Transform(GetBalancePointByDefaultConfigurationQueryResultSetModel model)
        {
            GetBalancePointByDefaultConfigurationQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetBalancePointByDefaultConfigurationQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A property is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default for that property.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.CreditPoints != null && model.CreditPoints.HasValue)
                {
                    // For these typed fields the wrapper's Value is unwrapped once more through
                    // .Value, whereas CompanyCode, UserCode and the two queue names are assigned
                    // straight from the wrapper's Value.
                    dc.CreditPoints = model.CreditPoints.Value.Value;
                }
                if (model.DebitPoints != null && model.DebitPoints.HasValue)
                {
                    dc.DebitPoints = model.DebitPoints.Value.Value;
                }
                if (model.NotChargedPoints != null && model.NotChargedPoints.HasValue)
                {
                    dc.NotChargedPoints = model.NotChargedPoints.Value.Value;
                }
                if (model.FirstMovement != null && model.FirstMovement.HasValue)
                {
                    dc.FirstMovement = model.FirstMovement.Value.Value;
                }
                if (model.LastMovement != null && model.LastMovement.HasValue)
                {
                    dc.LastMovement = model.LastMovement.Value.Value;
                }
                if (model.BPIsVisible != null && model.BPIsVisible.HasValue)
                {
                    dc.BPIsVisible = model.BPIsVisible.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Balance != null && model.Balance.HasValue)
                {
                    dc.Balance = model.Balance.Value.Value;
                }
                if (model.PreviousBalance != null && model.PreviousBalance.HasValue)
                {
                    dc.PreviousBalance = model.PreviousBalance.Value.Value;
                }
                if (model.CreditQueueName != null && model.CreditQueueName.HasValue)
                {
                    dc.CreditQueueName = model.CreditQueueName.Value;
                }
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                {
                    dc.CreditQueueId = model.CreditQueueId.Value.Value;
                }
                if (model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue)
                {
                    dc.FallBackCreditQueueName = model.FallBackCreditQueueName.Value;
                }
                if (model.CanGoNegative != null && model.CanGoNegative.HasValue)
                {
                    dc.CanGoNegative = model.CanGoNegative.Value.Value;
                }
                if (model.UnLimited != null && model.UnLimited.HasValue)
                {
                    dc.UnLimited = model.UnLimited.Value.Value;
                }
                if (model.IsVisible != null && model.IsVisible.HasValue)
                {
                    dc.IsVisible = model.IsVisible.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is copied under the same presence check, so a model without it
                    // yields a contract with the default version.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
    }
}
