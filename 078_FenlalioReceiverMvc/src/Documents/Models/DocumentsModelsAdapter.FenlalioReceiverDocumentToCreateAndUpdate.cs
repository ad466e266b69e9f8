/*
 * Converts document view models, and tree nodes that hold them, into the service layer's create
 * and update data contracts, plus list contracts built from a tree. Each list method enumerates
 * the root's ChildNodes and passes each node's Value to the single-model overload, so list order
 * follows ChildNodes order. The per-model methods copy a property only when its wrapper is
 * non-null and reports HasValue; otherwise the contract keeps its default. Nested file and
 * signature data is handed to this adapter's Transform and TransformToCUDList overloads.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
     public static partial class DocumentsModelsAdapter
    {
        #region Transform
        /// <summary>
        /// Gives null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must check for null before reading Items. Only the nodes in ChildNodes are enumerated
        /// here, and each is converted by the single-model Transform.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverDocumentDataContract> Transform(NodeBase<FenlalioReceiverDocumentModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverDocumentDataContract> listedDtos = null;
            if (models != null && models.HasChildNodes)
            {
                listedDtos = new CustomListDataContract<FenlalioReceiverDocumentDataContract>();
                // Items is created alongside the list contract, so a non-null result always has a
                // usable Items collection, even if every child converts to null.
                listedDtos.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverDocumentDataContract>();
                foreach (FenlalioReceiverDocumentModelValueNode node in models.ChildNodes)
                {
                    listedDtos.Items.Add(Transform(node.Value));
                }
            }
            return listedDtos;
        }

        /// <summary>
        /// A null model gives a null contract. An unset or value-less wrapper leaves the matching
        /// contract field at its default, so the service cannot tell an explicitly empty value from
        /// one that was never supplied.
        /// </summary>
        public static FenlalioReceiverDocumentCreateDataContract TransformToCreate(FenlalioReceiverDocumentModel model)
        {
            FenlalioReceiverDocumentCreateDataContract dto = null;
            if (model != null)
            {
                dto = new FenlalioReceiverDocumentCreateDataContract();
                // InternalUID is copied as is, with no HasValue test, unlike the wrapped
                // properties below.
                if (model != null) dto.InternalUID = model.InternalUID;
                if (model.FileId != null && model.FileId.HasValue) dto.FileId = model.FileId.Value;
                if (model.Name != null && model.Name.HasValue) dto.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dto.Description = model.Description.Value;
                if (model.Type != null && model.Type.HasValue) dto.Type = model.Type.Value;
                if (model.KeyLocation != null && model.KeyLocation.HasValue) dto.KeyLocation = model.KeyLocation.Value;
                // Here two .Value reads are needed: the first unwraps the model wrapper and the
                // second the inner value. HasValue only checks the outer wrapper, so the inner
                // value must be present for these reads to succeed.
                if (model.Size != null && model.Size.HasValue) dto.Size = model.Size.Value.Value;
                if (model.IsSigned != null && model.IsSigned.HasValue) dto.IsSigned = model.IsSigned.Value.Value;
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue) dto.IsEncrypted = model.IsEncrypted.Value.Value;
                if (model.IsQuestionnaire != null && model.IsQuestionnaire.HasValue) dto.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
                if (model.IsCompressed != null && model.IsCompressed.HasValue) dto.IsCompressed = model.IsCompressed.Value.Value;
                if (model.UploadedDateTime != null && model.UploadedDateTime.HasValue) dto.UploadedDateTime = model.UploadedDateTime.Value.Value;
                if (model.Country != null && model.Country.HasValue) dto.Country = model.Country.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dto.CompanyCode = model.CompanyCode.Value;
                if (model.Username != null && model.Username.HasValue) dto.Username = model.Username.Value;
                // The file is converted into its own nested contract rather than copied field by
                // field.
                if (model.File != null && model.File.HasValue) dto.File = Transform(model.File.Value);
                
                // Signatures is tested only for null, not HasValue, and the whole collection goes
                // to TransformToCUDList in one call.
                if (model.Signatures != null)
                    dto.Signatures = TransformToCUDList(model.Signatures);
                // Id is copied into the create contract when it is set, the same as any other
                // wrapped field.
                if (model.Id != null && model.Id.HasValue) dto.Id = model.Id.Value.Value;
            }
            return dto;
        }

        /// <summary>
        /// Follows the same null rule as the list Transform: a null tree or one without children
        /// gives null. Otherwise one create contract is added per child node.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverDocumentCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiverDocumentModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverDocumentCreateDataContract> listedCUDDtos = null;
            if (models != null && models.HasChildNodes)
            {
                listedCUDDtos = new CustomListDataContract<FenlalioReceiverDocumentCreateDataContract>();
                listedCUDDtos.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverDocumentCreateDataContract>();
                foreach (FenlalioReceiverDocumentModelValueNode node in models.ChildNodes)
                {
                    listedCUDDtos.Items.Add(TransformToCreate(node.Value));
                }
            }
            return listedCUDDtos;
        }

        /// <summary>
        /// Copies the same fields as TransformToCreate, in the same way, and also copies
        /// VersionNumber. Any field added to one method must be added to the other to keep the two
        /// contracts in step.
        /// </summary>
        public static FenlalioReceiverDocumentUpdateDataContract TransformToUpdate(FenlalioReceiverDocumentModel model)
        {
            FenlalioReceiverDocumentUpdateDataContract dto = null;
            if (model != null)
            {
                dto = new FenlalioReceiverDocumentUpdateDataContract();
                if (model != null) dto.InternalUID = model.InternalUID;
                if (model.FileId != null && model.FileId.HasValue) dto.FileId = model.FileId.Value;
                if (model.Name != null && model.Name.HasValue) dto.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dto.Description = model.Description.Value;
                if (model.Type != null && model.Type.HasValue) dto.Type = model.Type.Value;
                if (model.KeyLocation != null && model.KeyLocation.HasValue) dto.KeyLocation = model.KeyLocation.Value;
                if (model.Size != null && model.Size.HasValue) dto.Size = model.Size.Value.Value;
                if (model.IsSigned != null && model.IsSigned.HasValue) dto.IsSigned = model.IsSigned.Value.Value;
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue) dto.IsEncrypted = model.IsEncrypted.Value.Value;
                if (model.IsQuestionnaire != null && model.IsQuestionnaire.HasValue) dto.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
                if (model.IsCompressed != null && model.IsCompressed.HasValue) dto.IsCompressed = model.IsCompressed.Value.Value;
                if (model.UploadedDateTime != null && model.UploadedDateTime.HasValue) dto.UploadedDateTime = model.UploadedDateTime.Value.Value;
                if (model.Country != null && model.Country.HasValue) dto.Country = model.Country.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dto.CompanyCode = model.CompanyCode.Value;
                if (model.Username != null && model.Username.HasValue) dto.Username = model.Username.Value;
                if (model.File != null && model.File.HasValue) dto.File = Transform(model.File.Value);
                
                if (model.Signatures != null)
                    dto.Signatures = TransformToCUDList(model.Signatures);
                if (model.Id != null && model.Id.HasValue) dto.Id = model.Id.Value.Value;
                // VersionNumber is copied only for updates. For example, a wrapper holding 3 sets
                // dto.VersionNumber to 3, while an unset wrapper leaves the contract default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dto.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dto;
        }
        
         /// <summary>
         /// Builds one update contract per child node by calling TransformToUpdate. A null tree or
         /// a childless one gives null rather than an empty list.
         /// </summary>
         public static CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiverDocumentModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract> listedCUDDtos = null;
            if (models != null && models.HasChildNodes)
            {
                listedCUDDtos = new CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract>();
                listedCUDDtos.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverDocumentUpdateDataContract>();
                foreach (FenlalioReceiverDocumentModelValueNode node in models.ChildNodes)
                {
                    listedCUDDtos.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return listedCUDDtos;
        }
        #endregion Transform

    }
}
