/*
 * Converts query-builder models to and from service data contracts. The tree overload merges a
 * page of QueryParameterCreateDataContract items into a NodeBase tree, keyed by InternalUID:
 * unknown ids get a new child node, and known ids have their existing model passed back through
 * the single-item Transform. The BomAttributeDescriptor methods copy a model's set fields into a
 * read, create or update contract. Each list version walks the tree's child nodes and calls the
 * single-item version for every child. Null or childless input yields null rather than an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;



namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Merges incoming contracts into the tree by InternalUID. For example, if list holds A and
        /// B and dcs holds B and C, then B's existing model is passed with its contract to
        /// Transform, and C gets a new model appended as a node, giving A, B, C.
        /// </summary>
        public static NodeBase<QueryParameterModelValueNode> Transform(NodeBase<QueryParameterModelValueNode> list, CustomListDataContract<QueryParameterCreateDataContract> dcs)
        {
            // With a null or empty contract list, nothing is touched, not even HasMoreChildNodes,
            // and the list is returned as given, which may be null.
            if(dcs != null && dcs.Count > 0)
            {
                // A root is created only when there is at least one contract to add, so callers
                // may pass null for a first page.
                if(list == null)
                {
                    list = new NodeBase<QueryParameterModelValueNode>();
                }

                //Update extended info
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Used in Dictionary representation
                Dictionary<Guid, QueryParameterModel> nodeDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // The dictionary is built before the loop. LINQ ToDictionary throws if two
                // existing nodes share an InternalUID.
                QueryParameterModel initializedOrModified;
                // Duplicate ids inside one page are handled by the dictionary update below. The
                // first occurrence creates the node, and later ones take the else branch with that
                // new model.
                foreach(QueryParameterCreateDataContract dc in dcs.Items)
                {
                    if(!nodeDictionary.ContainsKey(dc.InternalUID))
                    {
                        // The cast on null picks the overload that takes a QueryParameterModel,
                        // and a null model there asks for a fresh one built from the contract.
                        initializedOrModified = Transform((QueryParameterModel)null, dc);
                        // The new node is appended after the existing children, so new items keep
                        // the order in which the service returned them.
                        list.AddChildNode(new QueryParameterModelValueNode(initializedOrModified));
                        //Update Dictionary representation
                        nodeDictionary.Add(dc.InternalUID, initializedOrModified);
                    }
                    else
                    {
                        // The returned model is not stored again here, so the existing node keeps
                        // the same model reference it had before the call.
                        initializedOrModified = Transform(nodeDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a read contract from a model, or returns null for a null model. A field is copied
        /// only when its wrapper is non-null and HasValue, so fields that were never set keep the
        /// contract's defaults instead of being cleared.
        /// </summary>
        public static BomAttributeDescriptorDataContract Transform(BomAttributeDescriptorModel model)
        {
            BomAttributeDescriptorDataContract dc = null;

            if(model != null)
            {
                dc = new BomAttributeDescriptorDataContract();
                if(model != null) dc.InternalUID = model.InternalUID;

                if(model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if(model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
                if(model.RelatedBomName != null && model.RelatedBomName.HasValue) dc.RelatedBomName = model.RelatedBomName.Value;
                if(model.KeyName != null && model.KeyName.HasValue) dc.KeyName = model.KeyName.Value;
                if(model.RelatedKeyName != null && model.RelatedKeyName.HasValue) dc.RelatedKeyName = model.RelatedKeyName.Value;
                if(model.HasBridge != null && model.HasBridge.HasValue) dc.HasBridge = model.HasBridge.Value;
                if(model.BridgeKeyName != null && model.BridgeKeyName.HasValue) dc.BridgeKeyName = model.BridgeKeyName.Value;
                if(model.BridgeRelatedKeyName != null && model.BridgeRelatedKeyName.HasValue) dc.BridgeRelatedKeyName = model.BridgeRelatedKeyName.Value;
                if(model.BridgeBomName != null && model.BridgeBomName.HasValue) dc.BridgeBomName = model.BridgeBomName.Value;
                // DataType and Id hold their value one level deeper than the other fields, hence
                // the second .Value.
                if(model.DataType != null && model.DataType.HasValue) dc.DataType = model.DataType.Value.Value;
                if(model.EnumFullName != null && model.EnumFullName.HasValue) dc.EnumFullName = model.EnumFullName.Value;
                if(model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                
                // Only the read contract gets audit data; the create and update conversions below
                // do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Converts every child node, in order, into a read contract list. A null tree or one with
        /// no children gives null, not an empty list, so callers must check for null.
        /// </summary>
        public static CustomListDataContract<BomAttributeDescriptorDataContract> Transform(NodeBase<BomAttributeDescriptorModelValueNode> models)
        {
            CustomListDataContract<BomAttributeDescriptorDataContract> dcs = null;

            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BomAttributeDescriptorDataContract>();
                dcs.Items = new CustomList<BomAttributeDescriptorDataContract>();
                foreach(BomAttributeDescriptorModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-item
                    // Transform returns null for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Builds a create contract with the same field rules as the read conversion, but without
        /// audit data or VersionNumber.
        /// </summary>
        public static BomAttributeDescriptorCreateDataContract TransformToCreate(BomAttributeDescriptorModel model)
        {
            BomAttributeDescriptorCreateDataContract eto = null;

            if(model != null)
            {
                eto = new BomAttributeDescriptorCreateDataContract();
                if(model != null) eto.InternalUID = model.InternalUID;

                if(model.Name != null && model.Name.HasValue) eto.Name = model.Name.Value;
                if(model.Label != null && model.Label.HasValue) eto.Label = model.Label.Value;
                if(model.RelatedBomName != null && model.RelatedBomName.HasValue) eto.RelatedBomName = model.RelatedBomName.Value;
                if(model.KeyName != null && model.KeyName.HasValue) eto.KeyName = model.KeyName.Value;
                if(model.RelatedKeyName != null && model.RelatedKeyName.HasValue) eto.RelatedKeyName = model.RelatedKeyName.Value;
                if(model.HasBridge != null && model.HasBridge.HasValue) eto.HasBridge = model.HasBridge.Value;
                if(model.BridgeKeyName != null && model.BridgeKeyName.HasValue) eto.BridgeKeyName = model.BridgeKeyName.Value;
                if(model.BridgeRelatedKeyName != null && model.BridgeRelatedKeyName.HasValue) eto.BridgeRelatedKeyName = model.BridgeRelatedKeyName.Value;
                if(model.BridgeBomName != null && model.BridgeBomName.HasValue) eto.BridgeBomName = model.BridgeBomName.Value;
                if(model.DataType != null && model.DataType.HasValue) eto.DataType = model.DataType.Value.Value;
                if(model.EnumFullName != null && model.EnumFullName.HasValue) eto.EnumFullName = model.EnumFullName.Value;
                if(model.Id != null && model.Id.HasValue) eto.Id = model.Id.Value.Value;
            }

            return eto;
        }

        /// <summary>
        /// Same walk as the read list conversion, producing create contracts; no children means a
        /// null result.
        /// </summary>
        public static CustomListDataContract<BomAttributeDescriptorCreateDataContract> TransformToCreate(NodeBase<BomAttributeDescriptorModelValueNode> models)
        {
            CustomListDataContract<BomAttributeDescriptorCreateDataContract> dtos = null;

            if(models != null && models.HasChildNodes)
            {
                dtos = new CustomListDataContract<BomAttributeDescriptorCreateDataContract>();
                dtos.Items = new CustomList<BomAttributeDescriptorCreateDataContract>();
                foreach(BomAttributeDescriptorModelValueNode model in models.ChildNodes)
                {
                    dtos.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dtos;
        }

        /// <summary>
        /// Builds an update contract with the same field rules as the create conversion. It also
        /// copies VersionNumber, which the read and create conversions leave out.
        /// </summary>
        public static BomAttributeDescriptorUpdateDataContract TransformToUpdate(BomAttributeDescriptorModel model)
        {
            BomAttributeDescriptorUpdateDataContract dto = null;

            if(model != null)
            {
                dto = new BomAttributeDescriptorUpdateDataContract();
                if(model != null) dto.InternalUID = model.InternalUID;

                if(model.Name != null && model.Name.HasValue) dto.Name = model.Name.Value;
                if(model.Label != null && model.Label.HasValue) dto.Label = model.Label.Value;
                if(model.RelatedBomName != null && model.RelatedBomName.HasValue) dto.RelatedBomName = model.RelatedBomName.Value;
                if(model.KeyName != null && model.KeyName.HasValue) dto.KeyName = model.KeyName.Value;
                if(model.RelatedKeyName != null && model.RelatedKeyName.HasValue) dto.RelatedKeyName = model.RelatedKeyName.Value;
                if(model.HasBridge != null && model.HasBridge.HasValue) dto.HasBridge = model.HasBridge.Value;
                if(model.BridgeKeyName != null && model.BridgeKeyName.HasValue) dto.BridgeKeyName = model.BridgeKeyName.Value;
                if(model.BridgeRelatedKeyName != null && model.BridgeRelatedKeyName.HasValue) dto.BridgeRelatedKeyName = model.BridgeRelatedKeyName.Value;
                if(model.BridgeBomName != null && model.BridgeBomName.HasValue) dto.BridgeBomName = model.BridgeBomName.Value;
                if(model.DataType != null && model.DataType.HasValue) dto.DataType = model.DataType.Value.Value;
                if(model.EnumFullName != null && model.EnumFullName.HasValue) dto.EnumFullName = model.EnumFullName.Value;
                if(model.Id != null && model.Id.HasValue) dto.Id = model.Id.Value.Value;
                // VersionNumber is copied only when set. An unset version leaves the contract's
                // default value.
                if(model.VersionNumber != null && model.VersionNumber.HasValue) dto.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dto;
        }

        /// <summary>
        /// Same walk as the other list conversions, producing update contracts, with null for a
        /// missing or childless tree.
        /// </summary>
        public static CustomListDataContract<BomAttributeDescriptorUpdateDataContract> TransformToUpdate(NodeBase<BomAttributeDescriptorModelValueNode> models)
        {
            CustomListDataContract<BomAttributeDescriptorUpdateDataContract> dtos = null;

            if(models != null && models.HasChildNodes)
            {
                dtos = new CustomListDataContract<BomAttributeDescriptorUpdateDataContract>();
                dtos.Items = new CustomList<BomAttributeDescriptorUpdateDataContract>();
                foreach(BomAttributeDescriptorModelValueNode model in models.ChildNodes)
                {
                    // Each child is converted on its own, so one model without a VersionNumber
                    // does not affect the others in the list.
                    dtos.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dtos;
        }
    }
}
