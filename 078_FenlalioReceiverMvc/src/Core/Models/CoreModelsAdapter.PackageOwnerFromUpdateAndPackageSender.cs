using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        
        #region FenlalioReceiverPackageOwnerModel

        /// <summary>
        /// Transforms the received FenlalioReceiverPackageOwnerUpdateDataContract to the referenced FenlalioReceiverPackageOwnerModel.
        /// </summary>
        /// <param name="dc">An instance of the FenlalioReceiverPackageOwnerUpdateDataContract that contains all the information necessary to build a 
        /// new FenlalioReceiverPackageOwnerModel.</param>
        /// <param name="model">The FenlalioReceiverPackageOwnerModel to be created.</param> 
        /// <returns>Returns the FenlalioReceiverPackageOwnerModel that was created based on the data contract passed.</returns>
        public static FenlalioReceiverPackageOwnerModel Transform(FenlalioReceiverPackageOwnerModel model, FenlalioReceiverPackageOwnerUpdateDataContract dc)
        {
            // A null contract returns the model argument untouched, including null, so no empty
            // model is created for missing data.
            if (dc != null)
            {
                // Passing null creates a new model; passing an existing one overwrites its fields
                // in place and returns the same instance.
                if (model == null) model = new FenlalioReceiverPackageOwnerModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the freshly loaded value marks each field as unchanged,
                // so the model starts clean and only later user edits count as changes.
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                // VersionNumber is carried only by the update contract; the create overload leaves
                // it untouched, so a model filled from a create contract keeps whatever version it
                // already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the received FenlalioReceiverPackageOwnerUpdateDataContract instances in the CustomListDataContract in a node of FenlalioReceiverPackageOwnerModels.
        /// </summary>
        /// <param name="dcs">An instance of the FenlalioReceiverPackageOwnerUpdateDataContract that contains all the information necessary to build a 
        /// new FenlalioReceiverPackageOwnerModel.</param>
        /// <param name="list">The node of the all FenlalioReceiverPackageOwnerModels to be created.</param> 
        /// <returns>Returns the node of FenlalioReceiverPackageOwnerModels that was created based on the data contract passed.</returns>
        public static NodeBase<FenlalioReceiverPackageOwnerModelValueNode> Transform(NodeBase<FenlalioReceiverPackageOwnerModelValueNode> list, 
            CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, which may be
            // null; callers get a new node only when there is at least one contract.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<FenlalioReceiverPackageOwnerModelValueNode>();
                // The paging flag is copied on every call, so merging a later page overwrites the
                // flag set by an earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed by InternalUID, so nodes already in the tree are updated in
                // place and only unseen contracts become new child nodes; ToDictionary throws if
                // the existing tree already holds two nodes with the same InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var entry in dcs.Items)
                {
                    if (!dic.ContainsKey(entry.InternalUID))
                    {
                        var value = Transform(null, entry);
                        list.AddChildNode(new FenlalioReceiverPackageOwnerModelValueNode(value));
                        // Recording the new entry stops a later contract with the same InternalUID
                        // in this batch from adding a second node; that later contract overwrites
                        // the first one's values instead.
                        dic.Add(entry.InternalUID, value);
                    }
                    else Transform(dic[entry.InternalUID], entry);
                }
            }

            return list;
        }

        #endregion

        #region FenlalioReceiverPackageOwnerModel
        
        /// <summary>
        /// Transforms the received FenlalioReceiverPackageOwnerCreateDataContract to the referenced FenlalioReceiverPackageOwnerModel.
        /// </summary>
        /// <param name="dc">An instance of the FenlalioReceiverPackageOwnerCreateDataContract that contains all the information necessary to build a 
        /// new FenlalioReceiverPackageOwnerModel.</param>
        /// <param name="model">The FenlalioReceiverPackageOwnerModel to be created.</param> 
        /// <returns>Returns the FenlalioReceiverPackageOwnerModel that was created based on the data contract passed.</returns>
        public static FenlalioReceiverPackageOwnerModel Transform(FenlalioReceiverPackageOwnerModel model, FenlalioReceiverPackageOwnerCreateDataContract dc)
        {
            // A null contract leaves the model argument as it was, including null.
            if (dc != null)
            {
                if (model == null) model = new FenlalioReceiverPackageOwnerModel();

                // The create contract supplies no VersionNumber, so that field is left as the
                // model had it.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
            }

            return model;
        }
        
        /// <summary>
        /// Transforms the received FenlalioReceiverPackageOwnerCreateDataContract instances in the CustomListDataContract in a node of FenlalioReceiverPackageOwnerModels.
        /// </summary>
        /// <param name="dcs">An instance of the FenlalioReceiverPackageOwnerCreateDataContract that contains all the information necessary to build a 
        /// new FenlalioReceiverPackageOwnerModel.</param>
        /// <param name="list">The node of the all FenlalioReceiverPackageOwnerModels to be created.</param> 
        /// <returns>Returns the node of FenlalioReceiverPackageOwnerModels that was created based on the data contract passed.</returns>
        public static NodeBase<FenlalioReceiverPackageOwnerModelValueNode> Transform(NodeBase<FenlalioReceiverPackageOwnerModelValueNode> list, 
            CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, even when it is
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<FenlalioReceiverPackageOwnerModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge rule as the update-contract list: keyed by InternalUID, existing
                // nodes are refreshed, new ones appended, duplicates within the batch collapse
                // into one node.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
                foreach (var entry in dcs.Items)
                {
                    if (!dic.ContainsKey(entry.InternalUID))
                    {
                        var value = Transform(null, entry);
                        list.AddChildNode(new FenlalioReceiverPackageOwnerModelValueNode(value));
                        dic.Add(entry.InternalUID, value);
                    }
                    else Transform(dic[entry.InternalUID], entry);
                }
            }

            return list;
        }
        #endregion

        #region FenlalioReceiverPackageSenderModel

        /// <summary>
        /// Transforms the referenced FenlalioReceiverPackageSenderModel to a FenlalioReceiverPackageSenderDataContract.
        /// </summary>
        /// <param name="model">The FenlalioReceiverPackageSenderModel to be transformed in data contract.</param> 
        /// <returns>Returns the data contract.</returns>
        public static FenlalioReceiverPackageSenderDataContract Transform(FenlalioReceiverPackageSenderModel model)
        {
            // Stays null for a null model, so callers must handle a null result.
            FenlalioReceiverPackageSenderDataContract dc = null;
            if (model != null)
            {
                dc = new FenlalioReceiverPackageSenderDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // Only fields that are present and have a value are copied; any other field keeps
                // the contract's default, so an unset model field cannot be told apart from a
                // default value.
                if (model.PartyExternalId != null && model.PartyExternalId.HasValue)
                    dc.PartyExternalId = model.PartyExternalId.Value;
                if (model.PartyExternalIdType != null && model.PartyExternalIdType.HasValue)
                    dc.PartyExternalIdType = model.PartyExternalIdType.Value;
                if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
                    dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                if (model.PartyName != null && model.PartyName.HasValue)
                    dc.PartyName = model.PartyName.Value;
                if (model.PartyCountry != null && model.PartyCountry.HasValue)
                    dc.PartyCountry = model.PartyCountry.Value;
                if (model.SenderUserCode != null && model.SenderUserCode.HasValue)
                    dc.SenderUserCode = model.SenderUserCode.Value;
                if (model.SenderEmail != null && model.SenderEmail.HasValue)
                    dc.SenderEmail = model.SenderEmail.Value;
                // Id is nullable inside its wrapper, hence the second Value; HasValue is checked
                // first so the inner value is expected to be present.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                
                // Only this plain contract receives audit data; the create and update contracts
                // built below never call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        /// <summary>
        /// Transforms the FenlalioReceiverPackageSenderModels in the node into a CustomListDataContract of FenlalioReceiverPackageSenderDataContracts.
        /// </summary>
        /// <param name="models">The node of the all FenlalioReceiverPackageSenderModels to be transformed in data contract.</param> 
        /// <returns>Returns the list of data contracts.</returns>
        public static CustomListDataContract<FenlalioReceiverPackageSenderDataContract> Transform(
            NodeBase<FenlalioReceiverPackageSenderModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverPackageSenderDataContract> list = null;
            // A node with no children yields null rather than an empty list, so callers must treat
            // null and empty the same way.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<FenlalioReceiverPackageSenderDataContract>();
                list.Items = new CustomList<FenlalioReceiverPackageSenderDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Items keep the node's child order, one contract per child.
                    list.Items.Add(Transform(item.Value));
                }
            }

            return list;
        }
        
        /// <summary>
        /// Transforms the referenced FenlalioReceiverPackageSenderModel to a FenlalioReceiverPackageSenderUpdateDataContract.
        /// </summary>
        /// <param name="model">The FenlalioReceiverPackageSenderModel to be transformed in data contract.</param> 
        /// <returns>Returns the data contract.</returns>
        public static FenlalioReceiverPackageSenderUpdateDataContract TransformToUpdate(FenlalioReceiverPackageSenderModel model)
        {
            // Stays null for a null model.
            FenlalioReceiverPackageSenderUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new FenlalioReceiverPackageSenderUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.PartyExternalId != null && model.PartyExternalId.HasValue)
                    dc.PartyExternalId = model.PartyExternalId.Value;
                if (model.PartyExternalIdType != null && model.PartyExternalIdType.HasValue)
                    dc.PartyExternalIdType = model.PartyExternalIdType.Value;
                if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
                    dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                if (model.PartyName != null && model.PartyName.HasValue)
                    dc.PartyName = model.PartyName.Value;
                if (model.PartyCountry != null && model.PartyCountry.HasValue)
                    dc.PartyCountry = model.PartyCountry.Value;
                if (model.SenderUserCode != null && model.SenderUserCode.HasValue)
                    dc.SenderUserCode = model.SenderUserCode.Value;
                if (model.SenderEmail != null && model.SenderEmail.HasValue)
                    dc.SenderEmail = model.SenderEmail.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // Only the update contract carries VersionNumber; the model's version is sent back
                // unchanged.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }
        /// <summary>
        /// Transforms the FenlalioReceiverPackageSenderModels in the node into a CustomListDataContract of FenlalioReceiverPackageSenderUpdateDataContracts.
        /// </summary>
        /// <param name="models">The node of the all FenlalioReceiverPackageSenderModels to be transformed in data contract.</param> 
        /// <returns>Returns the list of data contracts.</returns>
        public static CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract> TransformToUpdate(
            NodeBase<FenlalioReceiverPackageSenderModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract> list = null;
            // A node with no children yields null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract>();
                list.Items = new CustomList<FenlalioReceiverPackageSenderUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each child becomes one update contract, in the node's child order.
                    list.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return list;
        }
        
        /// <summary>
        /// Transforms the referenced FenlalioReceiverPackageSenderModel to a FenlalioReceiverPackageSenderCreateDataContract.
        /// </summary>
        /// <param name="model">The FenlalioReceiverPackageSenderModel to be transformed in data contract.</param> 
        /// <returns>Returns the data contract.</returns>
        public static FenlalioReceiverPackageSenderCreateDataContract TransformToCreate(FenlalioReceiverPackageSenderModel model)
        {
            // Stays null for a null model; no VersionNumber and no audit data are set on a create
            // contract.
            FenlalioReceiverPackageSenderCreateDataContract dc = null;
            if (model != null)
            {
                dc = new FenlalioReceiverPackageSenderCreateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.PartyExternalId != null && model.PartyExternalId.HasValue)
                    dc.PartyExternalId = model.PartyExternalId.Value;
                if (model.PartyExternalIdType != null && model.PartyExternalIdType.HasValue)
                    dc.PartyExternalIdType = model.PartyExternalIdType.Value;
                if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
                    dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                if (model.PartyName != null && model.PartyName.HasValue)
                    dc.PartyName = model.PartyName.Value;
                if (model.PartyCountry != null && model.PartyCountry.HasValue)
                    dc.PartyCountry = model.PartyCountry.Value;
                if (model.SenderUserCode != null && model.SenderUserCode.HasValue)
                    dc.SenderUserCode = model.SenderUserCode.Value;
                if (model.SenderEmail != null && model.SenderEmail.HasValue)
                    dc.SenderEmail = model.SenderEmail.Value;
                // Id is copied when present, so a create contract may carry an Id the model
                // already holds.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }
        #endregion
        
    }
}
