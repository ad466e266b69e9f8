/*
 * Maps vertical timeline view models to the three service data contracts (general, create and
 * update) and maps a returned general contract back onto a model. Each single-model method returns
 * null for a null model; otherwise it copies the wrapped model fields that are present and leaves
 * the rest at the contract's defaults. The three differ only in that the general mapping also
 * fills audit data and the update mapping also carries the version number. Each list overload
 * walks the child nodes of a tree node and passes each child's value through the matching
 * single-model method. The reverse mapping sets each field's current and original value to the
 * same incoming value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Adapter class used to create list of items that wil be sent to the service
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Transform node to data contract - for use in the service call
        /// </summary>
        public static VerticalTimelineDataContract Transform(VerticalTimelineModel model)
        {
            // Stays null when no model is given, so callers receive null rather than an empty
            // contract.
            VerticalTimelineDataContract contract = null;

            if (model != null)
            {
                contract = new VerticalTimelineDataContract();
                if (model != null)
                {
                    // InternalUID is copied directly with no HasValue check, unlike the wrapped
                    // fields below.
                    contract.InternalUID = model.InternalUID;
                }
                // The item list is converted through TransformToCUDList, the same call the create
                // and update mappings use, so all three contracts carry their items in one shape.
                if (model.VerticalTimelineItemList != null)
                {
                    contract.VerticalTimelineItemList = TransformToCUDList(model.VerticalTimelineItemList);
                }
                // Each wrapped field is copied only when the wrapper exists and reports a value;
                // otherwise the contract keeps its default for that property.
                if ((model.StartDate != null) && (model.StartDate.HasValue))
                {
                    // The first Value reads the wrapper's content and the second unwraps the
                    // nullable it holds, and this runs only after the wrapper's own HasValue
                    // check.
                    contract.StartDate = model.StartDate.Value.Value;
                }
                if ((model.EndDate != null) && (model.EndDate.HasValue))
                {
                    contract.EndDate = model.EndDate.Value.Value;
                }
                if ((model.StartText != null) && (model.StartText.HasValue))
                {
                    // Text fields are read with a single Value, unlike the dates, flags, unit and
                    // id, which need a second unwrap.
                    contract.StartText = model.StartText.Value;
                }
                if ((model.EndText != null) && (model.EndText.HasValue))
                {
                    contract.EndText = model.EndText.Value;
                }
                if ((model.HasPreviousPhase != null) && (model.HasPreviousPhase.HasValue))
                {
                    contract.HasPreviousPhase = model.HasPreviousPhase.Value.Value;
                }
                if ((model.HasNextPhase != null) && (model.HasNextPhase.HasValue))
                {
                    contract.HasNextPhase = model.HasNextPhase.Value.Value;
                }
                if ((model.BaseUnit != null) && (model.BaseUnit.HasValue))
                {
                    contract.BaseUnit = model.BaseUnit.Value.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    contract.Id = model.Id.Value.Value;
                }
                // Only this general mapping fills audit data from the model; the create and update
                // mappings below do not call FillAuditData.
                ModelHelper.FillAuditData(contract, model);
            }
            return contract;
        }

        /// <summary>
        /// Transform nodes to data contract list - for use in the service call
        /// </summary>
        public static CustomListDataContract<VerticalTimelineDataContract> Transform(NodeBase<VerticalTimelineModelValueNode> models)
        {
            CustomListDataContract<VerticalTimelineDataContract> contractList = null;

            // A null node and a node with no children both give null instead of an empty list, so
            // callers must check for null before reading Items.
            if ((models != null) && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<VerticalTimelineDataContract>();
                contractList.Items = new CustomList<VerticalTimelineDataContract>();
                foreach (VerticalTimelineModelValueNode childNode in models.ChildNodes)
                {
                    // Items keep the order of ChildNodes, and a child whose Value is null adds a
                    // null entry, since the single-model Transform returns null for it.
                    contractList.Items.Add(Transform(childNode.Value));
                }
            }
            return contractList;
        }

        /// <summary>
        /// Transform node to create datacontract - for use in the service call
        /// </summary>
        public static VerticalTimelineCreateDataContract TransformToCreate(VerticalTimelineModel model)
        {
            VerticalTimelineCreateDataContract contract = null;

            if (model != null)
            {
                // Uses the same field copying as the general Transform, but without audit data and
                // without a version number.
                contract = new VerticalTimelineCreateDataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }
                if (model.VerticalTimelineItemList != null)
                {
                    contract.VerticalTimelineItemList = TransformToCUDList(model.VerticalTimelineItemList);
                }
                if ((model.StartDate != null) && (model.StartDate.HasValue))
                {
                    contract.StartDate = model.StartDate.Value.Value;
                }
                if ((model.EndDate != null) && (model.EndDate.HasValue))
                {
                    contract.EndDate = model.EndDate.Value.Value;
                }
                if ((model.StartText != null) && (model.StartText.HasValue))
                {
                    contract.StartText = model.StartText.Value;
                }
                if ((model.EndText != null) && (model.EndText.HasValue))
                {
                    contract.EndText = model.EndText.Value;
                }
                if ((model.HasPreviousPhase != null) && (model.HasPreviousPhase.HasValue))
                {
                    contract.HasPreviousPhase = model.HasPreviousPhase.Value.Value;
                }
                if ((model.HasNextPhase != null) && (model.HasNextPhase.HasValue))
                {
                    contract.HasNextPhase = model.HasNextPhase.Value.Value;
                }
                if ((model.BaseUnit != null) && (model.BaseUnit.HasValue))
                {
                    contract.BaseUnit = model.BaseUnit.Value.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    contract.Id = model.Id.Value.Value;
                }
            }
            return contract;
        }

        /// <summary>
        /// Transform nodes to create datacontract list - for use in the service call
        /// </summary>
        public static CustomListDataContract<VerticalTimelineCreateDataContract> TransformToCreate(NodeBase<VerticalTimelineModelValueNode> models)
        {
            CustomListDataContract<VerticalTimelineCreateDataContract> contractList = null;

            // Uses the same null handling as the general list: no node or no children yields null.
            if ((models != null) && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<VerticalTimelineCreateDataContract>();
                contractList.Items = new CustomList<VerticalTimelineCreateDataContract>();
                foreach (VerticalTimelineModelValueNode childNode in models.ChildNodes)
                {
                    // Each child goes through TransformToCreate, so the list holds create
                    // contracts in child order.
                    contractList.Items.Add(TransformToCreate(childNode.Value));
                }
            }
            return contractList;
        }

        /// <summary>
        /// Transform node to update datacontract - for use in the service call
        /// </summary>
        public static VerticalTimelineUpdateDataContract TransformToUpdate(VerticalTimelineModel model)
        {
            VerticalTimelineUpdateDataContract contract = null;

            if (model != null)
            {
                // Copies the same fields as the create mapping, plus VersionNumber further down.
                contract = new VerticalTimelineUpdateDataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }
                if (model.VerticalTimelineItemList != null)
                {
                    contract.VerticalTimelineItemList = TransformToCUDList(model.VerticalTimelineItemList);
                }
                if ((model.StartDate != null) && (model.StartDate.HasValue))
                {
                    contract.StartDate = model.StartDate.Value.Value;
                }
                if ((model.EndDate != null) && (model.EndDate.HasValue))
                {
                    contract.EndDate = model.EndDate.Value.Value;
                }
                if ((model.StartText != null) && (model.StartText.HasValue))
                {
                    contract.StartText = model.StartText.Value;
                }
                if ((model.EndText != null) && (model.EndText.HasValue))
                {
                    contract.EndText = model.EndText.Value;
                }
                if ((model.HasPreviousPhase != null) && (model.HasPreviousPhase.HasValue))
                {
                    contract.HasPreviousPhase = model.HasPreviousPhase.Value.Value;
                }
                if ((model.HasNextPhase != null) && (model.HasNextPhase.HasValue))
                {
                    contract.HasNextPhase = model.HasNextPhase.Value.Value;
                }
                if ((model.BaseUnit != null) && (model.BaseUnit.HasValue))
                {
                    contract.BaseUnit = model.BaseUnit.Value.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    contract.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only here, in the update mapping; when its wrapper is
                // missing or empty the contract keeps its default.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    contract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return contract;
        }

        /// <summary>
        /// Transform nodes to update datacontract list - for use in the service call
        /// </summary>
        public static CustomListDataContract<VerticalTimelineUpdateDataContract> TransformToUpdate(NodeBase<VerticalTimelineModelValueNode> models)
        {
            CustomListDataContract<VerticalTimelineUpdateDataContract> contractList = null;

            // No node or no children yields null, as in the other list overloads.
            if ((models != null) && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<VerticalTimelineUpdateDataContract>();
                contractList.Items = new CustomList<VerticalTimelineUpdateDataContract>();
                foreach (VerticalTimelineModelValueNode childNode in models.ChildNodes)
                {
                    // Each child is mapped with TransformToUpdate, so each entry carries its own
                    // version number when the child model has one.
                    contractList.Items.Add(TransformToUpdate(childNode.Value));
                }
            }
            return contractList;
        }

        /// <summary>
        /// Transform a datacontract to a model
        /// </summary>
        public static VerticalTimelineModel Transform(VerticalTimelineModel model, VerticalTimelineDataContract dc)
        {
            // With no contract, the model argument is returned untouched, which is null when none
            // was passed.
            if (dc != null)
            {
                // A null model is replaced by a new one so the method has something to fill;
                // otherwise the passed model is updated in place and also returned.
                if (model == null)
                {
                    model = new VerticalTimelineModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded leaves the field with no
                // difference between its current and original value; the same pair of assignments
                // repeats for each field below.
                model.Id.OriginalValue = model.Id.Value;

                // When the contract has no item list, the model's existing list and its original
                // value are left as they were.
                if (dc.VerticalTimelineItemList != null)
                {
                    // The model's current list value is handed to the list overload of Transform
                    // together with the contract list, and whatever that returns replaces the
                    // value.
                    model.VerticalTimelineItemList.Value = Transform(model.VerticalTimelineItemList.Value, dc.VerticalTimelineItemList);
                    model.VerticalTimelineItemList.OriginalValue = model.VerticalTimelineItemList.Value;
                }

                // Unlike the forward mappings, there is no presence check here: each contract
                // value is written even when it is the type's default.
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;

                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;

                model.StartText.Value = dc.StartText;
                model.StartText.OriginalValue = model.StartText.Value;

                model.EndText.Value = dc.EndText;
                model.EndText.OriginalValue = model.EndText.Value;

                model.HasPreviousPhase.Value = dc.HasPreviousPhase;
                model.HasPreviousPhase.OriginalValue = model.HasPreviousPhase.Value;

                model.HasNextPhase.Value = dc.HasNextPhase;
                model.HasNextPhase.OriginalValue = model.HasNextPhase.Value;

                model.BaseUnit.Value = dc.BaseUnit;
                model.BaseUnit.OriginalValue = model.BaseUnit.Value;

                // Audit fields are copied from the contract after all data fields have been set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
    }
}
