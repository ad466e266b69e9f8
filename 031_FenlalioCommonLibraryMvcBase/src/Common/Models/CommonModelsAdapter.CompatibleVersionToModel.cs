/*
 * Converts CompatibleVersion models to and from the service's data contracts, and converts search
 * query parameter models to their data contract. The model-to-contract methods copy only the
 * fields whose wrapper exists and reports HasValue, leaving the rest at the contract's defaults.
 * The contract-to-model methods write each field's Value and then set OriginalValue to match it.
 * The list overloads call the single-item methods once per entry, and the node-tree versions merge
 * entries by InternalUID into an existing tree. All methods are static and keep no shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Adapter class for creating mvc models or from models
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        #region To Update DataContract Transformation

        /// <summary>
        /// Returns null for a null model; otherwise InternalUID is always copied and each other
        /// field only when the model actually holds a value, so a missing or empty field leaves the
        /// contract's default in place.
        /// </summary>
        public static CompatibleVersionUpdateDataContract TransformToUpdate(CompatibleVersionModel model)
        {
            CompatibleVersionUpdateDataContract dc = null;

            if (model != null)
            {
               dc = new CompatibleVersionUpdateDataContract();
               if (model != null)
               {
                  dc.InternalUID = model.InternalUID;
               }
               if (model.VersionLabel != null && model.VersionLabel.HasValue)
               {
                  dc.VersionLabel = model.VersionLabel.Value;
               }
               if (model.DownloadLink != null && model.DownloadLink.HasValue)
               {
                  dc.DownloadLink = model.DownloadLink.Value;
               }
               if (model.Id != null && model.Id.HasValue)
               {
                  // Id and VersionNumber wrap a nullable, so the inner Value is unwrapped and then
                  // cast to the contract's long and int types.
                  dc.Id = (long)model.Id.Value.Value;
               }
               if (model.VersionNumber != null && model.VersionNumber.HasValue)
               {
                  dc.VersionNumber = (int)model.VersionNumber.Value.Value;
               }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise it
        /// adds one contract per child in child order; a child whose Value is null adds a null
        /// entry, because the single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<CompatibleVersionUpdateDataContract> TransformToUpdate(NodeBase<CompatibleVersionModelValueNode> models)
        {
           CustomListDataContract<CompatibleVersionUpdateDataContract> dcs = null;

           if (models != null && models.HasChildNodes)
           {
                dcs = new CustomListDataContract<CompatibleVersionUpdateDataContract>();
                dcs.Items = new CustomList<CompatibleVersionUpdateDataContract>();
                foreach (CompatibleVersionModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
           }
            return dcs;
        }

        #endregion
        #region DataContract Transformation


        /// <summary>
        /// Fills a model from a read contract, creating one when model is null; a null dc returns
        /// the passed model untouched, which may itself be null.
        /// </summary>
        public static CompatibleVersionModel Transform(CompatibleVersionModel model, CompatibleVersionDataContract dc) 
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompatibleVersionModel();
                }
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue are set to the same value, so the freshly loaded field
                // starts with its baseline equal to its current value.
                model.Id.Value = (long?)dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null label or link in the contract does not overwrite what an existing model
                // already holds, so a merge keeps earlier values for those two fields.
                if (dc.VersionLabel != null)
                {
                    model.VersionLabel.Value = dc.VersionLabel;
                    model.VersionLabel.OriginalValue = model.VersionLabel.Value;
                }
                if (dc.DownloadLink != null)
                {
                    model.DownloadLink.Value = dc.DownloadLink;
                    model.DownloadLink.OriginalValue = model.DownloadLink.Value;
                }
                // Only this read-contract overload passes the model to FillModelAudit; the create
                // and update overloads do not.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree keyed by InternalUID. A null or empty dcs
        /// returns list as passed, possibly null, and leaves HasMoreChildNodes alone. Existing
        /// nodes missing from dcs are kept, and new items are appended after them.
        /// </summary>
        public static NodeBase<CompatibleVersionModelValueNode> Transform(NodeBase<CompatibleVersionModelValueNode> list, CustomListDataContract<CompatibleVersionDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompatibleVersionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // already be unique by that key.
                Dictionary<Guid, CompatibleVersionModel> leLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompatibleVersionDataContract dc in dcs.Items)
                {
                    if (!leLookup.ContainsKey(dc.InternalUID))
                    {
                        CompatibleVersionModel model = Transform(null, dc);
                        list.AddChildNode(new CompatibleVersionModelValueNode(model));
                        // Adding the new model to the lookup makes a repeated InternalUID later in
                        // dcs update this node instead of adding a second one. For example, with
                        // the tree holding A and dcs holding A, B, B, A is updated, B is appended
                        // once, and the second B updates it.
                        leLookup.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(leLookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload, without the audit step.
        /// </summary>
        public static CompatibleVersionModel Transform(CompatibleVersionModel model, CompatibleVersionCreateDataContract dc) 
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompatibleVersionModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (long?)dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.VersionLabel != null)
                {
                    model.VersionLabel.Value = dc.VersionLabel;
                    model.VersionLabel.OriginalValue = model.VersionLabel.Value;
                }
                if (dc.DownloadLink != null)
                {
                    model.DownloadLink.Value = dc.DownloadLink;
                    model.DownloadLink.OriginalValue = model.DownloadLink.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, using the create-contract mapping for
        /// each entry.
        /// </summary>
        public static NodeBase<CompatibleVersionModelValueNode> Transform(NodeBase<CompatibleVersionModelValueNode> list, CustomListDataContract<CompatibleVersionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompatibleVersionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CompatibleVersionModel> leLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompatibleVersionCreateDataContract dc in dcs.Items)
                {
                    if (!leLookup.ContainsKey(dc.InternalUID))
                    {
                        CompatibleVersionModel model = Transform(null, dc);
                        list.AddChildNode(new CompatibleVersionModelValueNode(model));
                        leLookup.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(leLookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the other overloads, and it also sets VersionNumber. Unlike the label
        /// and link fields, Id and VersionNumber are written even when the contract value converts
        /// to null.
        /// </summary>
        public static CompatibleVersionModel Transform(CompatibleVersionModel model, CompatibleVersionUpdateDataContract dc) 
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompatibleVersionModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (long?)dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.VersionLabel != null)
                {
                    model.VersionLabel.Value = dc.VersionLabel;
                    model.VersionLabel.OriginalValue = model.VersionLabel.Value;
                }
                if (dc.DownloadLink != null)
                {
                    model.DownloadLink.Value = dc.DownloadLink;
                    model.DownloadLink.OriginalValue = model.DownloadLink.Value;
                }
                // VersionNumber is only filled from update contracts; the read and create
                // overloads never touch it.
                model.VersionNumber.Value = (int?)dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, using the update-contract mapping, so
        /// merged nodes also receive VersionNumber.
        /// </summary>
        public static NodeBase<CompatibleVersionModelValueNode> Transform(NodeBase<CompatibleVersionModelValueNode> list, CustomListDataContract<CompatibleVersionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompatibleVersionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CompatibleVersionModel> leLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompatibleVersionUpdateDataContract dc in dcs.Items)
                {
                    if (!leLookup.ContainsKey(dc.InternalUID))
                    {
                        CompatibleVersionModel model = Transform(null, dc);
                        list.AddChildNode(new CompatibleVersionModelValueNode(model));
                        leLookup.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(leLookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, and every other search
        /// field only when its wrapper exists and HasValue, so unset criteria keep the contract's
        /// defaults.
        /// </summary>
        public static MetaObjectContextSearchQueryParametersDataContract Transform(MetaObjectContextSearchQueryParametersModel model)
        {
            MetaObjectContextSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
               dc = new MetaObjectContextSearchQueryParametersDataContract();
               if (model != null)
               {
                  dc.InternalUID = model.InternalUID;
               }
               if (model.CompanyCode != null && model.CompanyCode.HasValue)
               {
                  dc.CompanyCode = model.CompanyCode.Value;
               }
               if (model.Name != null && model.Name.HasValue)
               {
                  dc.Name = model.Name.Value;
               }
               if (model.ObjectClassName != null && model.ObjectClassName.HasValue)
               {
                  dc.ObjectClassName = model.ObjectClassName.Value;
               }
               if (model.FieldName != null && model.FieldName.HasValue)
               {
                  dc.FieldName = model.FieldName.Value;
               }
               if (model.CreateDate != null && model.CreateDate.HasValue)
               {
                  dc.CreateDate = model.CreateDate.Value;
               }
               if (model.State != null && model.State.HasValue)
               {
                  // State and OrderParam hold a nullable inside the wrapper; the inner value is
                  // unwrapped and cast to the data contract's type.
                  dc.State = ((BaseStateDataContract)model.State.Value.Value);
               }
               if (model.StartIdx != null && model.StartIdx.HasValue)
               {
                  dc.StartIdx = model.StartIdx.Value;
               }
               if (model.EndIdx != null && model.EndIdx.HasValue)
               {
                  dc.EndIdx = model.EndIdx.Value;
               }
               if (model.OrderParam != null && model.OrderParam.HasValue)
               {
                  dc.OrderParam = ((MetaObjectContextSearchOrderParamDataContract)model.OrderParam.Value.Value);
               }
               if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
               {
                  dc.AllWords2Search = model.AllWords2Search.Value;
               }
            }
            return dc;
        }

        /// <summary>
        /// Returns null when the node is null or has no children; otherwise it yields one contract
        /// per child in order, with a null entry for a child whose Value is null.
        /// </summary>
        public static CustomListDataContract<MetaObjectContextSearchQueryParametersDataContract> Transform(NodeBase<MetaObjectContextSearchQueryParametersModelValueNode> models)
        {
           CustomListDataContract<MetaObjectContextSearchQueryParametersDataContract> dcs = null;

           if (models != null && models.HasChildNodes)
           {
                dcs = new CustomListDataContract<MetaObjectContextSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<MetaObjectContextSearchQueryParametersDataContract>();
                foreach (MetaObjectContextSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
           }
            return dcs;
        }

        #endregion
    }
}
