/*
 * Maps horizontal timeline data contracts (read, create and update variants) onto
 * HorizontalTimelineModel objects, writing each field into a tracked property and then setting its
 * OriginalValue to the same value, so a freshly mapped model starts with no pending edits. The
 * single-item overloads either fill the model they are given or create one. The list overloads
 * merge a contract list into a NodeBase tree keyed by InternalUID, updating matching models in
 * place and appending new ones. A nested item list is passed to the Transform overload matching
 * its type. Of the three single-item overloads, only the read variant fills audit data, and only
 * the update variant copies VersionNumber.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {        
        /// <summary>
        /// When dc is null, the model passed in is returned untouched, and it may be null; a new
        /// model is created only when there is a contract to copy from.
        /// </summary>
        public static HorizontalTimelineModel Transform(HorizontalTimelineModel model, HorizontalTimelineDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HorizontalTimelineModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue after Value makes the two equal, which records this
                // contract value as the baseline that later edits are compared against; the same
                // pair of steps is repeated for every field below.
                model.Id.OriginalValue = model.Id.Value;
                // A null item list leaves the model's current list as it is instead of clearing
                // it.
                if (dc.HorizontalTimelineItemList != null)
                {
                    // The current list is passed in so that its existing nodes are merged with the
                    // incoming items rather than replaced by a new list.
                    model.HorizontalTimelineItemList.Value = Transform(model.HorizontalTimelineItemList.Value, dc.HorizontalTimelineItemList);
                    model.HorizontalTimelineItemList.OriginalValue = model.HorizontalTimelineItemList.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.CurrentPhaseText.Value = dc.CurrentPhaseText;
                model.CurrentPhaseText.OriginalValue = model.CurrentPhaseText.Value;
                model.PreviousPhaseText.Value = dc.PreviousPhaseText;
                model.PreviousPhaseText.OriginalValue = model.PreviousPhaseText.Value;
                model.NextPhaseText.Value = dc.NextPhaseText;
                model.NextPhaseText.OriginalValue = model.NextPhaseText.Value;
                model.HeaderText.Value = dc.HeaderText;
                model.HeaderText.OriginalValue = model.HeaderText.Value;
                
                // Audit fields are filled only from this read contract, not from the create or
                // update contracts.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// A null or empty contract list returns the list unchanged, including null, and in that
        /// case HasMoreChildNodes is not touched either.
        /// </summary>
        public static NodeBase<HorizontalTimelineModelValueNode> Transform(NodeBase<HorizontalTimelineModelValueNode> list, CustomListDataContract<HorizontalTimelineDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HorizontalTimelineModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the children already in the tree; ToDictionary throws
                // if two existing children share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // For example, if the tree holds A and B and the contracts are B and C, then B
                    // is updated in place, C is appended and A is kept, because children absent
                    // from the contracts are never removed.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new HorizontalTimelineModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dictionary[dc.InternalUID], dc);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same field mapping as the read overload, but with no audit step, since this one takes a
        /// create contract.
        /// </summary>
        public static HorizontalTimelineModel Transform(HorizontalTimelineModel model, HorizontalTimelineCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HorizontalTimelineModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.HorizontalTimelineItemList != null)
                {
                    model.HorizontalTimelineItemList.Value = Transform(model.HorizontalTimelineItemList.Value, dc.HorizontalTimelineItemList);
                    model.HorizontalTimelineItemList.OriginalValue = model.HorizontalTimelineItemList.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.CurrentPhaseText.Value = dc.CurrentPhaseText;
                model.CurrentPhaseText.OriginalValue = model.CurrentPhaseText.Value;
                model.PreviousPhaseText.Value = dc.PreviousPhaseText;
                model.PreviousPhaseText.OriginalValue = model.PreviousPhaseText.Value;
                model.NextPhaseText.Value = dc.NextPhaseText;
                model.NextPhaseText.OriginalValue = model.NextPhaseText.Value;
                model.HeaderText.Value = dc.HeaderText;
                model.HeaderText.OriginalValue = model.HeaderText.Value;
                
            }
            return model;
        }
        
        /// <summary>
        /// Same merge by InternalUID as the read-contract list overload, but it maps each item
        /// through the create-contract Transform.
        /// </summary>
        public static NodeBase<HorizontalTimelineModelValueNode> Transform(NodeBase<HorizontalTimelineModelValueNode> list, CustomListDataContract<HorizontalTimelineCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HorizontalTimelineModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new HorizontalTimelineModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dictionary[dc.InternalUID], dc);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same mapping as the create overload, plus the version number carried by the update
        /// contract.
        /// </summary>
        public static HorizontalTimelineModel Transform(HorizontalTimelineModel model, HorizontalTimelineUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HorizontalTimelineModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.HorizontalTimelineItemList != null)
                {
                    model.HorizontalTimelineItemList.Value = Transform(model.HorizontalTimelineItemList.Value, dc.HorizontalTimelineItemList);
                    model.HorizontalTimelineItemList.OriginalValue = model.HorizontalTimelineItemList.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.CurrentPhaseText.Value = dc.CurrentPhaseText;
                model.CurrentPhaseText.OriginalValue = model.CurrentPhaseText.Value;
                model.PreviousPhaseText.Value = dc.PreviousPhaseText;
                model.PreviousPhaseText.OriginalValue = model.PreviousPhaseText.Value;
                model.NextPhaseText.Value = dc.NextPhaseText;
                model.NextPhaseText.OriginalValue = model.NextPhaseText.Value;
                model.HeaderText.Value = dc.HeaderText;
                model.HeaderText.OriginalValue = model.HeaderText.Value;
                // VersionNumber gets a baseline here as well, so an unedited model still reports
                // the version it was loaded with.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            return model;
        }

    }
}
