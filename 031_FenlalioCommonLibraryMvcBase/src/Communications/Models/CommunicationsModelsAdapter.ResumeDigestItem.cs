/*
 * Converts resume digest item models into service data contracts. A model can arrive alone or as a
 * tree node of value nodes, and it can become a general contract, a create contract or an update
 * contract. Each single-model method copies a field only when the model's wrapper for it is
 * non-null and reports HasValue, so unset fields keep whatever default the contract type gives
 * them. Each list method walks the node's child nodes in order and passes each child's Value to
 * the single-model method of the same kind. Only the general conversion calls
 * ModelHelper.FillAuditData, and only the update conversion carries VersionNumber.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Data transformation class
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {

 		/// <summary>
 		/// Builds the general contract from one model, or returns null when the model is null.
 		/// Fields go over one by one, and the audit data is filled in last.
 		/// </summary>
 		public static ResumeDigestItemDataContract Transform(ResumeDigestItemModel model)
        {
            ResumeDigestItemDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ResumeDigestItemDataContract();

				if (model != null)
				{
				    // InternalUID is copied as it stands, without the wrapper test that every
				    // other field goes through.
				    dataContract.InternalUID = model.InternalUID;
				}
                // A field is copied only when its wrapper exists and reports HasValue. For
                // example, a model whose ManagingAuthorityName wrapper is null, or present with
                // HasValue false, leaves the contract's ManagingAuthorityName untouched.
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
                    dataContract.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }
                if (model.ManagingAuthorityName != null && model.ManagingAuthorityName.HasValue)
                {
                    dataContract.ManagingAuthorityName = model.ManagingAuthorityName.Value;
                }
                if (model.ProcedureType != null && model.ProcedureType.HasValue)
                {
                    dataContract.ProcedureType = model.ProcedureType.Value;
                }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    dataContract.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    dataContract.RequestReference = model.RequestReference.Value;
                }
                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                {
                    dataContract.RequestDescription = model.RequestDescription.Value;
                }
                if (model.FullLocation != null && model.FullLocation.HasValue)
                {
                    dataContract.FullLocation = model.FullLocation.Value;
                }
                if (model.PublishingDate != null && model.PublishingDate.HasValue)
                {
                    // The dates and Id take Value twice: once to read the wrapper and once more to
                    // unwrap the value it holds before assigning it to the contract.
                    dataContract.PublishingDate = model.PublishingDate.Value.Value;
                }
                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                    dataContract.ExpirationDate = model.ExpirationDate.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                // The audit fields come from the model only in this conversion. The create and
                // update conversions below return their contracts without this call.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }
        
        /// <summary>
        /// Turns a tree node of value nodes into a list contract of general contracts, one item per
        /// child node.
        /// </summary>
        public static CustomListDataContract<ResumeDigestItemDataContract> Transform(NodeBase<ResumeDigestItemModelValueNode> models)
        {
            CustomListDataContract<ResumeDigestItemDataContract> dataContract = null;
            // A null node or one with no child nodes gives null, not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<ResumeDigestItemDataContract>();
                // Items has to be set here before the loop below adds to it.
                dataContract.Items = new CustomList<ResumeDigestItemDataContract>();

                // The foreach casts each child node to ResumeDigestItemModelValueNode, so a child
                // of any other type throws InvalidCastException at runtime.
                foreach (ResumeDigestItemModelValueNode model in models.ChildNodes)
                {
                    // Items keep the order of ChildNodes. A child whose Value is null makes
                    // Transform return null, and that null is what is passed to Add. For example,
                    // three children give three items, in the same order.
                    dataContract.Items.Add(Transform(model.Value));
                }
            }

            return dataContract;
        }






        /// <summary>
        /// Copies the same fields as Transform under the same HasValue rules, but into the create
        /// contract and without filling audit data.
        /// </summary>
        public static ResumeDigestItemCreateDataContract TransformToCreate(ResumeDigestItemModel model)
        {
            ResumeDigestItemCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ResumeDigestItemCreateDataContract();

				if (model != null)
				{
				    dataContract.InternalUID = model.InternalUID;
				}
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
                    dataContract.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }
                if (model.ManagingAuthorityName != null && model.ManagingAuthorityName.HasValue)
                {
                    dataContract.ManagingAuthorityName = model.ManagingAuthorityName.Value;
                }
                if (model.ProcedureType != null && model.ProcedureType.HasValue)
                {
                    dataContract.ProcedureType = model.ProcedureType.Value;
                }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    dataContract.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    dataContract.RequestReference = model.RequestReference.Value;
                }
                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                {
                    dataContract.RequestDescription = model.RequestDescription.Value;
                }
                if (model.FullLocation != null && model.FullLocation.HasValue)
                {
                    dataContract.FullLocation = model.FullLocation.Value;
                }
                if (model.PublishingDate != null && model.PublishingDate.HasValue)
                {
                    dataContract.PublishingDate = model.PublishingDate.Value.Value;
                }
                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                    dataContract.ExpirationDate = model.ExpirationDate.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

            }

            // The result is null only when the model is null.
            return dataContract;
        }
        
        /// <summary>
        /// Builds a list of create contracts from the node's children. Like the general list
        /// conversion, it returns null instead of an empty list when the node is null or childless.
        /// </summary>
        public static CustomListDataContract<ResumeDigestItemCreateDataContract> TransformToCreate(NodeBase<ResumeDigestItemModelValueNode> models)
        {
            CustomListDataContract<ResumeDigestItemCreateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<ResumeDigestItemCreateDataContract>();
                dataContract.Items = new CustomList<ResumeDigestItemCreateDataContract>();

                foreach (ResumeDigestItemModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model TransformToCreate, so a
                    // null Value reaches Add as null.
                    dataContract.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Fills the update contract with the same fields as the create conversion, plus
        /// VersionNumber, and returns null for a null model. No audit data is copied here either.
        /// </summary>
        public static ResumeDigestItemUpdateDataContract TransformToUpdate(ResumeDigestItemModel model)
        {
            ResumeDigestItemUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ResumeDigestItemUpdateDataContract();

				if (model != null)
				{
				    dataContract.InternalUID = model.InternalUID;
				}
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
                    dataContract.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }
                if (model.ManagingAuthorityName != null && model.ManagingAuthorityName.HasValue)
                {
                    dataContract.ManagingAuthorityName = model.ManagingAuthorityName.Value;
                }
                if (model.ProcedureType != null && model.ProcedureType.HasValue)
                {
                    dataContract.ProcedureType = model.ProcedureType.Value;
                }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    dataContract.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    dataContract.RequestReference = model.RequestReference.Value;
                }
                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                {
                    dataContract.RequestDescription = model.RequestDescription.Value;
                }
                if (model.FullLocation != null && model.FullLocation.HasValue)
                {
                    dataContract.FullLocation = model.FullLocation.Value;
                }
                if (model.PublishingDate != null && model.PublishingDate.HasValue)
                {
                    dataContract.PublishingDate = model.PublishingDate.Value.Value;
                }
                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                    dataContract.ExpirationDate = model.ExpirationDate.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only in this conversion and follows the same wrapper and
                // double-Value rules as the dates.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dataContract;
        }
        
        /// <summary>
        /// Builds a list of update contracts from the node's children. It returns null when there
        /// are no children to convert.
        /// </summary>
        public static CustomListDataContract<ResumeDigestItemUpdateDataContract> TransformToUpdate(NodeBase<ResumeDigestItemModelValueNode> models)
        {
            CustomListDataContract<ResumeDigestItemUpdateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<ResumeDigestItemUpdateDataContract>();
                dataContract.Items = new CustomList<ResumeDigestItemUpdateDataContract>();

                foreach (ResumeDigestItemModelValueNode model in models.ChildNodes)
                {
                    // Each item comes from the single-model TransformToUpdate, so every item
                    // carries the VersionNumber of its own model when that model's wrapper has a
                    // value.
                    dataContract.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dataContract;
        }

    }
}
