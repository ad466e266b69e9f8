/*
 * Copies credit queue resource configuration data contracts, in both the regular and the create
 * variant, into MVC models, either one model or a tree node list of them. The single-item
 * Transform overloads fill each field's Value and then set its OriginalValue to the same value, so
 * the two agree after mapping. The list overloads call those per item, matching existing child
 * nodes by InternalUID to update them in place and appending nodes for ids not seen yet. Only the
 * regular contract path also copies audit data, through ModelAdapterHelper.FillModelAudit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using CreditQueueResourceConfigurationDataContract = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract;
using CreditQueueResourceConfigurationCreateDataContract = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract;
using CreditQueueResourceConfigurationDataContractGenerated = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditQueueResourceConfigurationDataContractGenerated;
using CreditQueueResourceConfigurationCreateDataContractGenerated = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditQueueResourceConfigurationCreateDataContractGenerated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// When dc is null the passed model is returned untouched, possibly null. When model is
        /// null a new one is created; otherwise the given instance is overwritten in place, so any
        /// caller holding a reference sees the update.
        /// </summary>
        public static CreditQueueResourceConfigurationModel Transform(CreditQueueResourceConfigurationModel model, CreditQueueResourceConfigurationDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditQueueResourceConfigurationModel();
                }

                // InternalUID is a plain property with no OriginalValue; the list overloads key on
                // it to find which existing node to update.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value records the incoming value as the
                // baseline, so Value and OriginalValue start out equal for each mapped field.
                model.Id.OriginalValue = model.Id.Value;
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;

                // Nullable fields are copied only when the contract carries a value. A null leaves
                // the model's previous Value and OriginalValue in place, so updating a model that
                // has a MonthPeriod with a contract whose MonthPeriod is null keeps the old
                // MonthPeriod.
                if (dc.MonthPeriod != null)
                {
                    model.MonthPeriod.Value = dc.MonthPeriod;
                    model.MonthPeriod.OriginalValue = model.MonthPeriod.Value;
                }

                if (dc.CreditsToAdd != null)
                {
                    model.CreditsToAdd.Value = dc.CreditsToAdd;
                    model.CreditsToAdd.OriginalValue = model.CreditsToAdd.Value;
                }

                model.PreLoad.Value = dc.PreLoad;
                model.PreLoad.OriginalValue = model.PreLoad.Value;

                if (dc.ExpirationPeriod != null)
                {
                    model.ExpirationPeriod.Value = dc.ExpirationPeriod;
                    model.ExpirationPeriod.OriginalValue = model.ExpirationPeriod.Value;
                }

                // ResourceName is copied with no null check, so a null here does overwrite the
                // model, unlike FallBackCreditQueueName below.
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;

                if (dc.FallBackCreditQueueName != null)
                {
                    model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
                    model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
                }

                model.UnLimited.Value = dc.UnLimited;
                model.UnLimited.OriginalValue = model.UnLimited.Value;

                model.CanGoNegative.Value = dc.CanGoNegative;
                model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;

                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;

                // Audit fields are filled only on this path; the create contract overload has no
                // matching call.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list. Null or empty input returns list unchanged,
        /// which may itself be null; otherwise a missing list is created first.
        /// </summary>
        public static NodeBase<CreditQueueResourceConfigurationModelValueNode> Transform(NodeBase<CreditQueueResourceConfigurationModelValueNode> list, CustomListDataContract<CreditQueueResourceConfigurationDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditQueueResourceConfigurationModelValueNode>();
                }

                // Each call overwrites HasMoreChildNodes, so it reflects only the most recently
                // merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID, so the list must hold unique ids.
                Dictionary<Guid, CreditQueueResourceConfigurationModel> models = list.ToDictionary(keySelector: o => o.Value.InternalUID, elementSelector: o => o.Value);

                foreach (CreditQueueResourceConfigurationDataContract dc in dcs.Items)
                {
                    // An unseen id produces a new node appended at the end, and the id is added to
                    // the index. A repeat later in the same page then updates that model instead
                    // of adding a second node: a page with ids A, B, A yields two nodes, with the
                    // second A's fields applied over the first.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(model: null, dc: dc);
                        list.AddChildNode(new CreditQueueResourceConfigurationModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known ids are updated in place through the single-item Transform,
                        // leaving node order unchanged.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same field-by-field mapping and null-skipping rules as the data contract overload, but
        /// no audit fill.
        /// </summary>
        public static CreditQueueResourceConfigurationModel Transform(CreditQueueResourceConfigurationModel model, CreditQueueResourceConfigurationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditQueueResourceConfigurationModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;

                if (dc.MonthPeriod != null)
                {
                    model.MonthPeriod.Value = dc.MonthPeriod;
                    model.MonthPeriod.OriginalValue = model.MonthPeriod.Value;
                }

                if (dc.CreditsToAdd != null)
                {
                    model.CreditsToAdd.Value = dc.CreditsToAdd;
                    model.CreditsToAdd.OriginalValue = model.CreditsToAdd.Value;
                }

                model.PreLoad.Value = dc.PreLoad;
                model.PreLoad.OriginalValue = model.PreLoad.Value;

                if (dc.ExpirationPeriod != null)
                {
                    model.ExpirationPeriod.Value = dc.ExpirationPeriod;
                    model.ExpirationPeriod.OriginalValue = model.ExpirationPeriod.Value;
                }

                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;

                if (dc.FallBackCreditQueueName != null)
                {
                    model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
                    model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
                }

                model.UnLimited.Value = dc.UnLimited;
                model.UnLimited.OriginalValue = model.UnLimited.Value;

                model.CanGoNegative.Value = dc.CanGoNegative;
                model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;

                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the overload above, for create contracts. It calls the create-contract
        /// single-item Transform, so the merged models receive no audit data.
        /// </summary>
        public static NodeBase<CreditQueueResourceConfigurationModelValueNode> Transform(NodeBase<CreditQueueResourceConfigurationModelValueNode> list, CustomListDataContract<CreditQueueResourceConfigurationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditQueueResourceConfigurationModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CreditQueueResourceConfigurationModel> models = list.ToDictionary(keySelector: o => o.Value.InternalUID, elementSelector: o => o.Value);

                foreach (CreditQueueResourceConfigurationCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(model: null, dc: dc);
                        list.AddChildNode(new CreditQueueResourceConfigurationModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
