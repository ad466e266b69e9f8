/*
 * Converts document classification entry view models into create and update service contracts, and
 * merges service contracts back into view models, both singly and as the child nodes of a tree
 * node. Going to a contract, each model field is copied only when its wrapper exists and reports
 * HasValue, so unset fields keep the contract's defaults. Going to a model, each copied value is
 * also stored as the field's OriginalValue, so Value and OriginalValue agree after loading. The
 * list merges key the node's existing child models by InternalUID, update matching ones in place
 * and append the rest. Of the merges here, only the one from the plain entry contract also fills
 * audit data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter{

        /// <summary>
        /// Returns null for a null model. InternalUID is copied every time; Ident, UIdent, Desc and
        /// Id are copied only when their wrapper is non-null and HasValue is true, so a model field
        /// that was never set leaves the contract member at its default.
        /// </summary>
        public static DocClassificationEntryCreateDataContract TransformToCreate(DocClassificationEntryModel model)
        {
            DocClassificationEntryCreateDataContract dc = null;

            if (model != null)
            {
                dc = new DocClassificationEntryCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Ident != null && model.Ident.HasValue)
                    dc.Ident = model.Ident.Value;
                if (model.UIdent != null && model.UIdent.HasValue)
                    dc.UIdent = model.UIdent.Value;
                if (model.Desc != null && model.Desc.HasValue)
                    dc.Desc = model.Desc.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Each child is
        /// converted through the single-model overload in child order; a child whose Value is null
        /// adds a null item, because that overload returns null for it.
        /// </summary>
        public static CustomListDataContract<DocClassificationEntryCreateDataContract> TransformToCreate(NodeBase<DocClassificationEntryModelValueNode> models)
        {
            CustomListDataContract<DocClassificationEntryCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocClassificationEntryCreateDataContract>();
                // Items is assigned here before any Add, so the loop below always has a list to
                // fill.
                dcs.Items = new Collections.CustomList<DocClassificationEntryCreateDataContract>();

                foreach (DocClassificationEntryModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(item.Value));
            }

            return dcs;
        }
        /// <summary>
        /// Follows the same rules as the create conversion and also copies VersionNumber, again
        /// only when its wrapper is present and HasValue is true.
        /// </summary>
        public static DocClassificationEntryUpdateDataContract TransformToUpdate(DocClassificationEntryModel model)
        {
            DocClassificationEntryUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new DocClassificationEntryUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Ident != null && model.Ident.HasValue)
                    dc.Ident = model.Ident.Value;
                if (model.UIdent != null && model.UIdent.HasValue)
                    dc.UIdent = model.UIdent.Value;
                if (model.Desc != null && model.Desc.HasValue)
                    dc.Desc = model.Desc.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }
        /// <summary>
        /// Returns null when the node is null or childless; otherwise each child goes through the
        /// single-model update conversion in child order.
        /// </summary>
        public static CustomListDataContract<DocClassificationEntryUpdateDataContract> TransformToUpdate(NodeBase<DocClassificationEntryModelValueNode> models)
        {
            CustomListDataContract<DocClassificationEntryUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocClassificationEntryUpdateDataContract>();
                dcs.Items = new Collections.CustomList<DocClassificationEntryUpdateDataContract>();

                foreach (DocClassificationEntryModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(item.Value));
            }

            return dcs;
        }


        /// <summary>
        /// A null contract returns the model untouched, which may be null; a null model is replaced
        /// by a new one. Id is overwritten every time, while Ident is copied only when it has a
        /// value and UIdent and Desc only when they are not null. A model being refreshed therefore
        /// keeps its earlier value for any of these three that the contract leaves empty.
        /// </summary>
        public static DocClassificationEntryModel Transform(DocClassificationEntryModel model, DocClassificationEntryDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    
                    model = new DocClassificationEntryModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set right after Value, so the two match once the contract has
                // been loaded.
                model.Id.OriginalValue = model.Id.Value;

                 if (dc.Ident.HasValue)
                {
                   model.Ident.Value = dc.Ident;
                   model.Ident.OriginalValue = model.Ident.Value;
                }

                if (dc.UIdent != null)
                {
                   model.UIdent.Value = dc.UIdent;
                   model.UIdent.OriginalValue = model.UIdent.Value;
                }

                if (dc.Desc != null)
                {
                   model.Desc.Value = dc.Desc;
                   model.Desc.OriginalValue = model.Desc.Value;
                }
                 // Audit data comes from the contract through the helper; the create and update
                 // overloads below skip this step.
                 ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
        /// <summary>
        /// Merges a page of contracts into the node and returns it. When dcs is null or empty the
        /// list comes back unchanged, possibly null, and HasMoreChildNodes is not touched. Example:
        /// children A and B with contracts B and C gives B refreshed in place and C appended, so
        /// the result is A, B, C. Existing children are never removed.
        /// </summary>
        public static NodeBase<DocClassificationEntryModelValueNode> Transform(NodeBase<DocClassificationEntryModelValueNode> list, CustomListDataContract<DocClassificationEntryDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DocClassificationEntryModelValueNode>();
                
                // The paging flag is overwritten from the contract list on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // ToDictionary throws ArgumentException if two existing children share an
                // InternalUID, so the node must hold each InternalUID at most once before the
                // merge.
                Dictionary<Guid, DocClassificationEntryModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DocClassificationEntryModel model;
                foreach (DocClassificationEntryDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {                        
                        model = Transform(null, dc);
                        list.AddChildNode(new DocClassificationEntryModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID refreshes this model and does not append a second
                        // node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }
        /// <summary>
        /// Same steps as the entry-contract overload, including keeping earlier Ident, UIdent and
        /// Desc values when the contract leaves them empty, but no audit data is filled.
        /// </summary>
        public static DocClassificationEntryModel Transform(DocClassificationEntryModel model, DocClassificationEntryCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)

                    model = new DocClassificationEntryModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                 if (dc.Ident.HasValue)
                {
                   model.Ident.Value = dc.Ident;
                   model.Ident.OriginalValue = model.Ident.Value;
                }

                if (dc.UIdent != null)
                {
                   model.UIdent.Value = dc.UIdent;
                   model.UIdent.OriginalValue = model.UIdent.Value;
                }

                if (dc.Desc != null)
                {
                   model.Desc.Value = dc.Desc;
                   model.Desc.OriginalValue = model.Desc.Value;
                }

            }

            return model;
        }
        /// <summary>
        /// Merges create contracts by InternalUID using the same rules as the entry-contract merge:
        /// an empty or null dcs returns the list as given, matches are refreshed in place and new
        /// entries are appended.
        /// </summary>
        public static NodeBase<DocClassificationEntryModelValueNode> Transform(NodeBase<DocClassificationEntryModelValueNode> list, CustomListDataContract<DocClassificationEntryCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DocClassificationEntryModelValueNode>();
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<Guid, DocClassificationEntryModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DocClassificationEntryModel model;
                foreach (DocClassificationEntryCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {                        
                        model = Transform(null, dc);
                        list.AddChildNode(new DocClassificationEntryModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }
        /// <summary>
        /// Same copying rules as the create overload, plus VersionNumber.
        /// </summary>
        public static DocClassificationEntryModel Transform(DocClassificationEntryModel model, DocClassificationEntryUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)

                    model = new DocClassificationEntryModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                 if (dc.Ident.HasValue)
                {
                   model.Ident.Value = dc.Ident;
                   model.Ident.OriginalValue = model.Ident.Value;
                }

                if (dc.UIdent != null)
                {
                   model.UIdent.Value = dc.UIdent;
                   model.UIdent.OriginalValue = model.UIdent.Value;
                }

                if (dc.Desc != null)
                {
                   model.Desc.Value = dc.Desc;
                   model.Desc.OriginalValue = model.Desc.Value;
                }

                // VersionNumber is overwritten without a check, unlike Ident, UIdent and Desc, and
                // its OriginalValue is then set to match.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }
        /// <summary>
        /// Merges update contracts by InternalUID under the same rules as the other merges; each
        /// model that is created or refreshed also takes the contract's VersionNumber.
        /// </summary>
        public static NodeBase<DocClassificationEntryModelValueNode> Transform(NodeBase<DocClassificationEntryModelValueNode> list, CustomListDataContract<DocClassificationEntryUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DocClassificationEntryModelValueNode>();
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<Guid, DocClassificationEntryModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DocClassificationEntryModel model;
                foreach (DocClassificationEntryUpdateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {                        
                        model = Transform(null, dc);
                        list.AddChildNode(new DocClassificationEntryModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

    }
}
