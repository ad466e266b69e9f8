/*
 * Converts date-rule-specific-hours records in both directions between UI models, whose fields are
 * wrappers exposing HasValue, Value and OriginalValue, and the service's plain, create and update
 * data contracts. Model-to-contract methods copy a field only when its wrapper exists and reports
 * a value, so unset fields keep whatever the new contract holds by default. The list overloads
 * walk the child nodes of a NodeBase and run the single-item conversion on each node's Value.
 * Contract-to-model methods fill a given or new model, and the list variant merges contracts into
 * an existing tree by InternalUID instead of rebuilding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Helper class to make transformations between UI Views and Service objects
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Converts DateRuleSpecificHoursModel to DateRuleSpecificHoursDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static DateRuleSpecificHoursDataContract Transform(DateRuleSpecificHoursModel model)
        {
            // Stays null when the model is null, so callers get null back rather than an empty
            // contract.
            DateRuleSpecificHoursDataContract dc = null;

            if (model != null)
            {
                dc = new DateRuleSpecificHoursDataContract();

                if (model != null)
                {
                    // InternalUID is copied with no value test; the list merge below uses it as
                    // the key that matches contracts to models.
                    dc.InternalUID = model.InternalUID;
                }

                // A missing wrapper and a wrapper without a value are treated alike: the contract
                // property is left untouched.
                if (model.DateRuleStartTime != null && model.DateRuleStartTime.HasValue)
                {
                    dc.DateRuleStartTime = model.DateRuleStartTime.Value;
                }

                if (model.DateRuleEndTime != null && model.DateRuleEndTime.HasValue)
                {
                    dc.DateRuleEndTime = model.DateRuleEndTime.Value;
                }

                if (model.DateRuleDefaultHour != null && model.DateRuleDefaultHour.HasValue)
                {
                    dc.DateRuleDefaultHour = model.DateRuleDefaultHour.Value;
                }

                if (model.DateRuleSpecificWorkingDays != null && model.DateRuleSpecificWorkingDays.HasValue)
                {
                    // The wrapper's Value is itself nullable here, so a second Value unwraps it to
                    // the contract's type.
                    dc.DateRuleSpecificWorkingDays = model.DateRuleSpecificWorkingDays.Value.Value;
                }

                 if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is filled only on this plain contract; TransformToCreate and
                // TransformToUpdate never call this step.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Converts DateRuleSpecificHoursModelValueNode list to DateRuleSpecificHoursDataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<DateRuleSpecificHoursDataContract> Transform(NodeBase<DateRuleSpecificHoursModelValueNode> models)
        {
            // Null input or a node without children returns null, not an empty list.
            CustomListDataContract<DateRuleSpecificHoursDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DateRuleSpecificHoursDataContract>();
                dcs.Items = new CustomList<DateRuleSpecificHoursDataContract>();

                foreach (DateRuleSpecificHoursModelValueNode valueNode in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-item
                    // Transform returns null for null input.
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }

            return dcs;
        }
        
        /// <summary>
        /// Converts DateRuleSpecificHoursModel to DateRuleSpecificHoursCreateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static DateRuleSpecificHoursCreateDataContract TransformToCreate(DateRuleSpecificHoursModel model)
        {
            // Same field mapping as Transform, but for the create contract and without the audit
            // step.
            DateRuleSpecificHoursCreateDataContract dc = null;

            if (model != null)
            {
                dc = new DateRuleSpecificHoursCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.DateRuleStartTime != null && model.DateRuleStartTime.HasValue)
                {
                    dc.DateRuleStartTime = model.DateRuleStartTime.Value;
                }

                if (model.DateRuleEndTime != null && model.DateRuleEndTime.HasValue)
                {
                    dc.DateRuleEndTime = model.DateRuleEndTime.Value;
                }

                if (model.DateRuleDefaultHour != null && model.DateRuleDefaultHour.HasValue)
                {
                    dc.DateRuleDefaultHour = model.DateRuleDefaultHour.Value;
                }

                if (model.DateRuleSpecificWorkingDays != null && model.DateRuleSpecificWorkingDays.HasValue)
                {
                    // As in Transform, working days and Id are unwrapped twice because the wrapper
                    // holds a nullable value.
                    dc.DateRuleSpecificWorkingDays = model.DateRuleSpecificWorkingDays.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Converts DateRuleSpecificHoursModelValueNode list to DateRuleSpecificHoursCreateDataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<DateRuleSpecificHoursCreateDataContract> TransformToCreate(NodeBase<DateRuleSpecificHoursModelValueNode> models)
        {
            // Returns null for null input or a node without children, as the plain list overload
            // does.
            CustomListDataContract<DateRuleSpecificHoursCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DateRuleSpecificHoursCreateDataContract>();
                dcs.Items = new CustomList<DateRuleSpecificHoursCreateDataContract>();

                foreach (DateRuleSpecificHoursModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child goes through the create mapping, so the resulting items carry no
                    // audit data.
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }

            return dcs;
        }
        
        /// <summary>
        /// Converts DateRuleSpecificHoursModel to DateRuleSpecificHoursUpdateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static DateRuleSpecificHoursUpdateDataContract TransformToUpdate(DateRuleSpecificHoursModel model)
        {
            // Same mapping as the create variant, plus VersionNumber.
            DateRuleSpecificHoursUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new DateRuleSpecificHoursUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.DateRuleStartTime != null && model.DateRuleStartTime.HasValue)
                {
                    dc.DateRuleStartTime = model.DateRuleStartTime.Value;
                }

                if (model.DateRuleEndTime != null && model.DateRuleEndTime.HasValue)
                {
                    dc.DateRuleEndTime = model.DateRuleEndTime.Value;
                }

                if (model.DateRuleDefaultHour != null && model.DateRuleDefaultHour.HasValue)
                {
                    dc.DateRuleDefaultHour = model.DateRuleDefaultHour.Value;
                }

                if (model.DateRuleSpecificWorkingDays != null && model.DateRuleSpecificWorkingDays.HasValue)
                {
                    dc.DateRuleSpecificWorkingDays = model.DateRuleSpecificWorkingDays.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only for updates; neither the plain nor the create
                // contract sets it here.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Converts DateRuleSpecificHoursModelValueNode list to DateRuleSpecificHoursUpdateDataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<DateRuleSpecificHoursUpdateDataContract> TransformToUpdate(NodeBase<DateRuleSpecificHoursModelValueNode> models)
        {
            // Null input or a node without children yields null rather than an empty contract
            // list.
            CustomListDataContract<DateRuleSpecificHoursUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DateRuleSpecificHoursUpdateDataContract>();
                dcs.Items = new CustomList<DateRuleSpecificHoursUpdateDataContract>();

                foreach (DateRuleSpecificHoursModelValueNode valueNode in models.ChildNodes)
                {
                    // Each item uses the update mapping, so each carries VersionNumber when the
                    // model has one.
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Converts DateRuleSpecificHoursDataContract to DateRuleSpecificHoursModel
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static DateRuleSpecificHoursModel Transform(DateRuleSpecificHoursModel model, DateRuleSpecificHoursDataContract dc)
        {
            // A null contract returns the passed model unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when none is given; otherwise the caller's
                    // instance is filled in place and returned.
                    model = new DateRuleSpecificHoursModel();
                }

                model.InternalUID = dc.InternalUID;


                // Each field sets Value and then copies it into OriginalValue, so current and
                // original values agree right after loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.DateRuleStartTime.Value = dc.DateRuleStartTime;
                model.DateRuleStartTime.OriginalValue = model.DateRuleStartTime.Value;

                model.DateRuleEndTime.Value = dc.DateRuleEndTime;
                model.DateRuleEndTime.OriginalValue = model.DateRuleEndTime.Value;

                model.DateRuleDefaultHour.Value = dc.DateRuleDefaultHour;
                model.DateRuleDefaultHour.OriginalValue = model.DateRuleDefaultHour.Value;

                model.DateRuleSpecificWorkingDays.Value = dc.DateRuleSpecificWorkingDays;
                model.DateRuleSpecificWorkingDays.OriginalValue = model.DateRuleSpecificWorkingDays.Value;


                // Audit fields are copied last, after the data fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Converts DateRuleSpecificHoursDataContract list to DateRuleSpecificHoursModelValueNode list
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static NodeBase<DateRuleSpecificHoursModelValueNode> Transform(NodeBase<DateRuleSpecificHoursModelValueNode> list, CustomListDataContract<DateRuleSpecificHoursDataContract> dcs)
        {
            // With a null or empty contract list the tree is returned as given, possibly null, and
            // HasMoreChildNodes is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DateRuleSpecificHoursModelValueNode>();
                }

                // The paging flag is copied from the service list before merging.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes by InternalUID; ToDictionary throws if two existing
                // nodes share one, so InternalUIDs in the tree must be unique.
                Dictionary<Guid, DateRuleSpecificHoursModel> inMemoryList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DateRuleSpecificHoursModel model;
                foreach (DateRuleSpecificHoursDataContract dc in dcs.Items)
                {
                    // Contracts whose InternalUID is not yet in the tree become new nodes appended
                    // at the end.
                    if (!inMemoryList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new DateRuleSpecificHoursModelValueNode(model));
                        // Registering the new model keeps a repeated InternalUID within the same
                        // contract list from adding a second node. For example, with contracts A,
                        // B, A and an empty tree, two nodes are created and the third contract
                        // overwrites the model built from the first.
                        inMemoryList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A matching model is updated in place, so its node keeps its position;
                        // nodes absent from the contract list are kept, not removed.
                        Transform(inMemoryList[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }
       
        /// <summary>
        /// Converts DateRuleSpecificHoursCreateDataContract to DateRuleSpecificHoursModel
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static DateRuleSpecificHoursModel Transform(DateRuleSpecificHoursModel model, DateRuleSpecificHoursCreateDataContract dc)
        {
            // Mirrors the plain contract-to-model Transform but skips the audit step, since only
            // field values are copied.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DateRuleSpecificHoursModel();
                }

                // InternalUID is set from the create contract, so a model built here can later be
                // matched by the list merge.
                model.InternalUID = dc.InternalUID;


                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.DateRuleStartTime.Value = dc.DateRuleStartTime;
                model.DateRuleStartTime.OriginalValue = model.DateRuleStartTime.Value;

                model.DateRuleEndTime.Value = dc.DateRuleEndTime;
                model.DateRuleEndTime.OriginalValue = model.DateRuleEndTime.Value;

                model.DateRuleDefaultHour.Value = dc.DateRuleDefaultHour;
                model.DateRuleDefaultHour.OriginalValue = model.DateRuleDefaultHour.Value;

                model.DateRuleSpecificWorkingDays.Value = dc.DateRuleSpecificWorkingDays;
                model.DateRuleSpecificWorkingDays.OriginalValue = model.DateRuleSpecificWorkingDays.Value;

            }

            // Returns the filled model, or the passed model unchanged (possibly null) when the
            // contract is null.
            return model;
        }

    }
}
