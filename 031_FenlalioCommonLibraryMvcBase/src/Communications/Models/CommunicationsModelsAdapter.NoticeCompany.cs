using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> instance, containing <see cref="OutboxItemDashboardSearchQueryParametersDataContract"/> items, into a <see cref="NodeBase{T}"/>, containing <see cref="OutboxItemDashboardSearchQueryParametersModel"/>
        /// </summary>
        /// <param name="list">The target list where the objects should be added</param>
        /// <param name="dcs">The list of data contracts to be transformed into models</param>
        /// <returns>Returns a TreeModel with the list of data contracts transformed into the corresponding models</returns>
        public static NodeBase<OutboxItemDashboardSearchQueryParametersModelValueNode> Transform(NodeBase<OutboxItemDashboardSearchQueryParametersModelValueNode> list, CustomListDataContract<OutboxItemDashboardSearchQueryParametersDataContract> dcs)
        {
            // A null or empty page leaves the list untouched, and a null list is returned as null.
            // HasMoreChildNodes is also left unchanged in this case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OutboxItemDashboardSearchQueryParametersModelValueNode>();
                }

                // This follows the paging flag of the latest page only. Loading a final page sets
                // it to false even when earlier pages said there were more.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Index the models already in the tree by InternalUID, so that a data contract
                // whose UID is already present refreshes that model instead of adding a second
                // node. ToDictionary throws if two existing children share a UID, so the tree must
                // hold unique UIDs before this call.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the single-model overload, which creates a new model from
                        // the contract.
                        var m = Transform((OutboxItemDashboardSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new OutboxItemDashboardSearchQueryParametersModelValueNode(m));
                        // Register each new model as it is added. If the same UID occurs twice in
                        // dcs, the second occurrence then updates the model just created rather
                        // than adding a duplicate node.
                        existingModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The existing model is changed in place, so its node keeps its position
                        // and identity in the tree. Fields the contract leaves null are not
                        // cleared, and the previous values stay.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a <see cref="NoticeCompanyModel"/> instance into a new <see cref="NoticeCompanyDataContract"/> instance
        /// </summary>
        /// <param name="model">Model instance to transform</param>
        /// <returns>Returns a new instance of <see cref="NoticeCompanyDataContract"/> with the corresponding values of the model</returns>
        public static NoticeCompanyDataContract Transform(NoticeCompanyModel model)
        {
            NoticeCompanyDataContract dc = null;
            if (model != null)
            {
                dc = new NoticeCompanyDataContract();
                dc.InternalUID = model.InternalUID;
                // Each field is checked for a null wrapper before HasValue is read, so a model
                // whose wrapper was never created maps that field to the contract's default
                // instead of throwing.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.Identifier != null && model.Identifier.HasValue)
                {
                    dc.Identifier = model.Identifier.Value;
                }

                if (model.InterestScope != null && model.InterestScope.HasValue)
                {
                    // Here the first .Value unwraps the model field and the second unwraps a
                    // Nullable. HasValue is true only when the inner value is set, so this read
                    // cannot throw.
                    dc.InterestScope = model.InterestScope.Value.Value;
                }

                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }

                if (model.HasAccess != null && model.HasAccess.HasValue)
                {
                    dc.HasAccess = model.HasAccess.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Only the plain contract gets audit data. The create and update forms do not copy
                // it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transforms a <see cref="NoticeCompanyModel"/> instance into a new <see cref="CustomListDataContract{T}"/> instance with <see cref="NoticeCompanyDataContract"/> items
        /// </summary>
        /// <param name="models">Model instance to transform</param>
        /// <returns>Returns a new instance of <see cref="CustomListDataContract{T}"/> with the corresponding values of the model</returns>
        public static CustomListDataContract<NoticeCompanyDataContract> Transform(NodeBase<NoticeCompanyModelValueNode> models)
        {
            CustomListDataContract<NoticeCompanyDataContract> dcs = null;
            // An empty tree gives null, not an empty list. Callers must handle a null result
            // either way.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NoticeCompanyDataContract>();
                dcs.Items = new Collections.CustomList<NoticeCompanyDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // A child node whose Value is null adds a null item, because Transform returns
                    // null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a <see cref="NoticeCompanyModel"/> instance into a new <see cref="NoticeCompanyCreateDataContract"/> instance
        /// </summary>
        /// <param name="model">Model instance to transform</param>
        /// <returns>Returns a new instance of <see cref="NoticeCompanyCreateDataContract"/> with the corresponding values of the model</returns>
        public static NoticeCompanyCreateDataContract TransformToCreate(NoticeCompanyModel model)
        {
            // The create form carries the same fields as the plain form, but without VersionNumber
            // or audit data.
            NoticeCompanyCreateDataContract dc = null;
            if (model != null)
            {
                dc = new NoticeCompanyCreateDataContract();
                dc.InternalUID = model.InternalUID;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.Identifier != null && model.Identifier.HasValue)
                {
                    dc.Identifier = model.Identifier.Value;
                }

                if (model.InterestScope != null && model.InterestScope.HasValue)
                {
                    dc.InterestScope = model.InterestScope.Value.Value;
                }

                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }

                if (model.HasAccess != null && model.HasAccess.HasValue)
                {
                    dc.HasAccess = model.HasAccess.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms a <see cref="NoticeCompanyModel"/> instance into a new <see cref="CustomListDataContract{T}"/> instance with <see cref="NoticeCompanyCreateDataContract"/> items
        /// </summary>
        /// <param name="models">Model instance to transform</param>
        /// <returns>Returns a new instance of <see cref="CustomListDataContract{T}"/> with the corresponding values of the model</returns>
        public static CustomListDataContract<NoticeCompanyCreateDataContract> TransformToCreate(NodeBase<NoticeCompanyModelValueNode> models)
        {
            CustomListDataContract<NoticeCompanyCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NoticeCompanyCreateDataContract>();
                dcs.Items = new Collections.CustomList<NoticeCompanyCreateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a <see cref="NoticeCompanyModel"/> instance into a new <see cref="NoticeCompanyUpdateDataContract"/> instance
        /// </summary>
        /// <param name="model">Model instance to transform</param>
        /// <returns>Returns a new instance of <see cref="NoticeCompanyUpdateDataContract"/> with the corresponding values of the model</returns>
        public static NoticeCompanyUpdateDataContract TransformToUpdate(NoticeCompanyModel model)
        {
            NoticeCompanyUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new NoticeCompanyUpdateDataContract();
                // The update form also sends VersionNumber and leaves out audit data, unlike the
                // plain form. When VersionNumber is unset, the contract's default is sent.
                dc.InternalUID = model.InternalUID;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.Identifier != null && model.Identifier.HasValue)
                {
                    dc.Identifier = model.Identifier.Value;
                }

                if (model.InterestScope != null && model.InterestScope.HasValue)
                {
                    dc.InterestScope = model.InterestScope.Value.Value;
                }

                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }

                if (model.HasAccess != null && model.HasAccess.HasValue)
                {
                    dc.HasAccess = model.HasAccess.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only for updates, so the service can compare it against
                // the stored version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms a <see cref="NoticeCompanyModel"/> instance into a new <see cref="CustomListDataContract{T}"/> instance with <see cref="NoticeCompanyUpdateDataContract"/> items
        /// </summary>
        /// <param name="models">Model instance to transform</param>
        /// <returns>Returns a new instance of <see cref="CustomListDataContract{T}"/> with the corresponding values of the model</returns>
        public static CustomListDataContract<NoticeCompanyUpdateDataContract> TransformToUpdate(NodeBase<NoticeCompanyModelValueNode> models)
        {
            CustomListDataContract<NoticeCompanyUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NoticeCompanyUpdateDataContract>();
                dcs.Items = new Collections.CustomList<NoticeCompanyUpdateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Transforms a <see cref="NoticeCompanyDataContract"/> instance into a <see cref="NoticeCompanyModel"/> instance, creating it if doesn't exist
        /// </summary>
        /// <param name="model">An instance of <see cref="NoticeCompanyModel"/> where the values would be populated. If a null reference is passed, a new instance will be created and populated with the values of the DataContract</param>
        /// <param name="dc">The source <see cref="NoticeCompanyDataContract"/> to transform</param>
        /// <returns>An instance of <see cref="NoticeCompanyModel"/> with the values of the DataContract</returns>
        public static NoticeCompanyModel Transform(NoticeCompanyModel model, NoticeCompanyDataContract dc)
        {
            // A null contract returns the given model unchanged, which may itself be null.
            if (dc != null)
            {
                // When a model is passed in it is filled in place and returned. When null is
                // passed, a new model is created.
                if (model == null)
                {
                    model = new NoticeCompanyModel();
                }

                model.InternalUID = dc.InternalUID;

                // Id and HasAccess are copied without a null check, unlike the fields below.
                // Setting OriginalValue to the same value marks each field as unchanged, so a
                // freshly loaded model has no pending edits.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Reference-type and nullable fields are copied only when the contract carries a
                // value. When this refreshes an existing model, a null in the contract keeps the
                // model's earlier value and its OriginalValue.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.Identifier != null)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (dc.InterestScope.HasValue)
                {
                    model.InterestScope.Value = dc.InterestScope;
                    model.InterestScope.OriginalValue = model.InterestScope.Value;
                }
                if (dc.LanguageCode != null)
                {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                }

                model.HasAccess.Value = dc.HasAccess;
                model.HasAccess.OriginalValue = model.HasAccess.Value;

                // Audit data is copied last, after the field values, in the same way the plain
                // contract gets it from FillAuditData.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> instance, containing <see cref="NoticeCompanyDataContract"/> items, into a <see cref="NodeBase{T}"/>, containing <see cref="NoticeCompanyModel"/>
        /// </summary>
        /// <param name="list">The target list where the objects should be added</param>
        /// <param name="dcs">The list of data contracts to be transformed into models</param>
        /// <returns>Returns a TreeModel with the list of data contracts transformed into the corresponding models</returns>
        public static NodeBase<NoticeCompanyModelValueNode> Transform(NodeBase<NoticeCompanyModelValueNode> list, CustomListDataContract<NoticeCompanyDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NoticeCompanyModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This has the same merge behaviour as the search-parameters overload above.
                // Existing nodes are refreshed, new UIDs are appended in page order, and nodes
                // missing from the page are never removed.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast to NoticeCompanyModel picks the single-model overload, because
                        // a plain null would be ambiguous with the list overload.
                        var m = Transform((NoticeCompanyModel)null, dc);
                        list.AddChildNode(new NoticeCompanyModelValueNode(m));
                        existingModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
