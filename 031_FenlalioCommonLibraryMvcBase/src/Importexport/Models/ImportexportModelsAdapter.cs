/*
 * Converts import/export query-parameter and configuration models to and from service data
 * contracts. The outbound methods copy only the model fields that are set. The inbound methods
 * write each value into both Value and OriginalValue. The list overloads wrap the single-item
 * methods. The tree-merge overload matches incoming contracts to existing child nodes by
 * InternalUID, so a reloaded page updates nodes already shown and adds only new ones.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    /// <summary>
    /// Importexport adapter
    /// </summary>
    public static partial class ImportexportModelsAdapter
    {

        #region ImpExpConfigSearchQueryParametersModel
        /// <summary>
        /// Transform  model ImpExpConfigSearchQueryParametersModel to EntityDataContract ImpExpConfigSearchQueryParametersDataContract.
        /// </summary>
        /// <param name="model">The <see cref="ImpExpConfigSearchQueryParametersModel"/> to be transformed.</param>
        /// <returns>The transformed value <see cref="ImpExpConfigSearchQueryParametersModel"/> result.</returns>
        public static ImpExpConfigSearchQueryParametersDataContract Transform(ImpExpConfigSearchQueryParametersModel model)
        {
            // Stays null when no model is given, so a null model yields a null contract rather
            // than an empty one.
            ImpExpConfigSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new ImpExpConfigSearchQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is copied on every path because the inbound list merge uses it
                    // as the key to pair contracts with existing nodes.
                    dc.InternalUID = model.InternalUID;
                }

                // A wrapper that is absent or unset is skipped, so the contract property keeps its
                // default and the service sees no filter for that field.
                if (model.ObjectName != null && model.ObjectName.HasValue)
                {
                    dc.ObjectName = model.ObjectName.Value;
                }

                if (model.KeyOwner != null && model.KeyOwner.HasValue)
                {
                    dc.KeyOwner = model.KeyOwner.Value;
                }

                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }

                if(model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // The model's wrapped value is itself nullable, so the second .Value takes the
                    // inner value once the wrapper reports HasValue.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }

            }
            return dc;
        }

        /// <summary>
        /// Transform ImpExpConfigSearchQueryParametersModel list to an EntityListDataContract ImpExpConfigSearchQueryParametersDataContract list.
        /// </summary>
        /// <param name="models">The ImpExpConfigSearchQueryParametersModel list to be affected by transformation.</param>
        /// <returns>The transformed value ImpExpConfigSearchQueryParametersModel list result.</returns>
        public static CustomListDataContract<ImpExpConfigSearchQueryParametersDataContract> Transform(NodeBase<ImpExpConfigSearchQueryParametersModelValueNode> models)
        {
            // Returns null rather than an empty list when the tree is null or has no child nodes;
            // callers must check for null.
            CustomListDataContract<ImpExpConfigSearchQueryParametersDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ImpExpConfigSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<ImpExpConfigSearchQueryParametersDataContract>();
                // Child order is kept, so contract items line up with node order. A node whose
                // Value is null adds a null item, because the single-item Transform returns null
                // for it.
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(ImportexportModelsAdapter.Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform EntityDataContract ImpExpConfigSearchQueryParametersDataContract.
        /// </summary>
        /// <param name="model">The <see cref="ImpExpConfigSearchQueryParametersModel"/> from transformation.</param>
        /// <param name="dc">The <see cref="ImpExpConfigSearchQueryParametersDataContract"/> to transform.</param>
        /// <returns>The transformed value <see cref="ImpExpConfigSearchQueryParametersModel"/> result.</returns>
        public static ImpExpConfigSearchQueryParametersModel Transform(ImpExpConfigSearchQueryParametersModel model, ImpExpConfigSearchQueryParametersDataContract dc)
        {
            // With a null contract the model is returned as it came in, which may be null; no
            // model is created.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ImpExpConfigSearchQueryParametersModel();
                }

                // InternalUID is overwritten here, which keeps the model's key in step with the
                // contract it was filled from.
                model.InternalUID = dc.InternalUID;

                if (dc.ObjectName != null)
                {
                    model.ObjectName.Value = dc.ObjectName;
                    // Setting OriginalValue to the new Value marks the field as loaded and
                    // unchanged. A later edit can then be told apart from data that came from the
                    // service.
                    model.ObjectName.OriginalValue = model.ObjectName.Value;
                }

                if (dc.KeyOwner != null)
                {
                    model.KeyOwner.Value = dc.KeyOwner;
                    model.KeyOwner.OriginalValue = model.KeyOwner.Value;
                }

                // Contract fields that are null leave the model's current values alone, so calling
                // this on an existing model only refreshes the fields the contract carries.
                var valueStartIdx = dc.StartIdx;
                if (valueStartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

                if (dc.AllWords2Search !=null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Transform ImpExpConfigSearchQueryParametersDataContract list to an modelExpandeList ImpExpConfigSearchQueryParametersModel list.
        /// </summary>
        /// <param name="list">The ImpExpConfigSearchQueryParametersModel list with child modelExpandLists</param>
        /// <param name="dcs">The ImpExpConfigSearchQueryParametersDataContract list to transformation</param>
        /// <returns>The transformed value ImpExpConfigSearchQueryParametersModel list with childExpandedLists result.</returns>
        public static NodeBase<ImpExpConfigSearchQueryParametersModelValueNode> Transform(NodeBase<ImpExpConfigSearchQueryParametersModelValueNode> list, CustomListDataContract<ImpExpConfigSearchQueryParametersDataContract> dcs)
        {
            // An empty or null contract list leaves the tree untouched, including
            // HasMoreChildNodes, and returns it as given, possibly null.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<ImpExpConfigSearchQueryParametersModelValueNode>();
                }
                // Copies the service's paging flag so the tree knows whether more entities can
                // still be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // LINQ ToDictionary throws on duplicate keys, so the existing nodes must have
                // distinct InternalUIDs before this merge.
                var modelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds UID A and the contracts are A, B, B. A is updated in
                    // place, B becomes a new child node, and the second B updates that same new
                    // model instead of adding a second node.
                    if (!modelsDic.ContainsKey(dc.InternalUID))
                    {
                        var model = ImportexportModelsAdapter.Transform((ImpExpConfigSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new ImpExpConfigSearchQueryParametersModelValueNode(model));
                        // Registering the new model here is what lets a repeated UID later in the
                        // same batch reach the update branch.
                        modelsDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model object is updated
                        // in place and is already attached to its node.
                        ImportexportModelsAdapter.Transform(modelsDic[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }
        #endregion

        #region ImpExpConfigModel
        /// <summary>
        /// Transform  model ImpExpConfigModel to EntityDataContract ImpExpConfigDataContract.
        /// </summary>
        /// <param name="model">The <see cref="ImpExpConfigModel"/> to be transformed.</param>
        /// <returns>The transformed value <see cref="ImpExpConfigModel"/> result.</returns>
        public static ImpExpConfigDataContract Transform(ImpExpConfigModel model)
        {
            // Outbound conversion of a full configuration; a null model gives a null contract.
            ImpExpConfigDataContract dc = null;
            if (model != null)
            {
                dc = new ImpExpConfigDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.IsPublic != null && model.IsPublic.HasValue)
                {
                    dc.IsPublic = model.IsPublic.Value;
                }

                if (model.KeyOwner != null && model.KeyOwner.HasValue)
                {
                    dc.KeyOwner = model.KeyOwner.Value;
                }

                if (model.ObjectName != null && model.ObjectName.HasValue)
                {
                    dc.ObjectName = model.ObjectName.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.XmlDefinition != null && model.XmlDefinition.HasValue)
                {
                    dc.XmlDefinition = model.XmlDefinition.Value;
                }

                // Mappings are converted whenever the collection object exists, even if it holds
                // no entries; the conversion is done by TransformToCUDList.
                if (model.Mappings != null)
                {
                    dc.Mappings = TransformToCUDList(model.Mappings);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id holds a nullable inside its wrapper, so the inner value is unwrapped
                    // after the wrapper reports HasValue.
                    dc.Id = model.Id.Value.Value;
                }

                // Runs after all field copies, handing both the contract and the model to
                // ModelHelper.FillAuditData. TransformToUpdate does not make this call.
                ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }

        /// <summary>
        /// Transform ImpExpConfigModel list to an EntityListDataContract ImpExpConfigDataContract list.
        /// </summary>
        /// <param name="models">The ImpExpConfigModel list to be affected by transformation.</param>
        /// <returns>The transformed value ImpExpConfigModel list result.</returns>
        public static CustomListDataContract<ImpExpConfigDataContract> Transform(NodeBase<ImpExpConfigModelValueNode> models)
        {
            // As with the query-parameter list, an absent or childless tree gives null rather than
            // an empty contract list.
            CustomListDataContract<ImpExpConfigDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ImpExpConfigDataContract>();
                dcs.Items = new CustomList<ImpExpConfigDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(ImportexportModelsAdapter.Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform model ImpExpConfigModel to EntityUpdateDataContract ImpExpConfigUpdateDataContract.
        /// </summary>
        /// <param name="model">The <see cref="ImpExpConfigModel"/> to be transformed.</param>
        /// <returns>The transformed value <see cref="ImpExpConfigModel"/> result.</returns>
        public static ImpExpConfigUpdateDataContract TransformToUpdate(ImpExpConfigModel model)
        {
            // Builds the update contract from the same fields as Transform, plus VersionNumber and
            // without the ModelHelper.FillAuditData call. A change to the field list here usually
            // needs the same change in Transform.
            ImpExpConfigUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ImpExpConfigUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.IsPublic != null && model.IsPublic.HasValue)
                {
                    dc.IsPublic = model.IsPublic.Value;
                }

                if (model.KeyOwner != null && model.KeyOwner.HasValue)
                {
                    dc.KeyOwner = model.KeyOwner.Value;
                }

                if (model.ObjectName != null && model.ObjectName.HasValue)
                {
                    dc.ObjectName = model.ObjectName.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.XmlDefinition != null && model.XmlDefinition.HasValue)
                {
                    dc.XmlDefinition = model.XmlDefinition.Value;
                }

                if (model.Mappings != null)
                {
                    dc.Mappings = TransformToCUDList(model.Mappings);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is sent only when the model carries one; otherwise the contract
                // keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // The double .Value unwraps the wrapper and then the nullable it holds, as
                    // with Id.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            return dc;
        }
        #endregion
    }
}
