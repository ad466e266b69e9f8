using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// This is a generated file following the standards defined in the Visual Studio templates for Model, DataContracts and FenlalioService
    /// </summary>
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Transforms a DataContract (BomDescriptorDataContract) into a Model (BomDescriptorModel)
        /// </summary>
        /// <param name="model">Existing BomDescriptorModel to get filled with the BomDescriptorDataContract. It it is null a new BomDescriptorModel will be instantiated</param>
        /// <param name="dc">The BomDescriptorDataContract to be used as source to fill the BomDescriptorModel.</param>
        /// <returns>A BomDescriptorModel with it's properties filled with the data from the BomDescriptorDataContract</returns>
        public static BomDescriptorModel Transform(BomDescriptorModel model, BomDescriptorDataContract dc)
        {
            // A null contract leaves everything untouched and returns the model as passed, which
            // may itself be null.
            if (dc != null)
            {
                if (model == null) { model = new BomDescriptorModel(); }

                model.InternalUID = dc.InternalUID; //Model Internal Unique ID should match the one found in the Data Contract (this is used in diferential policies)

                model.Id.Value = dc.Id;
                // Copying each value into OriginalValue marks the freshly loaded state as
                // unchanged for change tracking; any edit made before the reload is lost.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;

                if (dc.DefaultColumns != null && dc.DefaultColumns.Count > 0)
                {
                    // A fresh node replaces any earlier columns, so a reload never appends to the
                    // old list; when the record has no columns the previous columns stay as they
                    // were.
                    model.DefaultColumns.Value = new NodeBase<ValueNodes.StringValueNode>();
                    // OriginalValue is set to the same node instance as Value, so the columns
                    // added below show up in both.
                    model.DefaultColumns.OriginalValue = model.DefaultColumns.Value;
                    foreach (var subitem in dc.DefaultColumns.Items)
                    {
                        model.DefaultColumns.Value.AddChildNode(new ValueNodes.StringValueNode(subitem));
                    }
                }
                model.Alias.Value = dc.Alias;
                model.Alias.OriginalValue = model.Alias.Value;

                if (dc.Attributes != null)
                {
                    // Passing the current list in merges by InternalUID, so existing attribute
                    // models are updated and records missing from the contract are kept, not
                    // removed.
                    model.Attributes.Value = Transform(model.Attributes.Value, dc.Attributes);
                    model.Attributes.OriginalValue = model.Attributes.Value;
                }
                if (dc.AttributesWithoutAssociations != null)
                {
                    model.AttributesWithoutAssociations.Value = Transform(model.AttributesWithoutAssociations.Value, dc.AttributesWithoutAssociations);
                    model.AttributesWithoutAssociations.OriginalValue = model.AttributesWithoutAssociations.Value;
                }
                if (dc.Lovs != null)
                {
                    model.Lovs.Value = Transform(model.Lovs.Value, dc.Lovs);
                    model.Lovs.OriginalValue = model.Lovs.Value;
                }

                // Audit fields are only filled for this contract type; the create overload below
                // does not call this.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms a list of DataContracts (BomDescriptorDataContract) into a tree node of Models (BomDescriptorModel)
        /// </summary>
        /// <param name="list">Tree node of Models (BomDescriptorModel) to get filled with the DataContracts. If it is null or empty, new Models will be instantiated to fill the list.</param>
        /// <param name="dcs">The list of DataContrats (BomDescriptorDataContract) used as source to fill the Models and the list.</param>
        ///<returns>A tree node of Models (BomDescriptorModel) with it's properties filled with the data from the DataContracts. A new one is instantiated by default.</returns>
        public static NodeBase<BomDescriptorModelValueNode> Transform(NodeBase<BomDescriptorModelValueNode> list, CustomListDataContract<BomDescriptorDataContract> dcs)
        {
            // A null or empty batch returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<BomDescriptorModelValueNode>(); }

                // Taken from the contract so the page can tell whether more entries remain to be
                // loaded beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index existing children by InternalUID so incoming records update the model
                // already shown instead of adding duplicates; two existing children with the same
                // InternalUID make ToDictionary throw.
                System.Collections.Generic.Dictionary<System.Guid, BomDescriptorModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        BomDescriptorModel itemm = Transform(null, dc);
                        list.AddChildNode(new BomDescriptorModelValueNode(itemm));
                        // Registering the new model here means a later record in the same batch
                        // with the same InternalUID updates this model instead of adding a second
                        // node.
                        dict.Add(dc.InternalUID, itemm);
                    }
                    else // Update data on the found internal UID instance
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // and any reference the page holds to it stays valid.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a DataContract (BomDescriptorCreateDataContract) into a Model (BomDescriptorModel)
        /// </summary>
        /// <param name="model">Existing BomDescriptorModel to get filled with the BomDescriptorCreateDataContract. It it is null a new BomDescriptorModel will be instantiated</param>
        /// <param name="dc">The BomDescriptorCreateDataContract to be used as source to fill the BomDescriptorModel.</param>
        /// <returns>A BomDescriptorModel with it's properties filled with the data from the BomDescriptorCreateDataContract</returns>
        public static BomDescriptorModel Transform(BomDescriptorModel model, BomDescriptorCreateDataContract dc)
        {
            // A null contract leaves everything untouched and returns the model as passed, which
            // may itself be null.
            if (dc != null)
            {
                if (model == null) { model = new BomDescriptorModel(); }

                model.InternalUID = dc.InternalUID; //Model Internal Unique ID should match the one found in the Data Contract (this is used in diferential policies)

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;

                if (dc.DefaultColumns != null && dc.DefaultColumns.Count > 0)
                {
                    // A fresh node replaces any earlier columns; when the record has no columns
                    // the previous columns stay as they were.
                    model.DefaultColumns.Value = new NodeBase<ValueNodes.StringValueNode>();
                    model.DefaultColumns.OriginalValue = model.DefaultColumns.Value;
                    foreach (var subitem in dc.DefaultColumns.Items)
                    {
                        model.DefaultColumns.Value.AddChildNode(new ValueNodes.StringValueNode(subitem));
                    }
                }
                model.Alias.Value = dc.Alias;
                model.Alias.OriginalValue = model.Alias.Value;

                if (dc.Attributes != null)
                {
                    // Passing the current list in merges by InternalUID, so existing models are
                    // updated and none are removed.
                    model.Attributes.Value = Transform(model.Attributes.Value, dc.Attributes);
                    model.Attributes.OriginalValue = model.Attributes.Value;
                }
                if (dc.AttributesWithoutAssociations != null)
                {
                    model.AttributesWithoutAssociations.Value = Transform(model.AttributesWithoutAssociations.Value, dc.AttributesWithoutAssociations);
                    model.AttributesWithoutAssociations.OriginalValue = model.AttributesWithoutAssociations.Value;
                }
                if (dc.Lovs != null)
                {
                    model.Lovs.Value = Transform(model.Lovs.Value, dc.Lovs);
                    model.Lovs.OriginalValue = model.Lovs.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Transforms a list of DataContracts (BomDescriptorCreateDataContract) into a tree node of Models (BomDescriptorModel)
        /// </summary>
        /// <param name="list">Tree node of Models (BomDescriptorModel) to get filled with the DataContracts. If it is null or empty, new Models will be instantiated to fill the list.</param>
        /// <param name="dcs">The list of DataContrats (BomDescriptorCreateDataContract) used as source to fill the Models and the list.</param>
        ///<returns>A tree node of Models (BomDescriptorModel) with it's properties filled with the data from the DataContracts. A new one is instantiated by default.</returns>
        public static NodeBase<BomDescriptorModelValueNode> Transform(NodeBase<BomDescriptorModelValueNode> list, CustomListDataContract<BomDescriptorCreateDataContract> dcs)
        {
            // A null or empty batch returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<BomDescriptorModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index existing children by InternalUID so incoming records update the model
                // already shown instead of adding duplicates; two existing children with the same
                // InternalUID make ToDictionary throw.
                System.Collections.Generic.Dictionary<System.Guid, BomDescriptorModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        BomDescriptorModel itemm = Transform(null, dc);
                        list.AddChildNode(new BomDescriptorModelValueNode(itemm));
                        // Registering the new model here means a later record in the same batch
                        // with the same InternalUID updates this model instead of adding a second
                        // node.
                        dict.Add(dc.InternalUID, itemm);
                    }
                    else // Update data on the found internal UID instance
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
