/*
 * Copies custom-query data contracts from the service layer into MVC view models, for both the
 * regular and the create contract shapes. The single-entity Transform sets each model property's
 * Value and then copies it into OriginalValue, so the two start out equal after loading. Nested
 * collections are handed to other Transform overloads of this partial class. The list overloads
 * merge a contract list into an existing node tree by InternalUID: models already present are
 * updated in place, and new ones are appended as child nodes. Only the regular contract path also
 * fills audit data through ModelAdapterHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        #region CustomQuery

        /// <summary>
        /// Fills the given model from dc and returns it, creating a model only when none is passed.
        /// If dc is null, the incoming model is returned untouched, which may itself be null.
        /// </summary>
        public static CustomQueryModel Transform(CustomQueryModel model, CustomQueryDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CustomQueryModel();
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;    
                // OriginalValue is taken from the just-assigned Value, so the property starts
                // equal to the loaded data.
                model.Id.OriginalValue = model.Id.Value;    
                // Null string fields are skipped and keep whatever the model already held, whereas
                // Id and MainBomName are copied unconditionally and can overwrite earlier values
                // with null.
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
                if (dc.QueryNQL != null)
                {
                    model.QueryNQL.Value = dc.QueryNQL;
                    model.QueryNQL.OriginalValue = model.QueryNQL.Value;    
                }
                if (dc.QuerySQL != null)
                {
                    model.QuerySQL.Value = dc.QuerySQL;
                    model.QuerySQL.OriginalValue = model.QuerySQL.Value;    
                }
                if (dc.SelectedColumns != null)
                {
                    // The current collection is passed in so the nested overload can merge into it
                    // instead of building a fresh one.
                    model.SelectedColumns.Value = Transform(model.SelectedColumns.Value, dc.SelectedColumns);
                    model.SelectedColumns.OriginalValue = model.SelectedColumns.Value;    
                }
                if (dc.ResultColumns != null)
                {
                    model.ResultColumns.Value = Transform(model.ResultColumns.Value, dc.ResultColumns);
                    model.ResultColumns.OriginalValue = model.ResultColumns.Value;    
                }
                model.MainBomName.Value = dc.MainBomName;
                model.MainBomName.OriginalValue = model.MainBomName.Value;    
                if (dc.Rules != null)
                {
                    model.Rules.Value = Transform(model.Rules.Value, dc.Rules);
                    model.Rules.OriginalValue = model.Rules.Value;    
                }
                // Unlike the other collections, OrderBy is forwarded without a null check, so a
                // null dc.OrderBy is left to that overload to handle.
                model.OrderBy.Value = Transform(model.OrderBy.Value, dc.OrderBy);
                model.OrderBy.OriginalValue = model.OrderBy.Value;    
                // A null FolderQueryId leaves any previous folder id on the model in place.
                if (dc.FolderQueryId.HasValue)
                {
                    model.FolderQueryId.Value = dc.FolderQueryId;
                    model.FolderQueryId.OriginalValue = model.FolderQueryId.Value;    
                }
            
				// Audit fields are filled last, after all data properties have been copied from
				// the same contract.
				ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        public static NodeBase<CustomQueryModelValueNode> Transform(NodeBase<CustomQueryModelValueNode> list, CustomListDataContract<CustomQueryDataContract> dcs)
        {
            // A null or empty contract list returns list as given, which may be null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CustomQueryModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID. ToDictionary throws if the tree
                // already holds two children with the same InternalUID.
                Dictionary<Guid, CustomQueryModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CustomQueryDataContract dc in dcs.Items)
                {
                    // For example, with existing children A and B and incoming A, C, C, A is
                    // updated in place, C is appended once, and the second C updates the model
                    // added in this loop. B is kept even though it is absent from the input.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CustomQueryModelValueNode(model));
                        models.Add(dc.InternalUID, model); // only to be sure (in case of same entity in list)
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is filled and
                        // returned as the same instance.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region CustomQueryCreate

        /// <summary>
        /// Mirrors the regular contract mapping for the create contract, but does not fill audit
        /// data, so a model built here has no audit fields set by this method.
        /// </summary>
        public static CustomQueryModel Transform(CustomQueryModel model, CustomQueryCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CustomQueryModel();
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;    
                model.Id.OriginalValue = model.Id.Value;    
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
                if (dc.QueryNQL != null)
                {
                    model.QueryNQL.Value = dc.QueryNQL;
                    model.QueryNQL.OriginalValue = model.QueryNQL.Value;    
                }
                if (dc.QuerySQL != null)
                {
                    model.QuerySQL.Value = dc.QuerySQL;
                    model.QuerySQL.OriginalValue = model.QuerySQL.Value;    
                }
                if (dc.SelectedColumns != null)
                {
                    model.SelectedColumns.Value = Transform(model.SelectedColumns.Value, dc.SelectedColumns);
                    model.SelectedColumns.OriginalValue = model.SelectedColumns.Value;    
                }
                if (dc.ResultColumns != null)
                {
                    model.ResultColumns.Value = Transform(model.ResultColumns.Value, dc.ResultColumns);
                    model.ResultColumns.OriginalValue = model.ResultColumns.Value;    
                }
                model.MainBomName.Value = dc.MainBomName;
                model.MainBomName.OriginalValue = model.MainBomName.Value;    
                if (dc.Rules != null)
                {
                    model.Rules.Value = Transform(model.Rules.Value, dc.Rules);
                    model.Rules.OriginalValue = model.Rules.Value;    
                }
                // As in the regular path, OrderBy is forwarded even when it is null.
                model.OrderBy.Value = Transform(model.OrderBy.Value, dc.OrderBy);
                model.OrderBy.OriginalValue = model.OrderBy.Value;    
                if (dc.FolderQueryId.HasValue)
                {
                    model.FolderQueryId.Value = dc.FolderQueryId;
                    model.FolderQueryId.OriginalValue = model.FolderQueryId.Value;    
                }
            
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic as the regular list overload. Each entry is built or
        /// updated through the create-contract Transform above.
        /// </summary>
        public static NodeBase<CustomQueryModelValueNode> Transform(NodeBase<CustomQueryModelValueNode> list, CustomListDataContract<CustomQueryCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CustomQueryModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary fails when existing children share an InternalUID, so the tree must
                // keep one node per InternalUID.
                Dictionary<Guid, CustomQueryModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CustomQueryCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CustomQueryModelValueNode(model));
                        models.Add(dc.InternalUID, model); // only to be sure (in case of same entity in list)
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion
    }
}
