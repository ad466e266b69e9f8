using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Transforms the specified <see cref="BomAttributeDescriptorDataContract" /> into <see cref="BomAttributeDescriptorModel" />.
        /// </summary>
        /// <param name="model">The <see cref="BomAttributeDescriptorModel" />.</param>
        /// <param name="dc">The <see cref="BomAttributeDescriptorDataContract" />.</param>
        /// <returns>The <see cref="BomAttributeDescriptorModel" />.</returns>
        public static BomAttributeDescriptorModel Transform(BomAttributeDescriptorModel model, BomAttributeDescriptorDataContract dc)
        {
            if (null != dc)
            {
                if (model == null)
                {
                    model = new BomAttributeDescriptorModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;

            if (dc.RelatedBomName != null)
            {
                model.RelatedBomName.Value = dc.RelatedBomName;
                model.RelatedBomName.OriginalValue = model.RelatedBomName.Value;
            }

            if (dc.KeyName != null)
            {
                model.KeyName.Value = dc.KeyName;
                model.KeyName.OriginalValue = model.KeyName.Value;
            }

            if (dc.RelatedKeyName != null)
            {
                model.RelatedKeyName.Value = dc.RelatedKeyName;
                model.RelatedKeyName.OriginalValue = model.RelatedKeyName.Value;
            }

            if (dc.HasBridge.HasValue)
            {
                model.HasBridge.Value = dc.HasBridge;
                model.HasBridge.OriginalValue = model.HasBridge.Value;
            }

            if (dc.BridgeKeyName != null)
            {
                model.BridgeKeyName.Value = dc.BridgeKeyName;
                model.BridgeKeyName.OriginalValue = model.BridgeKeyName.Value;
            }

            if (dc.BridgeRelatedKeyName != null)
            {
                model.BridgeRelatedKeyName.Value = dc.BridgeRelatedKeyName;
                model.BridgeRelatedKeyName.OriginalValue = model.BridgeRelatedKeyName.Value;
            }

            if (dc.BridgeBomName != null)
            {
                model.BridgeBomName.Value = dc.BridgeBomName;
                model.BridgeBomName.OriginalValue = model.BridgeBomName.Value;
            }

                model.DataType.Value = dc.DataType;
                model.DataType.OriginalValue = model.DataType.Value;

            if (dc.EnumFullName != null)
            {
                model.EnumFullName.Value = dc.EnumFullName;
                model.EnumFullName.OriginalValue = model.EnumFullName.Value;
            }

                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified <see cref="CustomListDataContract<BomAttributeDescriptorDataContract>" />.
        /// </summary>
        /// <param name="list">The <see cref="NodeBase<BomAttributeDescriptorModelValueNode>" />.</param>
        /// <param name="dcs">The <see cref="CustomListDataContract<BomAttributeDescriptorDataContract>" />.</param>
        /// <returns>The <see cref="NodeBase<BomAttributeDescriptorModelValueNode>" />.</returns>
        public static NodeBase<BomAttributeDescriptorModelValueNode> Transform(NodeBase<BomAttributeDescriptorModelValueNode> list, CustomListDataContract<BomAttributeDescriptorDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BomAttributeDescriptorModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, BomAttributeDescriptorModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var temp = Transform(null, dc);
                        list.AddChildNode(new BomAttributeDescriptorModelValueNode(temp));
                        models.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified <see cref="BomAttributeDescriptorCreateDataContract" /> into <see cref="BomAttributeDescriptorModel" />.
        /// </summary>
        /// <param name="model">The <see cref="BomAttributeDescriptorModel" />.</param>
        /// <param name="dc">The <see cref="BomAttributeDescriptorCreateDataContract" />.</param>
        /// <returns>The <see cref="BomAttributeDescriptorModel" />.</returns>
        public static BomAttributeDescriptorModel Transform(BomAttributeDescriptorModel model, BomAttributeDescriptorCreateDataContract dc)
        {
            if (null != dc)
            {
                if (model == null)
                {
                    model = new BomAttributeDescriptorModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;

            if (dc.RelatedBomName != null)
            {
                model.RelatedBomName.Value = dc.RelatedBomName;
                model.RelatedBomName.OriginalValue = model.RelatedBomName.Value;
            }

            if (dc.KeyName != null)
            {
                model.KeyName.Value = dc.KeyName;
                model.KeyName.OriginalValue = model.KeyName.Value;
            }

            if (dc.RelatedKeyName != null)
            {
                model.RelatedKeyName.Value = dc.RelatedKeyName;
                model.RelatedKeyName.OriginalValue = model.RelatedKeyName.Value;
            }

            if (dc.HasBridge.HasValue)
            {
                model.HasBridge.Value = dc.HasBridge;
                model.HasBridge.OriginalValue = model.HasBridge.Value;
            }

            if (dc.BridgeKeyName != null)
            {
                model.BridgeKeyName.Value = dc.BridgeKeyName;
                model.BridgeKeyName.OriginalValue = model.BridgeKeyName.Value;
            }

            if (dc.BridgeRelatedKeyName != null)
            {
                model.BridgeRelatedKeyName.Value = dc.BridgeRelatedKeyName;
                model.BridgeRelatedKeyName.OriginalValue = model.BridgeRelatedKeyName.Value;
            }

            if (dc.BridgeBomName != null)
            {
                model.BridgeBomName.Value = dc.BridgeBomName;
                model.BridgeBomName.OriginalValue = model.BridgeBomName.Value;
            }

                model.DataType.Value = dc.DataType;
                model.DataType.OriginalValue = model.DataType.Value;

            if (dc.EnumFullName != null)
            {
                model.EnumFullName.Value = dc.EnumFullName;
                model.EnumFullName.OriginalValue = model.EnumFullName.Value;
            }

            }
            return model;
        }

        /// <summary>
        /// Transforms the specified <see cref="CustomListDataContract<BomAttributeDescriptorCreateDataContract>" />.
        /// </summary>
        /// <param name="list">The <see cref="NodeBase<BomAttributeDescriptorModelValueNode>" />.</param>
        /// <param name="dcs">The <see cref="CustomListDataContract<BomAttributeDescriptorCreateDataContract>" />.</param>
        /// <returns>The <see cref="NodeBase<BomAttributeDescriptorModelValueNode>" />.</returns>
        public static NodeBase<BomAttributeDescriptorModelValueNode> Transform(NodeBase<BomAttributeDescriptorModelValueNode> list, CustomListDataContract<BomAttributeDescriptorCreateDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BomAttributeDescriptorModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, BomAttributeDescriptorModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var temp = Transform(null, dc);
                        list.AddChildNode(new BomAttributeDescriptorModelValueNode(temp));
                        models.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
