/*
 * Maps receiver-receipt service contracts onto MVC receipt models, where each tracked field holds
 * a Value and an OriginalValue. The single-item Transform fills a given or new model field by
 * field, hands Documents to DocumentsModelsAdapter, then fills the audit data. The list Transform
 * merges a page of contracts into a tree node by InternalUID, calling the single-item overload for
 * each one. Existing models are updated in place and unmatched contracts become new child nodes.
 */
using System.Linq;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// A null dc returns model untouched, which may itself be null. Otherwise the model,
        /// created if needed, is changed in place and also returned.
        /// </summary>
        public static ReceiverReceiptModel Transform( ReceiverReceiptModel model, Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptDataContract dc )
        {
            if( dc != null )
            {
                if( model == null )
                {
                    model = new ReceiverReceiptModel();
                }
                
                // InternalUID is a plain property, not a tracked field, and it is the key the list
                // overload matches on.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                
                // Each copy sets OriginalValue equal to Value right away, so the model's baseline
                // is exactly what the contract sent.
                model.Id.OriginalValue = model.Id.Value;
            
                model.Reference.Value = dc.Reference;
                
                model.Reference.OriginalValue = model.Reference.Value;
            
                model.CreatedDate.Value = dc.CreatedDate;
                
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;
            
                model.CompanyThatExecute.Value = dc.CompanyThatExecute;
                
                model.CompanyThatExecute.OriginalValue = model.CompanyThatExecute.Value;
            
                model.UserThatExecute.Value = dc.UserThatExecute;
                
                model.UserThatExecute.OriginalValue = model.UserThatExecute.Value;
            
            // Documents, BuyerCountry, DocumentType, IsSigned and DocumentDescription are copied
            // only when the contract has a value. A null there keeps the model's current value and
            // baseline, while every other field is overwritten even with null.
            if( dc.Documents != null )
            {
                // The current documents value is passed in so the nested adapter can update it
                // rather than start over.
                model.Documents.Value = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.Transform( model.Documents.Value, dc.Documents );
                model.Documents.OriginalValue = model.Documents.Value;
            }
            
            
                model.NumberOfAttachements.Value = dc.NumberOfAttachements;
                
                model.NumberOfAttachements.OriginalValue = model.NumberOfAttachements.Value;
            
                model.ProcedureReference.Value = dc.ProcedureReference;
                
                model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
            
                model.BuyerCompany.Value = dc.BuyerCompany;
                
                model.BuyerCompany.OriginalValue = model.BuyerCompany.Value;
            
            if( dc.BuyerCountry != null)
            {
                model.BuyerCountry.Value = dc.BuyerCountry;
                model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
            }
            
                model.ProviderName.Value = dc.ProviderName;
                
                model.ProviderName.OriginalValue = model.ProviderName.Value;
            
                model.GeneratedTimeField.Value = dc.GeneratedTimeField;
                
                model.GeneratedTimeField.OriginalValue = model.GeneratedTimeField.Value;
            
                model.TimeStampResponseField.Value = dc.TimeStampResponseField;
                
                model.TimeStampResponseField.OriginalValue = model.TimeStampResponseField.Value;
            
                model.HashData.Value = dc.HashData;
                
                model.HashData.OriginalValue = model.HashData.Value;
            
                model.ReceiptEvent.Value = dc.ReceiptEvent;
                
                model.ReceiptEvent.OriginalValue = model.ReceiptEvent.Value;
            
                model.Scope.Value = dc.Scope;
                
                model.Scope.OriginalValue = model.Scope.Value;
            
            if( dc.DocumentType.HasValue )
            {
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
            }
            
            if( dc.IsSigned.HasValue )
            {
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;
            }
            
                model.Hidden.Value = dc.Hidden;
                
                model.Hidden.OriginalValue = model.Hidden.Value;
            
                model.DocumentReference.Value = dc.DocumentReference;
                
                model.DocumentReference.OriginalValue = model.DocumentReference.Value;
            
            if( dc.DocumentDescription != null)
            {
                model.DocumentDescription.Value = dc.DocumentDescription;
                model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
            }
            
                // This runs last and only for a non-null dc, after every field has been copied.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            
            return model;
        }
    
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiverReceiptModelValueNode> Transform( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiverReceiptModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptDataContract> dcs )
        {
            // A null or empty page returns list as given, possibly null, so HasMoreChildNodes is
            // not reset by an empty result.
            if( dcs != null && dcs.Count > 0 )
            {
                if( list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiverReceiptModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This lookup over the existing children assumes their InternalUIDs are distinct,
                // because ToDictionary rejects a duplicate key.
                var dictionary = list.ToDictionary(o=>o.Value.InternalUID, o => o.Value);
                foreach( var dc in dcs.Items )
                {
                    ReceiverReceiptModel model;
                    // For example, if list holds A and B and dcs brings B and C, then B is updated
                    // in place, C is appended, and A stays. Adding C to the dictionary means a
                    // second C in the same page updates that node instead of adding it twice.
                    if( !dictionary.ContainsKey( dc.InternalUID ) )
                    {
                        model = CoreModelsAdapter.Transform(null,dc);
                        list.AddChildNode(new ReceiverReceiptModelValueNode(model));
                        //Não é expectável que retorne nulo
                        dictionary.Add( dc.InternalUID, model );
                    }
                    else
                    {
                        // The return value is not needed here, since the stored model object is
                        // the one being changed.
                        CoreModelsAdapter.Transform(dictionary[dc.InternalUID],dc);
                    }
                }
            }
            return list;
        }
    }
}
