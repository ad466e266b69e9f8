/*
 * Maps questionnaire document item data contracts from the service layer onto editable MVC models,
 * in both a read shape and an update shape. Each single-item Transform copies every field into the
 * model's Value and then copies it into OriginalValue, so a freshly mapped model starts with no
 * pending edits. Each list Transform merges incoming contracts into an existing tree node
 * collection by InternalUID, calling the matching single-item overload to create or refresh each
 * entry. Signatures are mapped through another Transform overload of this partial class, so the
 * two levels form one recursive mapping path.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Fills the given model from a read contract, or builds a new one when the model is null;
        /// the same instance is returned so callers can pass null and keep the result.
        /// </summary>
        public static QuestionnaireDocumentsItemModel Transform(QuestionnaireDocumentsItemModel model, QuestionnaireDocumentsItemDataContract dc)
        {
            // With a null contract nothing is touched and the incoming model, possibly null, is
            // returned as is.
            if(dc != null)
            {
                if(model == null)
                {
                   model = new QuestionnaireDocumentsItemModel();
                }
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the just-assigned Value resets the field's baseline, so
                // any earlier user edit on this model is discarded and the field reads as
                // unchanged.
                model.Id.OriginalValue = model.Id.Value;
                
                // A null Signatures collection leaves the model's existing signatures and their
                // baseline as they were instead of clearing them.
                if(dc.Signatures != null)
                {
                    model.Signatures.Value = Transform(model.Signatures.Value, dc.Signatures);
                    model.Signatures.OriginalValue = model.Signatures.Value;
                }
                model.BusinessItemLineId.Value = dc.BusinessItemLineId;
                model.BusinessItemLineId.OriginalValue = model.BusinessItemLineId.Value;
                
                model.Question.Value = dc.Question;
                model.Question.OriginalValue = model.Question.Value;
                
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                
                model.DocumentId.Value = dc.DocumentId;
                model.DocumentId.OriginalValue = model.DocumentId.Value;
                
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;
                
                // Likewise a null DivisionIdentifier keeps whatever division the model already
                // held, so this field cannot be cleared through this mapping.
                if(dc.DivisionIdentifier != null)
                {
                    model.DivisionIdentifier.Value = dc.DivisionIdentifier;
                    model.DivisionIdentifier.OriginalValue = model.DivisionIdentifier.Value;
                }
                
                // Audit data is filled only for the read contract; the update overload below sets
                // VersionNumber instead.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Merges a page of read contracts into a node list without removing anything: for existing
        /// A, B and incoming B, C, B is refreshed in place, C is appended and A stays, giving A, B,
        /// C.
        /// </summary>
        public static NodeBase<QuestionnaireDocumentsItemModelValueNode> Transform(NodeBase<QuestionnaireDocumentsItemModelValueNode> list, CustomListDataContract<QuestionnaireDocumentsItemDataContract> dcs)
        {
            // A null or empty contract list returns the list untouched, even when it is null, so
            // the paging flag is not updated in that case.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<QuestionnaireDocumentsItemModelValueNode>();
                }
            
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // The lookup is built from the current nodes before merging, so a match updates
                // the existing model object held by the node rather than replacing the node.
                var currentElements = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                QuestionnaireDocumentsItemModel newValue;
                foreach(var dc in dcs.Items)
                {
                    if(!currentElements.ContainsKey(dc.InternalUID))
                    {
                       newValue = Transform(null, dc);
                       list.AddChildNode(new QuestionnaireDocumentsItemModelValueNode(newValue));
                       // Recording the new model here means a repeated InternalUID later in the
                       // same batch refreshes this entry instead of adding a second node.
                       currentElements.Add(dc.InternalUID, newValue);
                    }
                    else
                    {
                        Transform(currentElements[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same mapping as the read overload but from the update contract, which carries
        /// VersionNumber and does not fill audit fields.
        /// </summary>
        public static QuestionnaireDocumentsItemModel Transform(QuestionnaireDocumentsItemModel model, QuestionnaireDocumentsItemUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                   model = new QuestionnaireDocumentsItemModel();
                }
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                if(dc.Signatures != null)
                {
                    model.Signatures.Value = Transform(model.Signatures.Value, dc.Signatures);
                    model.Signatures.OriginalValue = model.Signatures.Value;
                }
                model.BusinessItemLineId.Value = dc.BusinessItemLineId;
                model.BusinessItemLineId.OriginalValue = model.BusinessItemLineId.Value;
                
                model.Question.Value = dc.Question;
                model.Question.OriginalValue = model.Question.Value;
                
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                
                model.DocumentId.Value = dc.DocumentId;
                model.DocumentId.OriginalValue = model.DocumentId.Value;
                
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;
                
                if(dc.DivisionIdentifier != null)
                {
                    model.DivisionIdentifier.Value = dc.DivisionIdentifier;
                    model.DivisionIdentifier.OriginalValue = model.DivisionIdentifier.Value;
                }
                
                // VersionNumber gets a fresh baseline too, so after mapping the model holds the
                // version it was last synced with.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the read-contract list overload, dispatching each item to the
        /// update-contract Transform.
        /// </summary>
        public static NodeBase<QuestionnaireDocumentsItemModelValueNode> Transform(NodeBase<QuestionnaireDocumentsItemModelValueNode> list, CustomListDataContract<QuestionnaireDocumentsItemUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<QuestionnaireDocumentsItemModelValueNode>();
                }
            
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                var currentElements = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                QuestionnaireDocumentsItemModel newValue;
                foreach(var dc in dcs.Items)
                {
                    if(!currentElements.ContainsKey(dc.InternalUID))
                    {
                       newValue = Transform(null, dc);
                       list.AddChildNode(new QuestionnaireDocumentsItemModelValueNode(newValue));
                       currentElements.Add(dc.InternalUID, newValue);
                    }
                    else
                    {
                        Transform(currentElements[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
    }
}
