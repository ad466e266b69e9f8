/*
 * Converts StarredObjectModel instances, whose fields are wrappers exposing HasValue, Value and
 * OriginalValue, into full, create and update data contracts, and converts full and create
 * contracts back into models. Each single-item method returns null for a null input. Each list
 * overload either walks the child nodes of a NodeBase tree or merges a contract list into such a
 * tree. In the outbound direction, only fields whose wrapper is present and reports HasValue are
 * copied. In the inbound direction, each field's OriginalValue is set to the value just loaded.
 * Audit data is copied only between the model and the full StarredObjectDataContract, in both
 * directions.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds the full contract field by field. A wrapper that is null or has no value is
        /// skipped, so that contract property keeps its default rather than receiving null.
        /// </summary>
        public static StarredObjectDataContract Transform(StarredObjectModel model) 
        {
            StarredObjectDataContract result = null;
            
            if(model != null)
            {
                result = new StarredObjectDataContract();
            
				if (model != null) 
				{
					result.InternalUID = model.InternalUID;
				}

				if (model.SourceClassName != null && model.SourceClassName.HasValue) 
				{
					result.SourceClassName = model.SourceClassName.Value;
				}

				if (model.Code != null && model.Code.HasValue) 
				{
					result.Code = model.Code.Value;
				}

				if (model.Label != null && model.Label.HasValue) 
				{
					result.Label = model.Label.Value;
				}

				if (model.CompanyCode != null && model.CompanyCode.HasValue) 
				{
					result.CompanyCode = model.CompanyCode.Value;
				}

				if (model.UserCode != null && model.UserCode.HasValue) 
				{
					result.UserCode = model.UserCode.Value;
				}

				if (model.Id != null && model.Id.HasValue) 
				{
					// Id's wrapped value is itself nullable and is unwrapped a second time here.
					// The same applies to VersionNumber in the update variant.
					result.Id = model.Id.Value.Value;
				}

                // Runs after the fields are copied. Of the outbound methods in this file, only
                // this full-contract conversion carries audit data; the create and update
                // conversions do not.
                ModelHelper.FillAuditData(result, model);

            }
            
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// each child's Value is converted in child order. For example, three children give three
        /// items, and a child whose Value is null adds a null item, because Transform returns null
        /// for null.
        /// </summary>
        public static CustomListDataContract<StarredObjectDataContract> Transform(NodeBase<StarredObjectModelValueNode> models)
        {
            CustomListDataContract<StarredObjectDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {

                result = new CustomListDataContract<StarredObjectDataContract>();
                result.Items = new CustomList<StarredObjectDataContract>();
                
                foreach (StarredObjectModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the same fields under the same HasValue rules as the full conversion but adds no
        /// audit data.
        /// </summary>
        public static StarredObjectCreateDataContract TransformToCreate(StarredObjectModel model) 
        {
            StarredObjectCreateDataContract result = null;
            
            if(model != null)
            {
                result = new StarredObjectCreateDataContract();
            
				if (model != null) 
				{
					result.InternalUID = model.InternalUID;
				}

				if (model.SourceClassName != null && model.SourceClassName.HasValue) 
				{
					result.SourceClassName = model.SourceClassName.Value;
				}

				if (model.Code != null && model.Code.HasValue) 
				{
					result.Code = model.Code.Value;
				}

				if (model.Label != null && model.Label.HasValue) 
				{
					result.Label = model.Label.Value;
				}

				if (model.CompanyCode != null && model.CompanyCode.HasValue) 
				{
					result.CompanyCode = model.CompanyCode.Value;
				}

				if (model.UserCode != null && model.UserCode.HasValue) 
				{
					result.UserCode = model.UserCode.Value;
				}

				if (model.Id != null && model.Id.HasValue) 
				{
					result.Id = model.Id.Value.Value;
				}

            }
            
            return result;
        }

        /// <summary>
        /// Same shape as the full list overload: null for an empty or missing tree, and one item
        /// per child node.
        /// </summary>
        public static CustomListDataContract<StarredObjectCreateDataContract> TransformToCreate(NodeBase<StarredObjectModelValueNode> models)
        {
            CustomListDataContract<StarredObjectCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {

                result = new CustomListDataContract<StarredObjectCreateDataContract>();
                result.Items = new CustomList<StarredObjectCreateDataContract>();
                
                foreach (StarredObjectModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the same fields as the create conversion plus VersionNumber, still without audit
        /// data.
        /// </summary>
        public static StarredObjectUpdateDataContract TransformToUpdate(StarredObjectModel model) 
        {
            StarredObjectUpdateDataContract result = null;
            
            if(model != null)
            {
                result = new StarredObjectUpdateDataContract();
            
				if (model != null) 
				{
					result.InternalUID = model.InternalUID;
				}

				if (model.SourceClassName != null && model.SourceClassName.HasValue) 
				{
					result.SourceClassName = model.SourceClassName.Value;
				}

				if (model.Code != null && model.Code.HasValue) 
				{
					result.Code = model.Code.Value;
				}

				if (model.Label != null && model.Label.HasValue) 
				{
					result.Label = model.Label.Value;
				}

				if (model.CompanyCode != null && model.CompanyCode.HasValue) 
				{
					result.CompanyCode = model.CompanyCode.Value;
				}

				if (model.UserCode != null && model.UserCode.HasValue) 
				{
					result.UserCode = model.UserCode.Value;
				}

				if (model.Id != null && model.Id.HasValue) 
				{
					result.Id = model.Id.Value.Value;
				}

				if (model.VersionNumber != null && model.VersionNumber.HasValue) 
				{
					result.VersionNumber = model.VersionNumber.Value.Value;
				}

            }
            
            return result;
        }

        public static CustomListDataContract<StarredObjectUpdateDataContract> TransformToUpdate(NodeBase<StarredObjectModelValueNode> models)
        {
            CustomListDataContract<StarredObjectUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {

                result = new CustomListDataContract<StarredObjectUpdateDataContract>();
                result.Items = new CustomList<StarredObjectUpdateDataContract>();
                
                foreach (StarredObjectModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the given model untouched, even if it is null, when the contract is null, and
        /// creates a new model when none is passed. After each Value is set, OriginalValue is set
        /// to the same value, so freshly loaded fields start with no difference between current and
        /// original.
        /// </summary>
        public static StarredObjectModel Transform(StarredObjectModel model, StarredObjectDataContract dc)
        {
            if (dc != null)
            {
                
                if (model == null) 
                {
                    model = new StarredObjectModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Id, SourceClassName, Code and Label are always overwritten, even with null from
                // the contract.
                model.SourceClassName.Value = dc.SourceClassName;
                model.SourceClassName.OriginalValue = model.SourceClassName.Value;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;

                // CompanyCode and UserCode are only written when the contract holds a value. A
                // null here leaves the model's previous values in place when an existing model is
                // reused.
                if(dc.CompanyCode != null) 
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if(dc.UserCode != null) 
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

                // Audit data is filled last, through ModelAdapterHelper rather than the
                // ModelHelper used in the outbound direction.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
        
        /// <summary>
        /// Merges contracts into the tree keyed by InternalUID. When the contract list is null or
        /// empty, the tree is returned exactly as passed, possibly null, and HasMoreChildNodes is
        /// left unchanged.
        /// </summary>
        public static NodeBase<StarredObjectModelValueNode> Transform(NodeBase<StarredObjectModelValueNode> list, CustomListDataContract<StarredObjectDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null) 
                {
                    list = new NodeBase<StarredObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree. ToDictionary throws if two existing nodes
                // share an InternalUID.
                Dictionary<Guid, StarredObjectModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                StarredObjectModel model;
                
                foreach (StarredObjectDataContract dc in dcs.Items) 
                {
                    // Matching models are updated in place, and nodes absent from the contracts
                    // are kept. For example, a tree holding A merged with contracts A, B, A
                    // updates A twice, appends one node for B, and ends with A and B.
                    if (existingItems.ContainsKey(dc.InternalUID))
                    {
                        // The return value is not needed because the existing model is mutated
                        // directly.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                    else
                    {
                        model = Transform(null, dc);
                        
                        list.AddChildNode(new StarredObjectModelValueNode(model));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in this batch update it instead of appending a second node.
                        existingItems.Add(dc.InternalUID, model);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the full-contract overload, including the conditional CompanyCode and
        /// UserCode writes, but it fills no audit data.
        /// </summary>
        public static StarredObjectModel Transform(StarredObjectModel model, StarredObjectCreateDataContract dc)
        {
            if (dc != null)
            {
                
                if (model == null) 
                {
                    model = new StarredObjectModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.SourceClassName.Value = dc.SourceClassName;
                model.SourceClassName.OriginalValue = model.SourceClassName.Value;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;

                if(dc.CompanyCode != null) 
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if(dc.UserCode != null) 
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

            }

            return model;
        }
        
        /// <summary>
        /// Same merge as the full-contract list overload. Matches are made by InternalUID, existing
        /// models are updated in place, and unmatched contracts are appended as new nodes.
        /// </summary>
        public static NodeBase<StarredObjectModelValueNode> Transform(NodeBase<StarredObjectModelValueNode> list, CustomListDataContract<StarredObjectCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null) 
                {
                    list = new NodeBase<StarredObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // As in the full-contract merge, a duplicate InternalUID among the existing nodes
                // makes this call throw before any contract is applied.
                Dictionary<Guid, StarredObjectModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                StarredObjectModel model;
                
                foreach (StarredObjectCreateDataContract dc in dcs.Items) 
                {
                    if (existingItems.ContainsKey(dc.InternalUID))
                    {
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                    else
                    {
                        model = Transform(null, dc);
                        
                        list.AddChildNode(new StarredObjectModelValueNode(model));
                        existingItems.Add(dc.InternalUID, model);
                    }
                }
            }

            return list;
        }

    }
}
