/*
 * Converts document-receiver data between the MVC model, whose fields are wrappers with Value,
 * OriginalValue and HasValue, and the service data contracts, in both directions.
 * TransformToUpdate builds update contracts from one model or from the child nodes of a tree. The
 * Transform overloads fill a model from a read, create or update contract, copying each received
 * Value into OriginalValue so both hold the same data. The list overloads merge a batch of
 * contracts into an existing NodeBase by InternalUID. Nested Document values go through
 * DocumentsModelsAdapter in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models {

    public static partial class VortalreceiverModelsAdapter {
        #region Update contracts

        /// <summary>
        /// Returns null for a null model. Only wrapped fields whose HasValue is true are copied, so
        /// the other contract fields keep their defaults. Id and VersionNumber are unwrapped twice
        /// (.Value.Value), because the wrapped value is itself a nullable type.
        /// </summary>
        public static DocumentReceiverUpdateDataContract TransformToUpdate(DocumentReceiverModel model)
        {
            DocumentReceiverUpdateDataContract dc = null;
   						
            if (model != null)
            {
                dc = new DocumentReceiverUpdateDataContract();   
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.UserCode != null && model.UserCode.HasValue) 
                    dc.UserCode = model.UserCode.Value;        
                if (model.Country != null && model.Country.HasValue) 
                    dc.Country = model.Country.Value;        
                if (model.CompanyCode != null && model.CompanyCode.HasValue) 
                    dc.CompanyCode = model.CompanyCode.Value;        
                if (model.Username != null && model.Username.HasValue) 
                    dc.Username = model.Username.Value;        
                // Document is not copied as is. It is converted into its own contract by the
                // documents adapter.
                if (model.Document != null && model.Document.HasValue)
                    dc.Document = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.Document.Value);    
                if (model.Id != null  && model.Id.HasValue) 
                    dc.Id = model.Id.Value.Value;

                if (model.VersionNumber != null  && model.VersionNumber.HasValue) 
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }



        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Children are
        /// converted in order. A child whose Value is null adds a null item, because
        /// TransformToUpdate returns null for a null model.
        /// </summary>
        public static CustomListDataContract<DocumentReceiverUpdateDataContract> TransformToUpdate(NodeBase<DocumentReceiverModelValueNode> models)
        {
            CustomListDataContract<DocumentReceiverUpdateDataContract> dc = null;
   						
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<DocumentReceiverUpdateDataContract>();
                dc.Items = new CustomList<DocumentReceiverUpdateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dc;
        }

        #endregion

        #region Transform to models

        /// <summary>
        /// Returns model untouched, which may be null, when dc is null. A null model is replaced by
        /// a new one. InternalUID and Id are always overwritten. For the other fields a null
        /// contract field leaves the model's existing Value and OriginalValue as they are.
        /// </summary>
        public static DocumentReceiverModel Transform(DocumentReceiverModel model, DocumentReceiverDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new DocumentReceiverModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;                
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;        
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;        
                    model.Country.OriginalValue = model.Country.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;        
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.Username != null)
                {
                    model.Username.Value = dc.Username;        
                    model.Username.OriginalValue = model.Username.Value;
                }
                if (dc.Document != null)
                {
                    // The model's current Document value is passed together with dc.Document, so
                    // the documents adapter works with the existing nested object rather than only
                    // the contract.
                    model.Document.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.Document.Value, dc.Document);
                    model.Document.OriginalValue = model.Document.Value;
                }
                // Of the single-item Transform overloads here, only the read-contract one calls
                // FillModelAudit. The create and update overloads skip it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the tree and returns it. When dcs is null or empty, list comes
        /// back as passed, even if it is null. Example: the children hold UIDs A and B and dcs
        /// holds B and C. B's model is updated in place, C is appended as a new node, and A stays
        /// unchanged. No node is ever removed.
        /// </summary>
        public static NodeBase<DocumentReceiverModelValueNode> Transform(
            NodeBase<DocumentReceiverModelValueNode> list, CustomListDataContract<DocumentReceiverDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<DocumentReceiverModelValueNode>();

                // The flag is overwritten on every non-empty merge, so it reflects the latest
                // batch rather than earlier ones.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds the lookup from the existing children. ToDictionary throws if two
                // children share an InternalUID, or if a child's Value is null.
                Dictionary<Guid, DocumentReceiverModel> hashList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!hashList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DocumentReceiverModelValueNode(model));
                        // Registering the new model matters when one batch repeats a UID. The
                        // second occurrence then updates the model created from the first instead
                        // of appending a duplicate node.
                        hashList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(hashList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region Document Receiver Create Implementations

        /// <summary>
        /// Matches the read-contract overload except that no audit data is filled. Id and
        /// InternalUID are still always overwritten, while null fields keep the model's existing
        /// values.
        /// </summary>
        public static DocumentReceiverModel Transform(DocumentReceiverModel model, DocumentReceiverCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new DocumentReceiverModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;                
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;        
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;        
                    model.Country.OriginalValue = model.Country.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;        
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.Username != null)
                {
                    model.Username.Value = dc.Username;        
                    model.Username.OriginalValue = model.Username.Value;
                }
                if (dc.Document != null)
                {
                    model.Document.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.Document.Value, dc.Document);
                    model.Document.OriginalValue = model.Document.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Uses the same merge-by-InternalUID logic as the read-contract list overload. Overload
        /// resolution on the create contract type sends each item to the create overload, so merged
        /// models get no audit fill.
        /// </summary>
        public static NodeBase<DocumentReceiverModelValueNode> Transform(
            NodeBase<DocumentReceiverModelValueNode> list, CustomListDataContract<DocumentReceiverCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<DocumentReceiverModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws on duplicate InternalUIDs among the existing children, or on a child with
                // a null Value, just as the read-contract merge does.
                Dictionary<Guid, DocumentReceiverModel> hashList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!hashList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DocumentReceiverModelValueNode(model));
                        hashList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(hashList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region Document Receiver Update Implementations

        /// <summary>
        /// Matches the read-contract overload but also copies VersionNumber and fills no audit
        /// data. A null dc returns model unchanged.
        /// </summary>
        public static DocumentReceiverModel Transform(DocumentReceiverModel model, DocumentReceiverUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new DocumentReceiverModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;                
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;        
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;        
                    model.Country.OriginalValue = model.Country.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;        
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.Username != null)
                {
                    model.Username.Value = dc.Username;        
                    model.Username.OriginalValue = model.Username.Value;
                }
                if (dc.Document != null)
                {
                    model.Document.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.Document.Value, dc.Document);
                    model.Document.OriginalValue = model.Document.Value;
                }
                // VersionNumber is assigned with no null check, unlike UserCode or Document. Its
                // Value and OriginalValue are always replaced, as Id is.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        #endregion
    }
}
