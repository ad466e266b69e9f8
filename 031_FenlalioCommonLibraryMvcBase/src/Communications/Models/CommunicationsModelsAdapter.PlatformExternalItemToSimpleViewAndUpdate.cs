/*
 * Converts communications MVC models for a platform external item into service data contracts in
 * three shapes: a short simple view, a full update contract and an internal view. Each
 * single-model method copies InternalUID and then only those optional model fields that are
 * present, leaving the rest at the contract's defaults. The two tree overloads walk the direct
 * children of a model tree node and pass each child's Value to the matching single-model method,
 * collecting the results in a CustomListDataContract in child order. Null input yields null at
 * both levels, so callers must check the result before using it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;




using Fenlalio.CommonLibrary.Services.Contracts.Communications;




namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Static class created by the namespace initialization with the static methods to convert and update the tree transform object
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        #region PlatformExternalItem

        /// <summary>
        /// Method used  to transform the MVC model
        /// </summary>
        /// <param name="model">MVC model</param>
        /// <returns>Object transformed</returns>
        public static PlatformExternalItemSimpleViewDataContract TransformToSimpleView(PlatformExternalItemModel model)
        {
            // Starts as null so that a null model returns null rather than an empty contract;
            // missing input does not raise an exception.
            PlatformExternalItemSimpleViewDataContract ReturnObject = null;
            if (model != null)
            {
                
                ReturnObject = new PlatformExternalItemSimpleViewDataContract();
                
                // InternalUID is copied without a presence test, so it reaches the contract even
                // when every optional field is absent.
                if (model != null)
                    ReturnObject.InternalUID = model.InternalUID;
                // Each optional field is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract property keeps its default. For example, a model whose Id
                // wrapper is null but whose State has a value yields a contract with a default Id
                // and the copied State.
                if (model.Id != null && model.Id.HasValue)
                    ReturnObject.Id = model.Id.Value.Value;
                if (model.InternalIdentifier != null && model.InternalIdentifier.HasValue)
                    ReturnObject.InternalIdentifier = model.InternalIdentifier.Value;
                if (model.ExternalIdentifier != null && model.ExternalIdentifier.HasValue)
                    ReturnObject.ExternalIdentifier = model.ExternalIdentifier.Value;
                if (model.OperationUniqueName != null && model.OperationUniqueName.HasValue)
                    ReturnObject.OperationUniqueName = model.OperationUniqueName.Value;
                // Id, State and VersionNumber are read through Value.Value: the wrapper's Value
                // itself exposes a Value, and that inner value is what the contract receives.
                if (model.State != null && model.State.HasValue)
                    ReturnObject.State = model.State.Value.Value;
                if (model.IntegrationName != null && model.IntegrationName.HasValue)
                    ReturnObject.IntegrationName = model.IntegrationName.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    ReturnObject.VersionNumber = model.VersionNumber.Value.Value;

            }
            return ReturnObject;
        }

        /// <summary>
        /// Method used to transform the ModelTree into Collection of objects
        /// </summary>
        /// <param name="models">ModelTree</param>
        /// <returns>Collection of transfomed objects</returns>
        public static CustomListDataContract<PlatformExternalItemSimpleViewDataContract> TransformToSimpleView(NodeBase<PlatformExternalItemModelValueNode> models)
        {
            CustomListDataContract<PlatformExternalItemSimpleViewDataContract> ReturnObject = null;

            // A null node and a node without children both give null, not an empty list, so an
            // empty tree and a missing tree look the same to the caller.
            if (models != null && models.HasChildNodes)
            {
                ReturnObject = new CustomListDataContract<PlatformExternalItemSimpleViewDataContract>();
                // Items is created before the loop because each converted child is added to it.
                ReturnObject.Items = new CustomList<PlatformExternalItemSimpleViewDataContract>();

                // The foreach casts every child to PlatformExternalItemModelValueNode, so a child
                // of another node type raises an InvalidCastException. Only direct children are
                // visited; their own descendants are not converted.
                foreach (PlatformExternalItemModelValueNode vNode in models.ChildNodes)
                {

                    // Each child adds exactly one entry, even when its Value is null, since the
                    // single-model overload then returns null. For example, three children whose
                    // second has a null Value give a list of contract, null, contract, so the list
                    // count matches the child count.
                    ReturnObject.Items.Add(CommunicationsModelsAdapter.TransformToSimpleView(vNode.Value));
                }                
            }
            return ReturnObject; // If the node contains no data, return null
        }

        #endregion
        #region PlatformExternalItem

        /// <summary>
        /// Method used  to transform the MVC model
        /// </summary>
        /// <param name="model">MVC model</param>
        /// <returns>Object transformed</returns>
        public static PlatformExternalItemUpdateDataContract TransformToUpdate(PlatformExternalItemModel model)
        {
            // Follows the same null-in, null-out rule as the simple view, but this contract
            // carries the whole record rather than only the identifying fields.
            PlatformExternalItemUpdateDataContract ReturnObject = null;
            if (model != null)
            {
                
                ReturnObject = new PlatformExternalItemUpdateDataContract();
                
                if (model != null)
                    ReturnObject.InternalUID = model.InternalUID;
                if (model.InternalIdentifier != null && model.InternalIdentifier.HasValue)
                    ReturnObject.InternalIdentifier = model.InternalIdentifier.Value;
                if (model.ExternalIdentifier != null && model.ExternalIdentifier.HasValue)
                    ReturnObject.ExternalIdentifier = model.ExternalIdentifier.Value;
                if (model.IntegrationName != null && model.IntegrationName.HasValue)
                    ReturnObject.IntegrationName = model.IntegrationName.Value;
                if (model.OperationUniqueName != null && model.OperationUniqueName.HasValue)
                    ReturnObject.OperationUniqueName = model.OperationUniqueName.Value;
                // Beyond the identifiers, the update copies routing (From, To), payloads (Message,
                // Response, InternalData, ContextData), dates and retry details, so it is the
                // shape to use when every stored field must reach the service.
                if (model.State != null && model.State.HasValue)
                    ReturnObject.State = model.State.Value.Value;
                if (model.From != null && model.From.HasValue)
                    ReturnObject.From = model.From.Value;
                if (model.SentDate != null && model.SentDate.HasValue)
                    ReturnObject.SentDate = model.SentDate.Value;
                if (model.InternalData != null && model.InternalData.HasValue)
                    ReturnObject.InternalData = model.InternalData.Value;
                if (model.ExternalIntegrationSetting != null && model.ExternalIntegrationSetting.HasValue)
                    ReturnObject.ExternalIntegrationSetting = model.ExternalIntegrationSetting.Value;
                if (model.ContextData != null && model.ContextData.HasValue)
                    ReturnObject.ContextData = model.ContextData.Value;
                if (model.Message != null && model.Message.HasValue)
                    ReturnObject.Message = model.Message.Value;
                if (model.To != null && model.To.HasValue)
                    ReturnObject.To = model.To.Value;
                if (model.ResponseDate != null && model.ResponseDate.HasValue)
                    ReturnObject.ResponseDate = model.ResponseDate.Value;
                if (model.Response != null && model.Response.HasValue)
                    ReturnObject.Response = model.Response.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    ReturnObject.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    ReturnObject.UserCode = model.UserCode.Value;
                // RetryCounter is unwrapped twice like Id, State and VersionNumber; the other
                // fields take the wrapper's Value directly.
                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                    ReturnObject.RetryCounter = model.RetryCounter.Value.Value;
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                    ReturnObject.ErrorMessage = model.ErrorMessage.Value;
                if (model.RetryDate != null && model.RetryDate.HasValue)
                    ReturnObject.RetryDate = model.RetryDate.Value;
                if (model.ExecutedBy != null && model.ExecutedBy.HasValue)
                    ReturnObject.ExecutedBy = model.ExecutedBy.Value;
                if (model.CatalogName != null && model.CatalogName.HasValue)
                    ReturnObject.CatalogName = model.CatalogName.Value;
                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                    ReturnObject.CatalogVersion = model.CatalogVersion.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    ReturnObject.PPI = model.PPI.Value;
                if (model.DocumentType != null && model.DocumentType.HasValue)
                    ReturnObject.DocumentType = model.DocumentType.Value;
                if (model.IntegrationRequestDate != null && model.IntegrationRequestDate.HasValue)
                    ReturnObject.IntegrationRequestDate = model.IntegrationRequestDate.Value;
                if (model.VisibleInManager != null && model.VisibleInManager.HasValue)
                    ReturnObject.VisibleInManager = model.VisibleInManager.Value;
                // Id and VersionNumber come last here, but the order has no effect because each
                // assignment sets a different property and none reads another.
                if (model.Id != null && model.Id.HasValue)
                    ReturnObject.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    ReturnObject.VersionNumber = model.VersionNumber.Value.Value;

            }
            return ReturnObject;
        }

        /// <summary>
        /// Method used to transform the ModelTree into Collection of objects
        /// </summary>
        /// <param name="models">ModelTree</param>
        /// <returns>Collection of transfomed objects</returns>
        public static CustomListDataContract<PlatformExternalItemUpdateDataContract> TransformToUpdate(NodeBase<PlatformExternalItemModelValueNode> models)
        {
            CustomListDataContract<PlatformExternalItemUpdateDataContract> ReturnObject = null;

            // Mirrors the simple-view tree overload: null or childless input gives null, and each
            // direct child becomes one entry in the same order.
            if (models != null && models.HasChildNodes)
            {
                ReturnObject = new CustomListDataContract<PlatformExternalItemUpdateDataContract>();
                ReturnObject.Items = new CustomList<PlatformExternalItemUpdateDataContract>();

                foreach (PlatformExternalItemModelValueNode vNode in models.ChildNodes)
                {

                    // Passes each child's Value to the single-model update method, so every entry
                    // carries the full field set, or is null for a child without a model.
                    ReturnObject.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(vNode.Value));
                }                
            }
            return ReturnObject; // If the node contains no data, return null
        }

        #endregion
        #region PlatformExternalItem

        /// <summary>
        /// Method used  to transform the MVC model
        /// </summary>
        /// <param name="model">MVC model</param>
        /// <returns>Object transformed</returns>
        public static PlatformExternalItemInternalViewDataContract TransformToInternalView(PlatformExternalItemModel model)
        {
            // Returns null for a null model, like the other two shapes.
            PlatformExternalItemInternalViewDataContract ReturnObject = null;
            if (model != null)
            {
                
                ReturnObject = new PlatformExternalItemInternalViewDataContract();
                
                if (model != null)
                    ReturnObject.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    ReturnObject.Id = model.Id.Value.Value;
                if (model.InternalIdentifier != null && model.InternalIdentifier.HasValue)
                    ReturnObject.InternalIdentifier = model.InternalIdentifier.Value;
                if (model.OperationUniqueName != null && model.OperationUniqueName.HasValue)
                    ReturnObject.OperationUniqueName = model.OperationUniqueName.Value;
                // The internal view adds InternalData and Response to the identifying fields but
                // leaves out ExternalIdentifier, which the simple view includes.
                if (model.InternalData != null && model.InternalData.HasValue)
                    ReturnObject.InternalData = model.InternalData.Value;
                if (model.Response != null && model.Response.HasValue)
                    ReturnObject.Response = model.Response.Value;
                if (model.State != null && model.State.HasValue)
                    ReturnObject.State = model.State.Value.Value;
                if (model.IntegrationName != null && model.IntegrationName.HasValue)
                    ReturnObject.IntegrationName = model.IntegrationName.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    ReturnObject.VersionNumber = model.VersionNumber.Value.Value;

            }
            return ReturnObject;
        }

        #endregion
    }
}
