/*
 * Converts service create data contracts into view models: one overload copies a single contract
 * into a model, and the other merges a paged list of contracts into a node tree. The single-item
 * overload copies each field's Value and then sets its OriginalValue to the same value, so a
 * freshly transformed field has no difference between the two. The list overload matches contracts
 * to existing nodes by InternalUID. It calls the single-item overload both to build new models and
 * to refresh existing ones in place, so both overloads follow the same null-field rules.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    ///     Class that contains methods to transform data contracts sent from the services layer (through IServices) into models that will be passed to the view.
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {

        /// <summary>
        /// Data Adapter <see cref="PlatformExternalItemCreateDataContract"/> -> <see cref="PlatformExternalItemModel"/>
        /// </summary>
        /// <param name="model">PlatformExternalItemModel updated if passed, otherwise new instance created and returned</param>
        /// <param name="dc">PlatformExternalItemCreateDataContract to parse</param>
        /// <returns>PlatformExternalItemModel parased from the passed PlatformExternalItemCreateDataContract</returns>
        public static PlatformExternalItemModel Transform(PlatformExternalItemModel model, PlatformExternalItemCreateDataContract dc) {
            // A null contract skips all copying and returns the model argument as given, which may
            // itself be null.
            if (dc != null) {
                // When a model is passed in, it is updated in place rather than replaced; the list
                // overload relies on this to refresh existing nodes.
                model = model ?? new PlatformExternalItemModel();

                // InternalUID is copied as a plain value with no Value/OriginalValue pair; it is
                // the key the list overload uses to match contracts to existing nodes.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after assigning it means this field
                // starts out with matching current and original values.
                model.Id.OriginalValue = model.Id.Value;
                model.InternalIdentifier.Value = dc.InternalIdentifier;
                model.InternalIdentifier.OriginalValue = model.InternalIdentifier.Value;
                // Fields guarded by a null check keep whatever the model already held when the
                // contract value is null. For example, an existing model with ExternalIdentifier
                // "x" keeps "x" for both Value and OriginalValue. Unguarded fields such as
                // IntegrationName are overwritten even with null.
                if (dc.ExternalIdentifier != null) {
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
                // SentDate follows the same guard, so a null date in the contract leaves an
                // earlier date on a reused model untouched.
                if (dc.SentDate != null) {
                    model.SentDate.Value = dc.SentDate;
                    model.SentDate.OriginalValue = model.SentDate.Value;
                }
                model.InternalData.Value = dc.InternalData;
                model.InternalData.OriginalValue = model.InternalData.Value;
                if (dc.ExternalIntegrationSetting != null) {
                    model.ExternalIntegrationSetting.Value = dc.ExternalIntegrationSetting;
                    model.ExternalIntegrationSetting.OriginalValue = model.ExternalIntegrationSetting.Value;
                }
                if (dc.ContextData != null) {
                    model.ContextData.Value = dc.ContextData;
                    model.ContextData.OriginalValue = model.ContextData.Value;
                }
                if (dc.Message != null) {
                    model.Message.Value = dc.Message;
                    model.Message.OriginalValue = model.Message.Value;
                }
                model.To.Value = dc.To;
                model.To.OriginalValue = model.To.Value;
                if (dc.ResponseDate != null) {
                    model.ResponseDate.Value = dc.ResponseDate;
                    model.ResponseDate.OriginalValue = model.ResponseDate.Value;
                }
                if (dc.Response != null) {
                    model.Response.Value = dc.Response;
                    model.Response.OriginalValue = model.Response.Value;
                }
                if (dc.CompanyCode != null) {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null) {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                // RetryCounter is not guarded and is always overwritten from the contract.
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                if (dc.ErrorMessage != null) {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                if (dc.RetryDate != null) {
                    model.RetryDate.Value = dc.RetryDate;
                    model.RetryDate.OriginalValue = model.RetryDate.Value;
                }
                if (dc.ExecutedBy != null) {
                    model.ExecutedBy.Value = dc.ExecutedBy;
                    model.ExecutedBy.OriginalValue = model.ExecutedBy.Value;
                }
                if (dc.CatalogName != null) {
                    model.CatalogName.Value = dc.CatalogName;
                    model.CatalogName.OriginalValue = model.CatalogName.Value;
                }
                if (dc.CatalogVersion != null) {
                    model.CatalogVersion.Value = dc.CatalogVersion;
                    model.CatalogVersion.OriginalValue = model.CatalogVersion.Value;
                }
                if (dc.PPI != null) {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.DocumentType != null) {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                if (dc.IntegrationRequestDate != null) {
                    model.IntegrationRequestDate.Value = dc.IntegrationRequestDate;
                    model.IntegrationRequestDate.OriginalValue = model.IntegrationRequestDate.Value;
                }
                if (dc.VisibleInManager != null) {
                    model.VisibleInManager.Value = dc.VisibleInManager;
                    model.VisibleInManager.OriginalValue = model.VisibleInManager.Value;
                }
            }
            // When a model was passed in, the returned reference is that same instance.
            return model;
        }



        /// <summary>
        /// Recursive Data Adapter <see cref="CustomListDataContract{PlatformExternalItemCreateDataContract}"/> -> <see cref="NodeBase{PlatformExternalItemModel}"/>
        /// </summary>
        /// <param name="list">NodeBase updated if passed, otherwise new instance created and returned</param>
        /// <param name="dcs">CustomListDataContract to parse</param>
        /// <returns>NodeBase parased from the passed CustomListDataContract</returns>
        public static NodeBase<PlatformExternalItemModelValueNode> Transform(NodeBase<PlatformExternalItemModelValueNode> list, CustomListDataContract<PlatformExternalItemCreateDataContract> dcs) {
            // A null or empty contract list returns the list argument unchanged, possibly null,
            // and does not update HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0) {
                list = list ?? new NodeBase<PlatformExternalItemModelValueNode>();
                // The paging flag from the contract list is carried onto the node, so the view can
                // tell that more entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present. ToDictionary throws on
                // duplicate keys, so existing children must have distinct InternalUIDs and
                // non-null values.
                Dictionary<Guid, PlatformExternalItemModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PlatformExternalItemCreateDataContract dc in dcs.Items) {
                    // Contracts whose InternalUID is not yet known become new child nodes.
                    // Duplicates within one batch are handled too: for UIDs A, B, A on an empty
                    // list, A and B are appended and the second A updates the model created for
                    // the first.
                    if (!existingItems.ContainsKey(dc.InternalUID)) {
                        PlatformExternalItemModel model = Transform(null, dc);
                        list.AddChildNode(new PlatformExternalItemModelValueNode(model));

                        // Registering the new model keeps the lookup in step with the list, so a
                        // repeated UID later in the same batch takes the update path instead of
                        // adding a second node.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else {
                        // Known items are refreshed in place and keep their position in the list.
                        // Nodes absent from this batch are never removed.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the passed list instance, or the newly created one when the list argument
            // was null and contracts were present.
            return list;
        }

    }
}
