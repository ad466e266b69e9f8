/*
 * Converts two record kinds, file-extension query results and user entries, between view models
 * and service data contracts, one record at a time or a tree of nodes at a time. Going to a
 * contract, each field is copied only when its model wrapper exists and holds a value, and a null
 * model gives a null contract. Going back to a model, incoming values are written to both Value
 * and OriginalValue, so a freshly loaded field starts with the two equal. Every list method loops
 * over child nodes or contract items and calls the matching single-record overload for each one.
 * User entries also get separate create and update contracts and carry audit data.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    #region Model Adapter

    /// <summary>
    /// Auto generated Models Adapter.
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
        #region Transform Model to Service Contract
        /// <summary>
        /// Returns null for a null model. Name, Code and Extension are copied only when their
        /// wrapper is non-null and HasValue is true, so an empty field leaves the contract property
        /// at its default.
        /// </summary>
        public static GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract Transform(GetFileExtensionByCodeInMarketplaceQueryResultSetModel model)
        {
            GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract dc = null;
            if (null != model)
            {
                dc = new GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract();
                if (null != model) { dc.InternalUID = model.InternalUID; }

                if (null != model.Code && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if (null != model.Name && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (null != model.Extension && model.Extension.HasValue) { dc.Extension = model.Extension.Value; }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's Value goes through the single-record overload above, in child order.
        /// </summary>
        public static CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> Transform(NodeBase<GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> dcs = null;

            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract>();

                dcs.Items = new CustomList<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract>();
                foreach (GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        #endregion Transform Model to Service Contract

        #region Transform Service Contract to Model
        /// <summary>
        /// Fills an existing model or creates one when null is passed. A null contract returns the
        /// model unchanged, possibly null. Each field's OriginalValue is set to the value just
        /// assigned, so loading a record leaves its fields equal to their originals.
        /// </summary>
        public static GetFileExtensionByCodeInMarketplaceQueryResultSetModel Transform(GetFileExtensionByCodeInMarketplaceQueryResultSetModel model, GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            if (null != dc)
            {
                if (null == model)
                {
                    model = new GetFileExtensionByCodeInMarketplaceQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Extension.Value = dc.Extension;
                model.Extension.OriginalValue = model.Extension.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges contract items into the node by InternalUID. It returns the node untouched,
        /// possibly null, when dcs is null or empty, and then HasMoreChildNodes is also left
        /// unchanged.
        /// </summary>
        public static NodeBase<GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                {
                    list = new NodeBase<GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode>();
                }
                // This copies the paging flag from the contract list onto the node, so the node
                // reports whether more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing children are indexed by InternalUID. They must have distinct
                // InternalUID values, because ToDictionary throws on a duplicate key.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Example: the node holds A and B, and dcs holds B and C. B is updated in place, C
                // is appended as a new child, and A is kept even though it is absent from dcs.
                foreach (GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing default (null) makes the single-record overload build a new
                        // model.
                        var dto = Transform(default(GetFileExtensionByCodeInMarketplaceQueryResultSetModel), dc);
                        list.AddChildNode(new GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode(dto));
                        // The new entry is added to the index, so a later duplicate InternalUID
                        // within the same dcs updates this model instead of appending a second
                        // child.
                        modelDictionary.Add(dc.InternalUID, dto);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Transform Service Contract to Model

        #region Transform Model to Service Contract
        /// <summary>
        /// Builds the general user contract, copying only fields whose wrapper is present and
        /// HasValue. Audit data is added afterwards, which only this overload does. The create and
        /// update variants below do not add it.
        /// </summary>
        public static UserEntryDataContract Transform(UserEntryModel model)
        {
            UserEntryDataContract dc = null;
            if (null != model)
            {
                dc = new UserEntryDataContract();
                if (null != model) { dc.InternalUID = model.InternalUID; }

                if (null != model.Identifier && model.Identifier.HasValue) { dc.Identifier = model.Identifier.Value; }
                if (null != model.Code && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if (null != model.DisplayName && model.DisplayName.HasValue) { dc.DisplayName = model.DisplayName.Value; }
                if (null != model.EmailAddress && model.EmailAddress.HasValue) { dc.EmailAddress = model.EmailAddress.Value; }
                // Id's wrapped value is itself nullable, so the second .Value unwraps it into the
                // contract's Id.
                if (null != model.Id && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }

                // Audit fields go from the model onto the contract here, after the plain fields
                // are set.
                Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Gives a null result when there are no child nodes. Otherwise it keeps one contract per
        /// child, in child order.
        /// </summary>
        public static CustomListDataContract<UserEntryDataContract> Transform(NodeBase<UserEntryModelValueNode> models)
        {
            CustomListDataContract<UserEntryDataContract> dcs = null;

            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserEntryDataContract>();

                dcs.Items = new CustomList<UserEntryDataContract>();
                foreach (UserEntryModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Builds the create contract from the same five fields as the general contract. It copies
        /// no audit data and no VersionNumber.
        /// </summary>
        public static UserEntryCreateDataContract TransformToCreate(UserEntryModel model)
        {
            UserEntryCreateDataContract dc = null;
            if (null != model)
            {
                dc = new UserEntryCreateDataContract();
                if (null != model) { dc.InternalUID = model.InternalUID; }

                if (null != model.Identifier && model.Identifier.HasValue) { dc.Identifier = model.Identifier.Value; }
                if (null != model.Code && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if (null != model.DisplayName && model.DisplayName.HasValue) { dc.DisplayName = model.DisplayName.Value; }
                if (null != model.EmailAddress && model.EmailAddress.HasValue) { dc.EmailAddress = model.EmailAddress.Value; }
                if (null != model.Id && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
            }
            return dc;
        }
        /// <summary>
        /// This is the list form of TransformToCreate. It returns null when the node is null or has
        /// no children.
        /// </summary>
        public static CustomListDataContract<UserEntryCreateDataContract> TransformToCreate(NodeBase<UserEntryModelValueNode> models)
        {
            CustomListDataContract<UserEntryCreateDataContract> dcs = null;

            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserEntryCreateDataContract>();

                dcs.Items = new CustomList<UserEntryCreateDataContract>();
                foreach (UserEntryModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Builds the update contract, which adds VersionNumber on top of the create fields.
        /// VersionNumber is unwrapped twice, like Id, and is copied only when its wrapper HasValue.
        /// </summary>
        public static UserEntryUpdateDataContract TransformToUpdate(UserEntryModel model)
        {
            UserEntryUpdateDataContract dc = null;
            if (null != model)
            {
                dc = new UserEntryUpdateDataContract();
                if (null != model) { dc.InternalUID = model.InternalUID; }

                if (null != model.Identifier && model.Identifier.HasValue) { dc.Identifier = model.Identifier.Value; }
                if (null != model.Code && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if (null != model.DisplayName && model.DisplayName.HasValue) { dc.DisplayName = model.DisplayName.Value; }
                if (null != model.EmailAddress && model.EmailAddress.HasValue) { dc.EmailAddress = model.EmailAddress.Value; }
                if (null != model.Id && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (null != model.VersionNumber && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }
        /// <summary>
        /// This is the list form of TransformToUpdate. It returns null for a null or childless node
        /// and otherwise keeps child order.
        /// </summary>
        public static CustomListDataContract<UserEntryUpdateDataContract> TransformToUpdate(NodeBase<UserEntryModelValueNode> models)
        {
            CustomListDataContract<UserEntryUpdateDataContract> dcs = null;

            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserEntryUpdateDataContract>();

                dcs.Items = new CustomList<UserEntryUpdateDataContract>();
                foreach (UserEntryModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
        #endregion Transform Model to Service Contract

        #region Transform Service Contract to Model
        /// <summary>
        /// Reuses the given model or creates one. Id is always overwritten, but the other fields
        /// are written only when the contract supplies them, so an existing model keeps its old
        /// values for fields the contract leaves null.
        /// </summary>
        public static UserEntryModel Transform(UserEntryModel model, UserEntryDataContract dc)
        {
            if (null != dc)
            {
                if (null == model)
                {
                    model = new UserEntryModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Identifier is nullable on the contract and is copied only when it holds a value.
                if (dc.Identifier.HasValue)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (null != dc.Code)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (null != dc.DisplayName)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }
                if (null != dc.EmailAddress)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }
                // Audit data flows from the contract into the model last, after all field values
                // and originals are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        #endregion Transform Service Contract to Model
    }
    #endregion Model Adapter
}
