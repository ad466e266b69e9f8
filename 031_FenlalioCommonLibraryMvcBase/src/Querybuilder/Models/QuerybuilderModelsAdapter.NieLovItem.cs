/*
 * Converts list-of-values item view models to and from their service data contracts. Three outward
 * conversions build a plain, a create and an update contract, and each copies only the model
 * fields whose wrapper exists and holds a value. They differ in what else they carry: the plain
 * contract adds audit data, the update contract adds VersionNumber, and the create contract adds
 * neither. Each has a list overload that maps the child nodes of a tree node one by one. The
 * inward conversion fills a new or given model from a plain contract and marks every copied field
 * as unchanged.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
#region NieLovItemModel
        #region Transform
        public static NieLovItemDataContract Transform(NieLovItemModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            NieLovItemDataContract returnValue = null;
            if (model != null)
            {
                returnValue = new NieLovItemDataContract();
#region UID
                if (model != null) { returnValue.InternalUID = model.InternalUID; }
#endregion UID


#region Value
                // A field whose wrapper is null or holds no value is skipped and keeps the
                // contract's default. The first .Value gets the wrapper's nullable long and the
                // second unwraps it.
                if (model.Value != null && model.Value.HasValue)
                {
                    returnValue.Value = model.Value.Value.Value;
                }
#endregion Value

#region Label
                if (model.Label != null && model.Label.HasValue)
                {
                    returnValue.Label = model.Label.Value;
                }
#endregion Label

#region Id
                if (model.Id != null && model.Id.HasValue)
                {
                    returnValue.Id = model.Id.Value.Value;
                }
#endregion Id

#region Audit
                // Only the plain contract receives audit data; the create and update conversions
                // leave out this step.
                ModelHelper.FillAuditData(returnValue, model);
#endregion Audit
            }
            return returnValue;
        }
        public static CustomListDataContract<NieLovItemDataContract> Transform(NodeBase<NieLovItemModelValueNode> models)
        {
            CustomListDataContract<NieLovItemDataContract> returnValue = null;
            // A null node, or one with no children, yields null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                returnValue = new CustomListDataContract<NieLovItemDataContract>();
                returnValue.Items = new CustomList<NieLovItemDataContract>();
                foreach (var modelItem in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-item
                    // overload returns null for it.
                    returnValue.Items.Add(Transform(modelItem.Value));
                }
            }
            return returnValue;
        }
        #endregion Transform

#region Create
        /// <summary>
        /// Follows the same field rules as the plain conversion, but sets no audit data and no
        /// VersionNumber.
        /// </summary>
        public static NieLovItemCreateDataContract TransformToCreate(NieLovItemModel model)
        {
            NieLovItemCreateDataContract returnValue = null;
            if (model != null)
            {
                returnValue = new NieLovItemCreateDataContract();
#region UID
                if (model != null) { returnValue.InternalUID = model.InternalUID; }
#endregion UID


#region Value
                if (model.Value != null && model.Value.HasValue)
                {
                    returnValue.Value = model.Value.Value.Value;
                }
#endregion Value

#region Label
                if (model.Label != null && model.Label.HasValue)
                {
                    returnValue.Label = model.Label.Value;
                }
#endregion Label

#region Id
                if (model.Id != null && model.Id.HasValue)
                {
                    returnValue.Id = model.Id.Value.Value;
                }
#endregion Id

            }
            return returnValue;
        }
        /// <summary>
        /// Returns null for a null or childless node, in step with the other list overloads.
        /// </summary>
        public static CustomListDataContract<NieLovItemCreateDataContract> TransformToCreate(NodeBase<NieLovItemModelValueNode> models)
        {
            CustomListDataContract<NieLovItemCreateDataContract> returnValue = null;
            if (models != null && models.HasChildNodes)
            {
                returnValue = new CustomListDataContract<NieLovItemCreateDataContract>();
                returnValue.Items = new CustomList<NieLovItemCreateDataContract>();
                foreach (var modelItem in models.ChildNodes)
                {
                    returnValue.Items.Add(TransformToCreate(modelItem.Value));
                }
            }
            return returnValue;
        }
#endregion Create

#region Update
        /// <summary>
        /// Adds VersionNumber to the fields of the create conversion, again only when the model's
        /// wrapper holds a value.
        /// </summary>
        public static NieLovItemUpdateDataContract TransformToUpdate(NieLovItemModel model)
        {
            NieLovItemUpdateDataContract returnValue = null;
            if (model != null)
            {
                returnValue = new NieLovItemUpdateDataContract();
#region UID
                if (model != null) { returnValue.InternalUID = model.InternalUID; }
#endregion UID


#region Value
                if (model.Value != null && model.Value.HasValue)
                {
                    returnValue.Value = model.Value.Value.Value;
                }
#endregion Value

#region Label
                if (model.Label != null && model.Label.HasValue)
                {
                    returnValue.Label = model.Label.Value;
                }
#endregion Label

#region Id
                if (model.Id != null && model.Id.HasValue)
                {
                    returnValue.Id = model.Id.Value.Value;
                }
#endregion Id

#region VersionNumber
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    returnValue.VersionNumber = model.VersionNumber.Value.Value;
                }
#endregion VersionNumber

            }
            return returnValue;
        }
        /// <summary>
        /// Maps each child through TransformToUpdate; a null or childless node yields null.
        /// </summary>
        public static CustomListDataContract<NieLovItemUpdateDataContract> TransformToUpdate(NodeBase<NieLovItemModelValueNode> models)
        {
            CustomListDataContract<NieLovItemUpdateDataContract> returnValue = null;
            if (models != null && models.HasChildNodes)
            {
                returnValue = new CustomListDataContract<NieLovItemUpdateDataContract>();
                returnValue.Items = new CustomList<NieLovItemUpdateDataContract>();
                foreach (var modelItem in models.ChildNodes)
                {
                    returnValue.Items.Add(TransformToUpdate(modelItem.Value));
                }
            }
            return returnValue;
        }
#endregion Update

#region Transform - NieLovItemDataContract
        /// <summary>
        /// Returns null when dc is null, even if a model is supplied; otherwise it refreshes the
        /// given model in place or builds a new one.
        /// </summary>
        public static NieLovItemModel Transform(NieLovItemModel model, NieLovItemDataContract dc)
        {
            NieLovItemModel returnValue = null;
            if (dc != null)
            {
                if (model == null)
                    returnValue = new NieLovItemModel();
                else
                    returnValue = model;

#region UID
                returnValue.InternalUID = dc.InternalUID;
#endregion UID

#region Id
                returnValue.Id.Value = new long?(dc.Id);
                // Setting OriginalValue to the new Value marks the field as unchanged. Unlike the
                // BOM descriptor conversion, all three fields here are overwritten without null
                // checks.
                returnValue.Id.OriginalValue = returnValue.Id.Value;
#endregion Id

#region Value
                returnValue.Value.Value = new long?(dc.Value);
                returnValue.Value.OriginalValue = returnValue.Value.Value;
#endregion Value

#region Label
                returnValue.Label.Value = dc.Label;
                returnValue.Label.OriginalValue = returnValue.Label.Value;
#endregion Label

#region Audit
                // Audit fields come from the contract through ModelAdapterHelper, not the
                // ModelHelper used on the outward path.
                ModelAdapterHelper.FillModelAudit(returnValue, dc);
#endregion Audit


            }
            return returnValue;
        }
#endregion Transform - NieLovItemDataContract

#endregion NieLovItemModel
    }
}
