/*
 * Converts platform external item data between MVC-side models and service data contracts. The two
 * tree overloads take a node and build a list contract, passing each child node's value to the
 * single-item overload of the same name. The single-item TransformToSelecterGroup copies a handful
 * of model fields into a selector-group contract, and only those that are set. Transform goes the
 * other way: it fills a new or existing model from a full data contract, writing each field's
 * Value and OriginalValue together, then hands model and contract to
 * ModelAdapterHelper.FillModelAudit.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

    /// <summary>
    /// Adapter class for Platform External Items.
    /// </summary>
    public static partial class CommunicationsModelsAdapter
        {
        /// <summary>
        /// Transforms a <see cref="PlatformExternalItemModelValueNode"/> to a <see cref="CustomListDataContract{PlatformExternalItemInternalViewDataContract}"/>.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>
        /// The <see cref="CustomListDataContract{PlatformExternalItemInternalViewDataContract}"/>.
        /// </returns>
        public static CustomListDataContract<PlatformExternalItemInternalViewDataContract> TransformToInternalView(NodeBase<PlatformExternalItemModelValueNode> models)
            {
            // The result stays null when the node is null or has no children, so callers get null
            // instead of an empty list and must check for it.
            CustomListDataContract<PlatformExternalItemInternalViewDataContract> serializeModels = null;
            if (models != null && models.HasChildNodes)
                {
                serializeModels = new CustomListDataContract<PlatformExternalItemInternalViewDataContract>();
                // Items is assigned here, before the loop, so that the Add calls below have a list
                // to append to.
                serializeModels.Items = new CustomList<PlatformExternalItemInternalViewDataContract>();
                // Each child is cast to PlatformExternalItemModelValueNode, and the order of the
                // children is kept: a node with three children yields a list of three contracts in
                // the same order.
                foreach (PlatformExternalItemModelValueNode node in models.ChildNodes)
                    {
                    serializeModels.Items.Add(TransformToInternalView(node.Value));
                    }
                }

            return serializeModels;
            }

        /// <summary>
        /// Transforms a <see cref="PlatformExternalItemModel"/> to a <see cref="PlatformExternalItemSelecterGroupDataContract"/>.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>
        /// The <see cref="PlatformExternalItemSelecterGroupDataContract"/>.
        /// </returns>
        public static PlatformExternalItemSelecterGroupDataContract TransformToSelecterGroup(PlatformExternalItemModel model)
            {
            // A null model gives a null contract rather than an empty one.
            PlatformExternalItemSelecterGroupDataContract dataContract = null;
            if (model != null)
                {
                dataContract = new PlatformExternalItemSelecterGroupDataContract();

                // InternalUID is the only field copied without a check. Every other field is
                // copied only when its wrapper is non-null and reports HasValue, so unset fields
                // keep the contract's defaults.
                dataContract.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    {
                    // Id is unwrapped twice: the wrapper's Value is read, then that value's own
                    // Value, to get the plain value the contract field holds.
                    dataContract.Id = model.Id.Value.Value;
                    }

                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                    {
                    // ErrorMessage is unwrapped only once, unlike Id, State and VersionNumber.
                    dataContract.ErrorMessage = model.ErrorMessage.Value;
                    }

                if (model.State != null && model.State.HasValue)
                    {
                    // State uses the same double unwrap as Id.
                    dataContract.State = model.State.Value.Value;
                    }

                if (model.IntegrationName != null && model.IntegrationName.HasValue)
                    {
                    dataContract.IntegrationName = model.IntegrationName.Value;
                    }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    {
                    // VersionNumber uses the same double unwrap as Id.
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                    }
                }

            return dataContract;
            }

        /// <summary>
        /// Transforms a <see cref="PlatformExternalItemModelValueNode"/> to a <see cref="CustomListDataContract{PlatformExternalItemSelecterGroupDataContract}"/>.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>
        /// The <see cref="CustomListDataContract{PlatformExternalItemSelecterGroupDataContract}"/>.
        /// </returns>
        public static CustomListDataContract<PlatformExternalItemSelecterGroupDataContract> TransformToSelecterGroup(NodeBase<PlatformExternalItemModelValueNode> models)
            {
            // As in TransformToInternalView, a null node or one with no children yields null, not
            // an empty list contract.
            CustomListDataContract<PlatformExternalItemSelecterGroupDataContract> serializeModels = null;
            if (models != null && models.HasChildNodes)
                {
                serializeModels = new CustomListDataContract<PlatformExternalItemSelecterGroupDataContract>();
                serializeModels.Items = new CustomList<PlatformExternalItemSelecterGroupDataContract>();
                foreach (PlatformExternalItemModelValueNode node in models.ChildNodes)
                    {
                    // A child whose Value is null still adds an entry, because the single-item
                    // overload returns null for a null model. The list can therefore hold null
                    // items, and its count always matches the number of child nodes.
                    serializeModels.Items.Add(TransformToSelecterGroup(node.Value));
                    }
                }

            return serializeModels;
            }

        /// <summary>
        /// Transform model from <see cref="PlatformExternalItemDataContract"/> to <see cref="PlatformExternalItemModel"/>.
        /// </summary>
        /// <param name="model">The model</param>
        /// <param name="dc">The DataContract</param>
        /// <returns>Transformed model</returns>
        public static PlatformExternalItemModel Transform(PlatformExternalItemModel model, PlatformExternalItemDataContract dc)
            {
            // When dc is null nothing is copied and the model is returned exactly as passed in,
            // which may itself be null.
            if (dc != null)
                {
                if (model == null)
                    {
                    // A model is created only when none was given. Otherwise the caller's instance
                    // is updated in place and returned.
                    model = new PlatformExternalItemModel();
                    }

                model.InternalUID = dc.InternalUID;
                // Each field is written as a pair: Value from the contract, then OriginalValue
                // from that same Value, so both hold the loaded value right after the copy.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.InternalIdentifier.Value = dc.InternalIdentifier;
                model.InternalIdentifier.OriginalValue = model.InternalIdentifier.Value;
                // Fields guarded like this one are skipped when the contract's value is null. On a
                // reused model their previous Value and OriginalValue survive, whereas unguarded
                // fields such as Id are always overwritten, even with null.
                if (dc.ExternalIdentifier != null)
                    {
                    model.ExternalIdentifier.Value = dc.ExternalIdentifier;
                    model.ExternalIdentifier.OriginalValue = model.ExternalIdentifier.Value;
                    }
                // IntegrationName, OperationUniqueName, State and From have no null guard, so they
                // always take the contract's value.
                model.IntegrationName.Value = dc.IntegrationName;
                model.IntegrationName.OriginalValue = model.IntegrationName.Value;
                model.OperationUniqueName.Value = dc.OperationUniqueName;
                model.OperationUniqueName.OriginalValue = model.OperationUniqueName.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.From.Value = dc.From;
                model.From.OriginalValue = model.From.Value;
                // If SentDate is null, a reused model keeps whatever SentDate it already had.
                if (dc.SentDate != null)
                    {
                    model.SentDate.Value = dc.SentDate;
                    model.SentDate.OriginalValue = model.SentDate.Value;
                    }
                // InternalData is copied without a guard, unlike ExternalIntegrationSetting,
                // ContextData and Message below it.
                model.InternalData.Value = dc.InternalData;
                model.InternalData.OriginalValue = model.InternalData.Value;
                if (dc.ExternalIntegrationSetting != null)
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
                // To is always overwritten, even when the contract's value is null.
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
                // RetryCounter is always copied, with no null check.
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                // ErrorMessage, RetryDate and ExecutedBy are copied only when non-null, so older
                // values can remain on a reused model.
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
                // PPI follows the same guarded pattern and is left untouched when the contract's
                // value is null.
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
                // VisibleInManager is guarded too, so a null in the contract leaves the model's
                // current value in place.
                if (dc.VisibleInManager != null)
                    {
                    model.VisibleInManager.Value = dc.VisibleInManager;
                    model.VisibleInManager.OriginalValue = model.VisibleInManager.Value;
                    }
                // The audit fill runs last and only when dc is non-null. It receives the model
                // after every field above has been written.
                ModelAdapterHelper.FillModelAudit(model, dc);
                }

            // The returned model is either the caller's instance or the one created above. It is
            // null only when both model and dc were null.
            return model;
            }
        }
    }
