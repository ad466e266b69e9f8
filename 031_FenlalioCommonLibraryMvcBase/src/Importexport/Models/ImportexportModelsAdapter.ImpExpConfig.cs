/*
 * Converts import/export configuration view models, held as child nodes of a NodeBase tree, to and
 * from the service data contracts. Outbound, TransformToCreate and TransformToUpdate build one
 * contract per model, and one list per node by mapping each child's model in turn. Inbound, the
 * Transform overloads copy a read or update contract onto a new or existing model, setting each
 * field's Value and OriginalValue to the same data. The list overloads merge a page of contracts
 * into a node by InternalUID, updating models already present and appending new ones.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public static partial class ImportexportModelsAdapter
    {
        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children;
        /// otherwise the list holds one update contract per child, in child order, built by the
        /// per-model TransformToUpdate overload.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigUpdateDataContract> TransformToUpdate(NodeBase<ImpExpConfigModelValueNode> models)
        {
            CustomListDataContract<ImpExpConfigUpdateDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<ImpExpConfigUpdateDataContract>();
                retVal.Items = new CustomList<ImpExpConfigUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    retVal.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return retVal;
        }

        public static ImpExpConfigCreateDataContract TransformToCreate(ImpExpConfigModel model)
        {
            ImpExpConfigCreateDataContract retVal = null;

            if (model != null)
            {
                retVal = new ImpExpConfigCreateDataContract();

                if (model != null)
                    retVal.InternalUID = model.InternalUID;
                // An optional field is copied only when its wrapper exists and holds a value, so
                // unset fields leave the contract's defaults in place.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    retVal.CompanyCode = model.CompanyCode.Value;
                if (model.IsPublic != null && model.IsPublic.HasValue)
                    retVal.IsPublic = model.IsPublic.Value;
                if (model.KeyOwner != null && model.KeyOwner.HasValue)
                    retVal.KeyOwner = model.KeyOwner.Value;
                if (model.ObjectName != null && model.ObjectName.HasValue)
                    retVal.ObjectName = model.ObjectName.Value;
                if (model.Description != null && model.Description.HasValue)
                    retVal.Description = model.Description.Value;
                if (model.XmlDefinition != null && model.XmlDefinition.HasValue)
                    retVal.XmlDefinition = model.XmlDefinition.Value;
                // Mappings is converted through TransformToCUDList whenever its wrapper exists,
                // with no HasValue check.
                if (model.Mappings != null)
                    retVal.Mappings = TransformToCUDList(model.Mappings);
                // The Id wrapper holds a nullable value, hence the second .Value unwrap.
                if (model.Id != null && model.Id.HasValue)
                    retVal.Id = model.Id.Value.Value;
            }

            return retVal;
        }

        /// <summary>
        /// Same shape as the update list overload: null for a null or childless node, else one
        /// create contract per child via the per-model TransformToCreate.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigCreateDataContract> TransformToCreate(NodeBase<ImpExpConfigModelValueNode> models)
        {
            CustomListDataContract<ImpExpConfigCreateDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<ImpExpConfigCreateDataContract>();
                retVal.Items = new CustomList<ImpExpConfigCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    retVal.Items.Add(TransformToCreate(model.Value));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Creates a model when none is given; when dc is null the given model, possibly null, is
        /// returned untouched.
        /// </summary>
        public static ImpExpConfigModel Transform(ImpExpConfigModel model, ImpExpConfigDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ImpExpConfigModel();

                //Set basic data
                model.InternalUID = dc.InternalUID;

                // After each copy OriginalValue is set to the new Value, so once loading finishes
                // both hold the same data for every copied field.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // IsPublic, Description, XmlDefinition and Mappings are only overwritten when the
                // contract carries them; otherwise an existing model keeps its earlier Value and
                // OriginalValue for that field.
                if (dc.IsPublic.HasValue)
                {
                    model.IsPublic.Value = dc.IsPublic;
                    model.IsPublic.OriginalValue = model.IsPublic.Value;
                }
                model.KeyOwner.Value = dc.KeyOwner;
                model.KeyOwner.OriginalValue = model.KeyOwner.Value;
                model.ObjectName.Value = dc.ObjectName;
                model.ObjectName.OriginalValue = model.ObjectName.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.XmlDefinition != null)
                {
                    model.XmlDefinition.Value = dc.XmlDefinition;
                    model.XmlDefinition.OriginalValue = model.XmlDefinition.Value;
                }
                if (dc.Mappings != null)
                {
                    // The model's current mappings are passed to the matching Transform overload,
                    // and its result becomes both Value and OriginalValue.
                    model.Mappings.Value = Transform(model.Mappings.Value, dc.Mappings);
                    model.Mappings.OriginalValue = model.Mappings.Value;
                }
                // Audit fields are filled from the read contract here; the update-contract
                // overload skips this and copies VersionNumber instead.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        /// <summary>
        /// Returns the list unchanged, possibly null, when dcs is null or empty, so an empty page
        /// neither creates a node nor resets HasMoreChildNodes.
        /// </summary>
        public static NodeBase<ImpExpConfigModelValueNode> Transform(NodeBase<ImpExpConfigModelValueNode> list, CustomListDataContract<ImpExpConfigDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ImpExpConfigModelValueNode>();

                // Carries the service's paging flag onto the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share one.
                var tempMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    ImpExpConfigModel item;

                    // Example: the node holds A and B and the page holds B and C; B is updated in
                    // place, C is appended, giving A, B, C, and A stays even though the page lacks
                    // it.
                    if (!tempMap.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);

                        list.AddChildNode(new ImpExpConfigModelValueNode(item));
                        // Registering the new model means a repeated InternalUID later in the same
                        // page updates this model instead of appending a second node.
                        tempMap.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // Transform returns the same instance it was given when non-null, so the
                        // model already in the node is updated in place and item is not needed
                        // afterwards.
                        item = Transform(tempMap[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Mirrors the read-contract overload, with the same conditional fields, but also takes
        /// VersionNumber and does no audit fill.
        /// </summary>
        public static ImpExpConfigModel Transform(ImpExpConfigModel model, ImpExpConfigUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ImpExpConfigModel();

                //Set basic data
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                if (dc.IsPublic.HasValue)
                {
                    model.IsPublic.Value = dc.IsPublic;
                    model.IsPublic.OriginalValue = model.IsPublic.Value;
                }
                model.KeyOwner.Value = dc.KeyOwner;
                model.KeyOwner.OriginalValue = model.KeyOwner.Value;
                model.ObjectName.Value = dc.ObjectName;
                model.ObjectName.OriginalValue = model.ObjectName.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.XmlDefinition != null)
                {
                    model.XmlDefinition.Value = dc.XmlDefinition;
                    model.XmlDefinition.OriginalValue = model.XmlDefinition.Value;
                }
                if (dc.Mappings != null)
                {
                    model.Mappings.Value = Transform(model.Mappings.Value, dc.Mappings);
                    model.Mappings.OriginalValue = model.Mappings.Value;
                }
                // VersionNumber gets the same Value and OriginalValue pairing as the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the read-contract list overload, using update contracts; a
        /// null or empty dcs returns the list as passed.
        /// </summary>
        public static NodeBase<ImpExpConfigModelValueNode> Transform(NodeBase<ImpExpConfigModelValueNode> list, CustomListDataContract<ImpExpConfigUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ImpExpConfigModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    ImpExpConfigModel item;

                    if (!tempMap.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);

                        list.AddChildNode(new ImpExpConfigModelValueNode(item));
                        tempMap.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        item = Transform(tempMap[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
