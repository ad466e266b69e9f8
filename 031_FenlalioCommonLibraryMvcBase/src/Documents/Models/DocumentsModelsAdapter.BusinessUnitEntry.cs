/*
 * Maps three business-unit data contract kinds (plain, update and create) onto
 * BusinessUnitEntryModel instances and onto trees of BusinessUnitEntryModelValueNode. Each
 * single-item Transform fills the model it is given, or a new one, and writes every copied field
 * into both Value and OriginalValue. Each collection Transform indexes the tree's existing
 * children by InternalUID, updates matching models in place through the single-item overload, and
 * appends nodes for unseen ones. Only the plain overload fills audit data through
 * ModelAdapterHelper, and only the update overload copies VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Transforms the specified BusinessUnitEntryDataContract into a BusinessUnitEntryModel
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>The transformed model</returns>
        public static BusinessUnitEntryModel Transform(BusinessUnitEntryModel model, BusinessUnitEntryDataContract dc)
        {
            // A null contract returns the model argument unchanged, so the result can be null when
            // both arguments are null.
            if (dc != null)
            {
                // With a null model a new instance is built; otherwise the caller's model is
                // changed in place and the same reference is returned.
                if (model == null)
                    model = new BusinessUnitEntryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from Value leaves the two equal after the transform, so
                // each copied field starts with no difference between its current and original
                // value.
                model.Id.OriginalValue = model.Id.Value;
                // Null string fields are skipped, so the model keeps its earlier Value and
                // OriginalValue. For example, a model whose Name is "A" still has "A" after
                // merging a contract whose Name is null.
                if (dc.Identifier != null)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // The audit copy happens only in this overload; the update and create overloads
                // leave audit fields as they were.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }



        /// <summary>
        /// Transforms the specified Collection of BusinessUnitEntryDataContract into a 
        /// Tree of BusinessUnitEntryModel
        /// </summary>
        /// <param name="list">The List.</param>
        /// <param name="dcs">The data contract.</param>
        /// <returns></returns>
        public static NodeBase<BusinessUnitEntryModelValueNode> Transform(NodeBase<BusinessUnitEntryModelValueNode> list, CustomListDataContract<BusinessUnitEntryDataContract> dcs)
        {
            // A null or empty collection returns the list argument as is, possibly null, and
            // leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BusinessUnitEntryModelValueNode>();
                // The paging flag is overwritten on every non-empty call, so it reflects the last
                // batch merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is rebuilt from the tree's current children on each call, so repeated
                // calls merge rather than duplicate; ToDictionary throws if two existing children
                // already share an InternalUID.
                Dictionary<Guid, BusinessUnitEntryModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BusinessUnitEntryModel currentModel;
                foreach (BusinessUnitEntryDataContract currentDC in dcs.Items)
                {
                    // Example: the tree holds A and the batch holds A then B. A's model is
                    // refreshed in place, and B gets a new node appended after the existing
                    // children.
                    if (!dict.ContainsKey(currentDC.InternalUID))
                    {
                        currentModel = Transform(null, currentDC);
                        list.AddChildNode(new BusinessUnitEntryModelValueNode(currentModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this node instead of adding a second one.
                        dict.Add(currentDC.InternalUID, currentModel);
                    }
                    else
                        Transform(dict[currentDC.InternalUID], currentDC);
                }
            }
            return list;
        }



        /// <summary>
        /// Transforms the specified BusinessUnitEntryUpdateDataContract into a BusinessUnitEntryModel
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>The transformed model</returns>
        public static BusinessUnitEntryModel Transform(BusinessUnitEntryModel model, BusinessUnitEntryUpdateDataContract dc)
        {
            // This mirrors the plain overload, except that it copies VersionNumber and skips the
            // audit helper.
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessUnitEntryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Identifier != null)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // VersionNumber is copied even when the contract carries its default value, unlike
                // the string fields, which are copied only when non-null.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }




        /// <summary>
        /// Transforms the specified Collection of BusinessUnitEntryUpdateDataContract into a 
        /// Tree of BusinessUnitEntryModel
        /// </summary>
        /// <param name="list">The List.</param>
        /// <param name="dcs">The data contract.</param>
        /// <returns></returns>
        public static NodeBase<BusinessUnitEntryModelValueNode> Transform(NodeBase<BusinessUnitEntryModelValueNode> list, CustomListDataContract<BusinessUnitEntryUpdateDataContract> dcs)
        {
            // An empty or null batch leaves the tree and its paging flag as they were.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BusinessUnitEntryModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are keyed by InternalUID so that update contracts merge into
                // the models already shown.
                Dictionary<Guid, BusinessUnitEntryModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BusinessUnitEntryModel currentModel;
                foreach (BusinessUnitEntryUpdateDataContract currentDC in dcs.Items)
                {
                    // New models are built with null so the update overload creates them; known
                    // ones are refreshed in place.
                    if (!dict.ContainsKey(currentDC.InternalUID))
                    {
                        currentModel = Transform(null, currentDC);
                        list.AddChildNode(new BusinessUnitEntryModelValueNode(currentModel));
                        dict.Add(currentDC.InternalUID, currentModel);
                    }
                    else
                        Transform(dict[currentDC.InternalUID], currentDC);
                }
            }
            return list;
        }



        /// <summary>
        /// Transforms the specified BusinessUnitEntryCreateDataContract into a BusinessUnitEntryModel
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>The transformed model</returns>
        public static BusinessUnitEntryModel Transform(BusinessUnitEntryModel model, BusinessUnitEntryCreateDataContract dc)
        {
            // This is the same mapping as the plain overload, without audit data or VersionNumber,
            // so those fields keep whatever the model held.
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessUnitEntryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Identifier != null)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
            }
            return model;
        }



        /// <summary>
        /// Transforms the specified Collection of BusinessUnitEntryCreateDataContract into a 
        /// Tree of BusinessUnitEntryModel
        /// </summary>
        /// <param name="list">The List.</param>
        /// <param name="dcs">The data contract.</param>
        /// <returns></returns>
        public static NodeBase<BusinessUnitEntryModelValueNode> Transform(NodeBase<BusinessUnitEntryModelValueNode> list, CustomListDataContract<BusinessUnitEntryCreateDataContract> dcs)
        {
            // Null or empty input returns the list argument unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BusinessUnitEntryModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Building the lookup from current children lets a create batch be merged into a
                // tree that already has entries.
                Dictionary<Guid, BusinessUnitEntryModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BusinessUnitEntryModel currentModel;
                foreach (BusinessUnitEntryCreateDataContract currentDC in dcs.Items)
                {
                    if (!dict.ContainsKey(currentDC.InternalUID))
                    {
                        // Each unseen contract gets its own new model and node, in the order of
                        // dcs.Items.
                        currentModel = Transform(null, currentDC);
                        list.AddChildNode(new BusinessUnitEntryModelValueNode(currentModel));
                        dict.Add(currentDC.InternalUID, currentModel);
                    }
                    else
                        Transform(dict[currentDC.InternalUID], currentDC);
                }
            }
            // The same tree instance is returned when one was passed, so callers may ignore the
            // return value unless they passed null.
            return list;
        }
    }
}
