/*
 * Converts document-async MVC models into the three service data contracts for general transfer,
 * creation and update, either one model at a time or as a list built from the child nodes of a
 * tree node. Each single-model method copies a field only when its wrapper exists and reports a
 * value, so absent fields keep whatever the new contract starts with. Each list method passes
 * every child's value to the single-model method of the same name. Only the general transform also
 * fills audit data, and only the update transform carries the version number.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise it builds a fresh contract and copies the
        /// model's fields one by one. For example, a model whose Name wrapper exists but reports
        /// HasValue false leaves output.Name untouched on the new contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract Transform(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAsyncModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract output = null;
            if (null != model)
            {
                // The contract is created only inside the null check, so a null model never yields
                // an empty contract.
                output = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract();
                if (null != model) output.InternalUID = model.InternalUID;
                // The null test comes first, so HasValue is only read on a wrapper that exists;
                // the same guard pattern repeats for every field below.
                if (null != model.Reference && model.Reference.HasValue) output.Reference = model.Reference.Value;
                if (null != model.Name && model.Name.HasValue) output.Name = model.Name.Value;
                // The value is unwrapped twice, because the wrapper's value is itself a wrapped
                // value whose inner value is what the contract stores; DocumentType and Id follow
                // the same double unwrap.
                if (null != model.ProcessingFinished && model.ProcessingFinished.HasValue) output.ProcessingFinished = model.ProcessingFinished.Value.Value;
                // default(string) is null, so this is the same existence test as the other fields,
                // written in a different form.
                if (model.DocumentType != default(string) && model.DocumentType.HasValue) output.DocumentType = model.DocumentType.Value.Value;
                if (null != model.GenerateDate && model.GenerateDate.HasValue) output.GenerateDate = model.GenerateDate.Value;
                if (null != model.ExpirationDate && model.ExpirationDate.HasValue) output.ExpirationDate = model.ExpirationDate.Value;
                if (null != model.OwnerUserCode && model.OwnerUserCode.HasValue) output.OwnerUserCode = model.OwnerUserCode.Value;
                if (null != model.DocumentUniqueIdentifier && model.DocumentUniqueIdentifier.HasValue) output.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                if (null != model.OwnerCompanyCode && model.OwnerCompanyCode.HasValue) output.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                // The generated document is not copied as is: it goes through the Transform
                // overload that matches its value's type, chosen at compile time.
                if (null != model.DocumentGenerated && model.DocumentGenerated.HasValue) output.DocumentGenerated = Transform(model.DocumentGenerated.Value);
                if (null != model.ToDelete && model.ToDelete.HasValue) output.ToDelete = model.ToDelete.Value;
                if (null != model.Id && model.Id.HasValue) output.Id = model.Id.Value.Value;
                if (null != model.MessageAsynchronousDocumentId && model.MessageAsynchronousDocumentId.HasValue) output.MessageAsynchronousDocumentId = model.MessageAsynchronousDocumentId.Value;
                // Runs after every field has been copied and receives both the finished contract
                // and the source model; the create and update methods below never make this call.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(output, model);
            }
            return output;
        }
        /// <summary>
        /// Returns null both when the node is null and when it has no child nodes, so callers get
        /// null rather than an empty list. Otherwise each child's value is converted in enumeration
        /// order, and a child whose value is null adds a null entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAsyncModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract> output = null;
            if (null != models)
            {
                if (models.HasChildNodes)
                {
                    output = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract>();
                    // The Items collection is created before the loop, so a returned list always
                    // has a non-null Items holding one entry per child.
                    output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract>();
                    // If ChildNodes yields a wider element type, foreach casts each child to
                    // DocumentAsyncModelValueNode, and a child of any other type throws
                    // InvalidCastException.
                    foreach (DocumentAsyncModelValueNode item in models.ChildNodes)
                    {
                        output.Items.Add(Transform(item.Value));
                    }
                }
            }
            return output;
        }
        /// <summary>
        /// Copies the same fields as Transform into a create contract under the same null and
        /// HasValue rules, but makes no audit-data call; a null model returns null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract TransformToCreate(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAsyncModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract output = null;
            if (null != model)
            {
                output = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract();
                if (null != model) output.InternalUID = model.InternalUID;
                if (null != model.Reference && model.Reference.HasValue) output.Reference = model.Reference.Value;
                if (null != model.Name && model.Name.HasValue) output.Name = model.Name.Value;
                if (null != model.ProcessingFinished && model.ProcessingFinished.HasValue) output.ProcessingFinished = model.ProcessingFinished.Value.Value;
                if (model.DocumentType != default(string) && model.DocumentType.HasValue) output.DocumentType = model.DocumentType.Value.Value;
                if (null != model.GenerateDate && model.GenerateDate.HasValue) output.GenerateDate = model.GenerateDate.Value;
                if (null != model.ExpirationDate && model.ExpirationDate.HasValue) output.ExpirationDate = model.ExpirationDate.Value;
                if (null != model.OwnerUserCode && model.OwnerUserCode.HasValue) output.OwnerUserCode = model.OwnerUserCode.Value;
                if (null != model.DocumentUniqueIdentifier && model.DocumentUniqueIdentifier.HasValue) output.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                if (null != model.OwnerCompanyCode && model.OwnerCompanyCode.HasValue) output.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                // The nested generated document still goes through Transform, not
                // TransformToCreate, so it arrives as the general contract type produced by that
                // overload.
                if (null != model.DocumentGenerated && model.DocumentGenerated.HasValue) output.DocumentGenerated = Transform(model.DocumentGenerated.Value);
                if (null != model.ToDelete && model.ToDelete.HasValue) output.ToDelete = model.ToDelete.Value;
                if (null != model.Id && model.Id.HasValue) output.Id = model.Id.Value.Value;
                if (null != model.MessageAsynchronousDocumentId && model.MessageAsynchronousDocumentId.HasValue) output.MessageAsynchronousDocumentId = model.MessageAsynchronousDocumentId.Value;
            }
            return output;
        }
        /// <summary>
        /// Mirrors the list Transform: null for a null node or a node without children, otherwise
        /// one TransformToCreate result per child in enumeration order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAsyncModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract> output = null;
            if (null != models)
            {
                if (models.HasChildNodes)
                {
                    output = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract>();
                    output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract>();
                    foreach (DocumentAsyncModelValueNode item in models.ChildNodes)
                    {
                        output.Items.Add(TransformToCreate(item.Value));
                    }
                }
            }
            return output;
        }
        /// <summary>
        /// Copies the same fields as TransformToCreate into an update contract and additionally
        /// carries the version number; like the create path it skips the audit fill, and a null
        /// model returns null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract TransformToUpdate(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAsyncModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract output = null;
            if (null != model)
            {
                output = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract();
                if (null != model) output.InternalUID = model.InternalUID;
                if (null != model.Reference && model.Reference.HasValue) output.Reference = model.Reference.Value;
                if (null != model.Name && model.Name.HasValue) output.Name = model.Name.Value;
                if (null != model.ProcessingFinished && model.ProcessingFinished.HasValue) output.ProcessingFinished = model.ProcessingFinished.Value.Value;
                if (model.DocumentType != default(string) && model.DocumentType.HasValue) output.DocumentType = model.DocumentType.Value.Value;
                if (null != model.GenerateDate && model.GenerateDate.HasValue) output.GenerateDate = model.GenerateDate.Value;
                if (null != model.ExpirationDate && model.ExpirationDate.HasValue) output.ExpirationDate = model.ExpirationDate.Value;
                if (null != model.OwnerUserCode && model.OwnerUserCode.HasValue) output.OwnerUserCode = model.OwnerUserCode.Value;
                if (null != model.DocumentUniqueIdentifier && model.DocumentUniqueIdentifier.HasValue) output.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                if (null != model.OwnerCompanyCode && model.OwnerCompanyCode.HasValue) output.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                // As in the other two single-model methods, the generated document is converted
                // with the Transform overload for its value's type.
                if (null != model.DocumentGenerated && model.DocumentGenerated.HasValue) output.DocumentGenerated = Transform(model.DocumentGenerated.Value);
                if (null != model.ToDelete && model.ToDelete.HasValue) output.ToDelete = model.ToDelete.Value;
                if (null != model.Id && model.Id.HasValue) output.Id = model.Id.Value.Value;
                if (null != model.MessageAsynchronousDocumentId && model.MessageAsynchronousDocumentId.HasValue) output.MessageAsynchronousDocumentId = model.MessageAsynchronousDocumentId.Value;
                // VersionNumber is unwrapped twice like Id, and only this update path copies it;
                // when its wrapper is missing or reports no value, the update contract keeps its
                // own starting value.
                if (null != model.VersionNumber && model.VersionNumber.HasValue) output.VersionNumber = model.VersionNumber.Value.Value;
            }
            return output;
        }
        /// <summary>
        /// Mirrors the other list methods: null for a null node or one without children, otherwise
        /// one TransformToUpdate result per child, so each update entry includes its version number
        /// when present.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAsyncModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract> output = null;
            if (null != models)
            {
                if (models.HasChildNodes)
                {
                    output = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract>();
                    output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract>();
                    foreach (DocumentAsyncModelValueNode item in models.ChildNodes)
                    {
                        output.Items.Add(TransformToUpdate(item.Value));
                    }
                }
            }
            return output;
        }
    }
}
