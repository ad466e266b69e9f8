/*
 * Converts BomDescriptorModel tree-model objects into service data contracts in three shapes: a
 * general contract, a create contract and an update contract. Each single-model method copies a
 * field only when its value node is non-null and has a value, so any other field keeps the
 * contract's default. Nested collections go through TransformToCUDList. Each list overload walks
 * the child nodes of a NodeBase and calls the matching single-model method once per child, so the
 * list and single forms map fields the same way. Only the general Transform fills audit data, and
 * only the update form carries VersionNumber.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise builds a fresh contract and copies each field
        /// that is present.
        /// </summary>
        public static BomDescriptorDataContract Transform(BomDescriptorModel model)
        {
            BomDescriptorDataContract result = null;

            if (model != null)
            {
                result = new BomDescriptorDataContract();

                // The model is already known to be non-null inside this block, so InternalUID is
                // always copied.
                if (model != null) result.InternalUID = model.InternalUID;



                // Name and Label need both a node and HasValue; a node without a value leaves the
                // contract property at its default.
                if (model.Name != null && model.Name.HasValue) result.Name = model.Name.Value;
                if (model.Label != null && model.Label.HasValue) result.Label = model.Label.Value;
                // The string list is wrapped in a new CustomListDataContract whose Items come from
                // ToValueList. When the node is absent or has no value, the property stays unset
                // rather than becoming an empty list.
                if (model.DefaultColumns != null && model.DefaultColumns.HasValue)
                {
                    result.DefaultColumns = new CustomListDataContract<string>();
                    result.DefaultColumns.Items = model.DefaultColumns.ToValueList();
                }

                if (model.Alias != null && model.Alias.HasValue) result.Alias = model.Alias.Value;
                // These collections are checked only for null, not HasValue, before
                // TransformToCUDList converts them.
                if (model.Attributes != null) result.Attributes = TransformToCUDList(model.Attributes);
                if (model.AttributesWithoutAssociations != null) result.AttributesWithoutAssociations = TransformToCUDList(model.AttributesWithoutAssociations);
                if (model.Lovs != null) result.Lovs = TransformToCUDList(model.Lovs);

                // Id's Value is itself wrapped, so .Value.Value unwraps it twice to reach the
                // stored id.
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;



                // Audit fields are filled from the model through ModelHelper. Only this general
                // form does this, so the create and update contracts carry no audit data.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. For example,
        /// a node with zero children gives null, and a node with three children gives three items
        /// in child order.
        /// </summary>
        public static CustomListDataContract<BomDescriptorDataContract> Transform(NodeBase<BomDescriptorModelValueNode> models)
        {
            CustomListDataContract<BomDescriptorDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BomDescriptorDataContract>();
                result.Items = new CustomList<BomDescriptorDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }
        /// <summary>
        /// Maps the same fields as Transform, including Id, but adds no audit data.
        /// </summary>
        public static BomDescriptorCreateDataContract TransformToCreate(BomDescriptorModel model)
        {
            BomDescriptorCreateDataContract result = null;

            if (model != null)
            {
                result = new BomDescriptorCreateDataContract();

                if (model != null) result.InternalUID = model.InternalUID;



                if (model.Name != null && model.Name.HasValue) result.Name = model.Name.Value;
                if (model.Label != null && model.Label.HasValue) result.Label = model.Label.Value;
                if (model.DefaultColumns != null && model.DefaultColumns.HasValue)
                {
                    result.DefaultColumns = new CustomListDataContract<string>();
                    result.DefaultColumns.Items = model.DefaultColumns.ToValueList();
                }

                if (model.Alias != null && model.Alias.HasValue) result.Alias = model.Alias.Value;
                if (model.Attributes != null) result.Attributes = TransformToCUDList(model.Attributes);
                if (model.AttributesWithoutAssociations != null) result.AttributesWithoutAssociations = TransformToCUDList(model.AttributesWithoutAssociations);
                if (model.Lovs != null) result.Lovs = TransformToCUDList(model.Lovs);

                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;


            }

            return result;
        }

        /// <summary>
        /// Same null and empty rules as the general list overload, with each child converted
        /// through TransformToCreate.
        /// </summary>
        public static CustomListDataContract<BomDescriptorCreateDataContract> TransformToCreate(NodeBase<BomDescriptorModelValueNode> models)
        {
            CustomListDataContract<BomDescriptorCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BomDescriptorCreateDataContract>();
                result.Items = new CustomList<BomDescriptorCreateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(item.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the same fields as the create form and also copies VersionNumber.
        /// </summary>
        public static BomDescriptorUpdateDataContract TransformToUpdate(BomDescriptorModel model)
        {
            BomDescriptorUpdateDataContract result = null;

            if (model != null)
            {
                result = new BomDescriptorUpdateDataContract();

                if (model != null) result.InternalUID = model.InternalUID;



                if (model.Name != null && model.Name.HasValue) result.Name = model.Name.Value;
                if (model.Label != null && model.Label.HasValue) result.Label = model.Label.Value;
                if (model.DefaultColumns != null && model.DefaultColumns.HasValue)
                {
                    result.DefaultColumns = new CustomListDataContract<string>();
                    result.DefaultColumns.Items = model.DefaultColumns.ToValueList();
                }

                if (model.Alias != null && model.Alias.HasValue) result.Alias = model.Alias.Value;
                if (model.Attributes != null) result.Attributes = TransformToCUDList(model.Attributes);
                if (model.AttributesWithoutAssociations != null) result.AttributesWithoutAssociations = TransformToCUDList(model.AttributesWithoutAssociations);
                if (model.Lovs != null) result.Lovs = TransformToCUDList(model.Lovs);

                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                // VersionNumber is unwrapped twice like Id. When it is missing, the contract keeps
                // its default version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// Same null and empty rules as the other list overloads, with each child converted through
        /// TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<BomDescriptorUpdateDataContract> TransformToUpdate(NodeBase<BomDescriptorModelValueNode> models)
        {
            CustomListDataContract<BomDescriptorUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BomDescriptorUpdateDataContract>();
                result.Items = new CustomList<BomDescriptorUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return result;
        }
    }
}
