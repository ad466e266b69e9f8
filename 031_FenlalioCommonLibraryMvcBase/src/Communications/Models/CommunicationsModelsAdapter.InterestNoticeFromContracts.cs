/*
 * Converts interest-notice service contracts into MVC models and turns a model tree back into a
 * list of update contracts. The single-contract Transform overloads copy each contract value into
 * a model field and set that field's OriginalValue to the same value, so a freshly loaded field
 * starts with its baseline equal to its current value. The list Transform merges a batch of
 * contracts into a tree node keyed by InternalUID, reusing models already present and appending
 * new ones. TransformToUpdate walks the tree's child nodes and passes each node's model to the
 * single-model TransformToUpdate overload.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region INTERESTNOTICE
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes, so
        /// callers must check for null before reading Items. The items follow the order of
        /// ChildNodes.
        /// </summary>
        public static CustomListDataContract<InterestNoticeUpdateDataContract> TransformToUpdate(NodeBase<InterestNoticeModelValueNode> models)
        {
            CustomListDataContract<InterestNoticeUpdateDataContract> updates = null;
            if(models != null && models.HasChildNodes)
            {
                updates = new CustomListDataContract<InterestNoticeUpdateDataContract>();
                updates.Items = new CustomList<InterestNoticeUpdateDataContract>();

                // The typed foreach casts each child node to InterestNoticeModelValueNode, so a
                // child of any other type throws InvalidCastException here.
                foreach (InterestNoticeModelValueNode cn in models.ChildNodes)
                {
                    updates.Items.Add(TransformToUpdate(cn.Value));
                }
            }

            return updates;
        }

        /// <summary>
        /// Fills the given model in place, or a new one when model is null, and returns it; when dc
        /// is null the model comes back untouched, which is null if null was passed in. Reference
        /// fields are copied only when the contract value is non-null, so a null in the contract
        /// keeps the model's existing value instead of clearing it.
        /// </summary>
        public static InterestNoticeModel Transform(InterestNoticeModel model, InterestNoticeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new InterestNoticeModel();
                // InternalUID is the key the list Transform uses to match contracts to models
                // already in the tree.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // The baseline is reset to the value just loaded, so the field starts out with its
                // baseline equal to its current value.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.ContractIdentifier != null)
                {
                    model.ContractIdentifier.Value = dc.ContractIdentifier;
                    model.ContractIdentifier.OriginalValue = model.ContractIdentifier.Value;
                }
                if (dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.ProcedureProfileName != null)
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                // Copied with no null check, so whatever the contract holds replaces the model's
                // value, unlike the guarded string fields around it.
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if (dc.RequestName != null)
                {
                    model.RequestName.Value = dc.RequestName;
                    model.RequestName.OriginalValue = model.RequestName.Value;
                }
                if (dc.RequestDescription != null)
                {
                    model.RequestDescription.Value = dc.RequestDescription;
                    model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                }
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }
                if (dc.BuyerCompanyCode != null)
                {
                    model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
                    model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
                }
                if (dc.BuyerResponsibleUserCode != null)
                {
                    model.BuyerResponsibleUserCode.Value = dc.BuyerResponsibleUserCode;
                    model.BuyerResponsibleUserCode.OriginalValue = model.BuyerResponsibleUserCode.Value;
                }
                if (dc.MessageBoxRequestAddress != null)
                {
                    model.MessageBoxRequestAddress.Value = dc.MessageBoxRequestAddress;
                    model.MessageBoxRequestAddress.OriginalValue = model.MessageBoxRequestAddress.Value;
                }
                if (dc.RequestMarket != null)
                {
                    model.RequestMarket.Value = dc.RequestMarket;
                    model.RequestMarket.OriginalValue = model.RequestMarket.Value;
                }
                if (dc.ContractNoticeUniqueName != null)
                {
                    model.ContractNoticeUniqueName.Value = dc.ContractNoticeUniqueName;
                    model.ContractNoticeUniqueName.OriginalValue = model.ContractNoticeUniqueName.Value;
                }
                // Audit data is filled after the data fields, and only in this overload; the
                // create-contract overload below does not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges dcs into list by InternalUID and returns the list; when dcs is null or empty the
        /// list is returned as passed, possibly null, and HasMoreChildNodes is not touched.
        /// Example: the list holds A and B and dcs holds B and C, so B is updated in place, C is
        /// appended, and the result is A, B, C.
        /// </summary>
        public static NodeBase<InterestNoticeModelValueNode> Transform(NodeBase<InterestNoticeModelValueNode> list, CustomListDataContract<InterestNoticeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<InterestNoticeModelValueNode>();

                // Taken from the latest batch only, so each merge overwrites the flag that earlier
                // batches set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (InterestNoticeDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes Transform build a new model from the contract.
                        var model = Transform(null, dc);
                        list.AddChildNode(new InterestNoticeModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID in this batch updates this model instead of appending
                        // another node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Transform mutates the stored model in place, so the returned reference
                        // is not needed.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion INTERESTNOTICE


        #region InterestNoticeCreate
        /// <summary>
        /// Uses the same field-by-field mapping as the contract overload above, with the same null
        /// rules and the same baseline reset, but fills no audit data.
        /// </summary>
        public static InterestNoticeModel Transform(InterestNoticeModel model, InterestNoticeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new InterestNoticeModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.ContractIdentifier != null)
                {
                    model.ContractIdentifier.Value = dc.ContractIdentifier;
                    model.ContractIdentifier.OriginalValue = model.ContractIdentifier.Value;
                }
                if (dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.ProcedureProfileName != null)
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if (dc.RequestName != null)
                {
                    model.RequestName.Value = dc.RequestName;
                    model.RequestName.OriginalValue = model.RequestName.Value;
                }
                if (dc.RequestDescription != null)
                {
                    model.RequestDescription.Value = dc.RequestDescription;
                    model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                }
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }
                if (dc.BuyerCompanyCode != null)
                {
                    model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
                    model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
                }
                if (dc.BuyerResponsibleUserCode != null)
                {
                    model.BuyerResponsibleUserCode.Value = dc.BuyerResponsibleUserCode;
                    model.BuyerResponsibleUserCode.OriginalValue = model.BuyerResponsibleUserCode.Value;
                }
                if (dc.MessageBoxRequestAddress != null)
                {
                    model.MessageBoxRequestAddress.Value = dc.MessageBoxRequestAddress;
                    model.MessageBoxRequestAddress.OriginalValue = model.MessageBoxRequestAddress.Value;
                }
                if (dc.RequestMarket != null)
                {
                    model.RequestMarket.Value = dc.RequestMarket;
                    model.RequestMarket.OriginalValue = model.RequestMarket.Value;
                }
                if (dc.ContractNoticeUniqueName != null)
                {
                    model.ContractNoticeUniqueName.Value = dc.ContractNoticeUniqueName;
                    model.ContractNoticeUniqueName.OriginalValue = model.ContractNoticeUniqueName.Value;
                }
            }

            return model;
        }

        #endregion InterestNoticeCreate
    }
}
