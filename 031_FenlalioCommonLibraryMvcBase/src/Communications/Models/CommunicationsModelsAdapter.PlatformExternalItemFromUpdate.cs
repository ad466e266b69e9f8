/*
 * Copies a platform external item update data contract into its MVC model, either one item or a
 * whole batch. The single-item Transform fills each model field's Value and OriginalValue from the
 * contract. The list Transform merges a batch of contracts into a tree node by InternalUID. It
 * calls the single-item Transform both to create new models and to refresh existing ones in place.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns the same model instance it was given, filled from dc, or a new one if model was
        /// null; when dc is null the model is returned untouched, so a null model and null dc yield
        /// null.
        /// </summary>
        public static PlatformExternalItemModel Transform(PlatformExternalItemModel model, PlatformExternalItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                // A null model is only replaced when there is data to copy, so callers can pass
                // null to mean create a new model.
                if(model == null)
	            {
		            model = new PlatformExternalItemModel();
	            }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just written makes the copied data the
                // field's baseline, so current and original agree right after loading.
                model.Id.OriginalValue = model.Id.Value;
                model.InternalIdentifier.Value = dc.InternalIdentifier;
                model.InternalIdentifier.OriginalValue = model.InternalIdentifier.Value;
                // Fields guarded by a null or HasValue check keep whatever the model already held
                // when the contract leaves them empty; unguarded fields such as Id, State and To
                // are always overwritten, even with null.
                if (dc.ExternalIdentifier != null)
                {
                    model.ExternalIdentifier.Value = dc.ExternalIdentifier;
                    model.ExternalIdentifier.OriginalValue = model.ExternalIdentifier.Value;
                }
                model.IntegrationName.Value = dc.IntegrationName;
                model.IntegrationName.OriginalValue = model.IntegrationName.Value;
                model.OperationUniqueName.Value = dc.OperationUniqueName;
                model.OperationUniqueName.OriginalValue = model.OperationUniqueName.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.From.Value = dc.From;
                model.From.OriginalValue = model.From.Value;
                // SentDate is checked with HasValue, so a contract without a sent date leaves an
                // existing model's SentDate and its OriginalValue as they were.
                if (dc.SentDate.HasValue)
                {
                    model.SentDate.Value = dc.SentDate;
                    model.SentDate.OriginalValue = model.SentDate.Value;
                }
                model.InternalData.Value = dc.InternalData;
                model.InternalData.OriginalValue = model.InternalData.Value;
                if (dc.ExternalIntegrationSetting.HasValue)
                {
                    model.ExternalIntegrationSetting.Value = dc.ExternalIntegrationSetting;
                    model.ExternalIntegrationSetting.OriginalValue = model.ExternalIntegrationSetting.Value;
                }
                if (dc.ContextData != null)
                {
                    model.ContextData.Value = dc.ContextData;
                    model.ContextData.OriginalValue = model.ContextData.Value;
                }
                if (dc.Message != null)
                {
                    model.Message.Value = dc.Message;
                    model.Message.OriginalValue = model.Message.Value;
                }
                model.To.Value = dc.To;
                model.To.OriginalValue = model.To.Value;
                if (dc.ResponseDate != null)
                {
                    model.ResponseDate.Value = dc.ResponseDate;
                    model.ResponseDate.OriginalValue = model.ResponseDate.Value;
                }
                if (dc.Response != null)
                {
                    model.Response.Value = dc.Response;
                    model.Response.OriginalValue = model.Response.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                if (dc.RetryDate != null)
                {
                    model.RetryDate.Value = dc.RetryDate;
                    model.RetryDate.OriginalValue = model.RetryDate.Value;
                }
                if (dc.ExecutedBy != null)
                {
                    model.ExecutedBy.Value = dc.ExecutedBy;
                    model.ExecutedBy.OriginalValue = model.ExecutedBy.Value;
                }
                if (dc.CatalogName != null)
                {
                    model.CatalogName.Value = dc.CatalogName;
                    model.CatalogName.OriginalValue = model.CatalogName.Value;
                }
                if (dc.CatalogVersion != null)
                {
                    model.CatalogVersion.Value = dc.CatalogVersion;
                    model.CatalogVersion.OriginalValue = model.CatalogVersion.Value;
                }
                if (dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.DocumentType != null)
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                if (dc.IntegrationRequestDate != null)
                {
                    model.IntegrationRequestDate.Value = dc.IntegrationRequestDate;
                    model.IntegrationRequestDate.OriginalValue = model.IntegrationRequestDate.Value;
                }
                if (dc.VisibleInManager != null)
                {
                    model.VisibleInManager.Value = dc.VisibleInManager;
                    model.VisibleInManager.OriginalValue = model.VisibleInManager.Value;
                }
                // VersionNumber is always copied, so an in-place refresh takes the contract's
                // version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Merges dcs into list and returns it; children already present are updated in place and
        /// unknown items are appended after the existing children.
        /// </summary>
        public static NodeBase<PlatformExternalItemModelValueNode> Transform(NodeBase<PlatformExternalItemModelValueNode> list, CustomListDataContract<PlatformExternalItemUpdateDataContract> dcs)
        {
            // A null or empty batch leaves list untouched, including HasMoreChildNodes, and a null
            // list stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
    	        {
		            list = new NodeBase<PlatformExternalItemModelValueNode>();
	            }
                // The paging flag is taken from the batch even when every item matches an existing
                // child.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID so each contract finds its model in
                // one lookup; two existing children with the same InternalUID make ToDictionary
                // throw.
                var dictAux = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var dc in dcs.Items)
                {
                    // Example: children A and B with a batch of B and C update B in place and
                    // append C, giving A, B, C.
                    if (!dictAux.ContainsKey(dc.InternalUID))
                    {
                        var created = Transform(null, dc);
                        list.AddChildNode(new PlatformExternalItemModelValueNode(created));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second child.
                        dictAux.Add(dc.InternalUID, created);
                    }
                    else
                    {
                        // The return value is ignored because the stored model is updated in place
                        // and never null here.
                        Transform(dictAux[dc.InternalUID], dc);
                    }
                };
            }
            return list;
        }
    }
}
