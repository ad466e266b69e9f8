/*
 * Turns logging data contracts into BTLogModel view models and merges lists of them into a
 * NodeBase tree, matched by InternalUID. Both list overloads reuse existing child nodes, updating
 * their models in place through a per-item Transform, and append nodes only for unseen UIDs, so
 * loading further pages adds no duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        public static NodeBase<BTLogModelValueNode> Transform(NodeBase<BTLogModelValueNode> list, CustomListDataContract<BTLogUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the list exactly as passed, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BTLogModelValueNode>();
                }

                // Overwritten on every non-empty call, so it reflects only the most recently
                // merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // LINQ ToDictionary throws if the existing nodes already hold two models with the
                // same InternalUID.
                Dictionary<Guid, BTLogModel> DCsPerUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BTLogModel model;

                foreach (var dcItem in dcs.Items)
                {
                    if (!DCsPerUID.ContainsKey(dcItem.InternalUID))
                    {
                        model = LoggingModelsAdapter.Transform((BTLogModel)null, dcItem);
                        list.AddChildNode(new BTLogModelValueNode(model));
                        // Registering the new model means a UID repeated within one batch updates
                        // this model instead of adding a second node; for items A, B, A the list
                        // gains two nodes and A is transformed twice.
                        DCsPerUID.Add(dcItem.InternalUID, model);
                    }
                    else
                    {
                        LoggingModelsAdapter.Transform(DCsPerUID[dcItem.InternalUID], dcItem);
                    }
                }
            }

            return list;
        }

        public static BTLogModel Transform(BTLogModel model, BTLogSimpleViewDataContract dc)
        {
            // A null contract returns the model untouched, so a null model stays null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BTLogModel();
                }
                               
                model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                // Copying into OriginalValue marks the freshly loaded value as the unchanged
                // baseline.
                model.Name.OriginalValue = model.Name.Value;

                model.ResponsibleUserName.Value = dc.ResponsibleUserName;
                model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;
            }

            return model;
        }

        public static NodeBase<BTLogModelValueNode> Transform(NodeBase<BTLogModelValueNode> list, CustomListDataContract<BTLogSimpleViewDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BTLogModelValueNode>();
                }

                // Same merge as the update-list overload, fed by simple-view contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, BTLogModel> DCsPerUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BTLogModel model;

                foreach (var dcItem in dcs.Items)
                {
                    if (!DCsPerUID.ContainsKey(dcItem.InternalUID))
                    {
                        model = LoggingModelsAdapter.Transform((BTLogModel)null, dcItem);
                        list.AddChildNode(new BTLogModelValueNode(model));
                        DCsPerUID.Add(dcItem.InternalUID, model);
                    }
                    else
                    {
                        LoggingModelsAdapter.Transform(DCsPerUID[dcItem.InternalUID], dcItem);
                    }
                }
            }

            return list;
        }
    }
}
