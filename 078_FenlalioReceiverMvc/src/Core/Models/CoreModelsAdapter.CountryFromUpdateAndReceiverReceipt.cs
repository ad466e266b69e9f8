/*
 * Converts between service data contracts and MVC models for countries and receiver receipts.
 * Country data flows inward: the list overload merges incoming contracts into an existing tree
 * node by InternalUID, reusing the single-country overload either to build a new model or to
 * refresh an existing one in place. Receipt data flows outward: the list overload walks the child
 * nodes and calls the single-receipt overload on each, which copies only the model fields that are
 * present and hold a value. After loading a country, each field's OriginalValue equals its Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    /// <summary>
    /// Contains all adaptator methods for core entities
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Transforms CountryDataContract into CountryModel.
        /// </summary>
        /// <param name="model">Existing CountryModell to fill in</param>
        /// <param name="dc">Contains CountryDataContract data to be transformed to CountryModel</param>
        /// <returns>Transformed model CountryModel</returns>
        public static CountryModel Transform(CountryModel model, CountryUpdateDataContract dc)
        {
            // A null contract leaves the model untouched, so the model is returned exactly as
            // passed, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CountryModel();
                }
                // Each field's Value is assigned first and then copied into OriginalValue, so the
                // baseline matches the data just received from the service.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Transforms CountryDataContract list into CountryModelValueNode list.
        /// </summary>
        /// <param name="list">Existing CountryModelValueNode list to fill in</param>
        /// <param name="dcs">Contains CountryDataContract list to be transformed to CountryModelValueNode list</param>
        /// <returns>Transformed list NodeBase of CountryModelValueNode</returns>
        public static NodeBase<CountryModelValueNode> Transform(NodeBase<CountryModelValueNode> list, CustomListDataContract<CountryUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                {
                    list = new NodeBase<CountryModelValueNode>();
                }

                // Carries the paging flag over, so the tree knows whether more countries can still
                // be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so that incoming contracts can be
                // matched to them; ToDictionary throws if two existing children share an
                // InternalUID.
                Dictionary<Guid, CountryModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: existing children A and B with incoming B and C refreshes B in
                    // place and appends C. A is kept, because the merge never removes nodes.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = CoreModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CountryModelValueNode(model));
                        // Registering the new model means that a later contract in the same batch
                        // with the same InternalUID updates this model instead of appending a
                        // second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because, with a non-null model, the
                        // single-country overload fills that same instance in place.
                        CoreModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms ReceiverReceiptModel into ReceiverReceiptDataContract.
        /// </summary>
        /// <param name="model">The model to be transformed.</param>
        /// <returns>Data contracts from ReceiverReceiptModel</returns>
        public static ReceiverReceiptDataContract Transform(ReceiverReceiptModel model)
        {
            // A null model yields a null contract.
            ReceiverReceiptDataContract dc = null;
            if (model != null)
            {

                dc = new ReceiverReceiptDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Every field follows the same rule: a missing wrapper or one without a value is
                // skipped, so the contract keeps its default for that field.
                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }
                if (model.CreatedDate != null && model.CreatedDate.HasValue)
                {
                    // The double Value unwraps a nullable held inside the wrapper; HasValue guards
                    // the outer read.
                    dc.CreatedDate = model.CreatedDate.Value.Value;
                }
                if (model.CompanyThatExecute != null && model.CompanyThatExecute.HasValue)
                {
                    dc.CompanyThatExecute = model.CompanyThatExecute.Value;
                }
                if (model.UserThatExecute != null && model.UserThatExecute.HasValue)
                {
                    dc.UserThatExecute = model.UserThatExecute.Value;
                }
                if (model.Documents != null)
                {
                    // Documents have no HasValue check and are converted through the documents
                    // adapter whenever the collection exists.
                    dc.Documents = DocumentsModelsAdapter.TransformToCUDList(model.Documents);
                }
                if (model.NumberOfAttachements != null && model.NumberOfAttachements.HasValue)
                {
                    // Like CreatedDate, this field stores a nullable inside its wrapper, hence the
                    // second Value.
                    dc.NumberOfAttachements = model.NumberOfAttachements.Value.Value;
                }
                if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
                {
                    dc.ProcedureReference = model.ProcedureReference.Value;
                }
                if (model.BuyerCompany != null && model.BuyerCompany.HasValue)
                {
                    dc.BuyerCompany = model.BuyerCompany.Value;
                }
                if (model.BuyerCountry != null && model.BuyerCountry.HasValue)
                {
                    dc.BuyerCountry = model.BuyerCountry.Value;
                }
                if (model.ProviderName != null && model.ProviderName.HasValue)
                {
                    dc.ProviderName = model.ProviderName.Value;
                }
                if (model.GeneratedTimeField != null && model.GeneratedTimeField.HasValue)
                {
                    dc.GeneratedTimeField = model.GeneratedTimeField.Value.Value;
                }
                if (model.TimeStampResponseField != null && model.TimeStampResponseField.HasValue)
                {
                    dc.TimeStampResponseField = model.TimeStampResponseField.Value;
                }
                if (model.HashData != null && model.HashData.HasValue)
                {
                    dc.HashData = model.HashData.Value;
                }
                if (model.ReceiptEvent!=null && model.ReceiptEvent.HasValue)
                {
                    // ReceiptEvent, Scope, DocumentType, IsSigned, Hidden and Id all use the same
                    // nested-nullable unwrapping.
                    dc.ReceiptEvent = model.ReceiptEvent.Value.Value ;
                }
                if (model.Scope != null && model.Scope.HasValue)
                {
                    dc.Scope = model.Scope.Value.Value;
                }
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    dc.DocumentType = model.DocumentType.Value.Value;
                    
                }
                if (model.IsSigned != null && model.IsSigned.HasValue)
                {
                    dc.IsSigned = model.IsSigned.Value.Value;
                   
                }
                if (model.Hidden != null && model.Hidden.HasValue)
                {
                    dc.Hidden = model.Hidden.Value.Value;
                }
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    dc.DocumentReference = model.DocumentReference.Value;
                }
                if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
                {
                    dc.DocumentDescription = model.DocumentDescription.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit fields are filled through ModelHelper only after all other fields have
                // been mapped onto the contract.
                ModelHelper.FillAuditData(dc, model);

            }

            return dc;
        }


        /// <summary>
        /// Transforms ReceiverReceiptModel into ReceiverReceiptDataContract.
        /// </summary>
        /// <param name="models">List of models to be transformed.</param>
        /// <returns>Data contracts from ReceiverReceiptModel</returns>
        public static CustomListDataContract<ReceiverReceiptDataContract> Transform(NodeBase<ReceiverReceiptModelValueNode> models)
        {
            CustomListDataContract<ReceiverReceiptDataContract> dcs = null;

            // A null node or one without children gives null rather than an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ReceiverReceiptDataContract>();
                dcs.Items = new CustomList<ReceiverReceiptDataContract>();

                foreach (var addedReceiverReceiptModel in models.ChildNodes)
                {
                    // Contracts are added in child-node order, and each one goes through the
                    // single-receipt overload with the same skip rules.
                    dcs.Items.Add(Transform(addedReceiverReceiptModel.Value));
                }


            }
            return dcs;
        }
    }
}
