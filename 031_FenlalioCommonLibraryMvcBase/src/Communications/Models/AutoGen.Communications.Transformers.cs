/*
 * Converts communication data between service data contracts and MVC view models. Search-result
 * contracts are copied into tracked view models, either one at a time or merged into a tree node
 * keyed by InternalUID. Address-field models go the other way: each becomes a plain, create or
 * update data contract, and only fields that hold a value are copied. The list overloads pass each
 * item to the matching single-item overload.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    #region using directives
    
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    #endregion

    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// When dc is null, the model passed in is returned untouched, so the result can be null.
        /// When model is null, a new one is created first. Each field sets OriginalValue to the
        /// copied Value, so a freshly filled or refreshed model starts with no pending changes.
        /// </summary>
        public static PETSearchQueryResultSetModel Transform(PETSearchQueryResultSetModel model, PETSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PETSearchQueryResultSetModel();
                }

				// InternalUID is a plain property rather than a tracked field, and the list
				// overload below uses it as the identity key.
				model.InternalUID =  dc.InternalUID;
				model.UniqueIdentifier.Value =  dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // ExternalId, InternalId and EventType are copied only when the contract holds
                // them. On a reused model, a missing value keeps the old one. The fields after
                // these are overwritten unconditionally, even with null.
                if (dc.ExternalId != null)
                {
					model.ExternalId.Value =  dc.ExternalId;
					model.ExternalId.OriginalValue = model.ExternalId.Value;
                }
                if (dc.InternalId != null)
                {
					model.InternalId.Value =  dc.InternalId;
					model.InternalId.OriginalValue = model.InternalId.Value;
                }
                if (dc.EventType.HasValue)
                {
					model.EventType.Value =  dc.EventType;
					model.EventType.OriginalValue = model.EventType.Value;
                }
				model.Origin.Value =  dc.Origin;
				model.Origin.OriginalValue = model.Origin.Value;
				model.Destination.Value =  dc.Destination;
				model.Destination.OriginalValue = model.Destination.Value;
				model.UserCode.Value =  dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.UserName.Value =  dc.UserName;
				model.UserName.OriginalValue = model.UserName.Value;
				model.CompanyCode.Value =  dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.CompanyName.Value =  dc.CompanyName;
				model.CompanyName.OriginalValue = model.CompanyName.Value;
				model.EventDate.Value =  dc.EventDate;
				model.EventDate.OriginalValue = model.EventDate.Value;
				model.ResultType.Value =  dc.ResultType;
				model.ResultType.OriginalValue = model.ResultType.Value;
				model.ItemId.Value =  dc.ItemId;
				model.ItemId.OriginalValue = model.ItemId.Value;
				model.IsPlatformExternalItem.Value =  dc.IsPlatformExternalItem;
				model.IsPlatformExternalItem.OriginalValue = model.IsPlatformExternalItem.Value;
            }
                   
	        return model;
		}

		/// <summary>
		/// If dcs is null or empty, list is returned as passed in, which may be null. In that case
		/// HasMoreChildNodes is not updated either.
		/// </summary>
		public static NodeBase<PETSearchQueryResultSetModelValueNode> Transform(NodeBase<PETSearchQueryResultSetModelValueNode> list, CustomListDataContract<PETSearchQueryResultSetDataContract> dcs)
		{
		    if (dcs != null && dcs.Count > 0)
		    {
			    if (list == null)
			    {
                    list = new NodeBase<PETSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the child nodes already present. ToDictionary throws if
                // two existing nodes share an InternalUID. Example: the list holds A and B and dcs
                // brings B and C. B is refreshed in place, C is appended, and A stays because
                // nothing is removed.
                var dict = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PETSearchQueryResultSetModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this node instead of adding a duplicate.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so its position in the tree and
                        // its node object are preserved.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
        }

            return list;
        }       
        
        /// <summary>
        /// A null model yields a null contract. A field is copied only when its wrapper is non-null
        /// and HasValue is true; otherwise the contract property keeps its default. Name, Updated
        /// and Id are read through Value.Value, while Value, ContentFilename and
        /// CommunicationAddressFieldsId are read through a single Value.
        /// </summary>
        public static CommunicationAddressFieldDataContract Transform(CommunicationAddressFieldModel model)
        {
            CommunicationAddressFieldDataContract dc = null;
            if (model != null)
            {
                dc = new CommunicationAddressFieldDataContract();
                // Always true here, because the enclosing block already requires a non-null model.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                    
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value.Value;

				if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;

				if (model.ContentFilename != null && model.ContentFilename.HasValue)
					dc.ContentFilename = model.ContentFilename.Value;

				if (model.Updated != null && model.Updated.HasValue)
					dc.Updated = model.Updated.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.CommunicationAddressFieldsId != null && model.CommunicationAddressFieldsId.HasValue)
					dc.CommunicationAddressFieldsId = model.CommunicationAddressFieldsId.Value;

				// Of the address-field transforms, only this one passes the contract and model to
				// ModelHelper.FillAuditData; the create and update variants do not.
				ModelHelper.FillAuditData(dc, model); 
            }
            
            return dc;
        }

        /// <summary>
        /// With a null node or a node without children, the result is null rather than an empty
        /// list. Items keep the order of ChildNodes, and a child whose Value is null adds a null
        /// entry.
        /// </summary>
        public static CustomListDataContract<CommunicationAddressFieldDataContract> Transform(NodeBase<CommunicationAddressFieldModelValueNode> models)
        {
            CustomListDataContract<CommunicationAddressFieldDataContract> dcList = null;
            if(models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<CommunicationAddressFieldDataContract>();
                dcList.Items = new CustomList<CommunicationAddressFieldDataContract>();
                foreach(var eModel in models.ChildNodes)
                {
                    dcList.Items.Add(Transform(eModel.Value));
                }
            }
            
            return dcList;
        }
        
        /// <summary>
        /// Follows the same presence checks as Transform but builds a create contract and does not
        /// fill audit data.
        /// </summary>
        public static CommunicationAddressFieldCreateDataContract TransformToCreate(CommunicationAddressFieldModel model)
        {
            CommunicationAddressFieldCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CommunicationAddressFieldCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                    
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value.Value;

				if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;

				if (model.ContentFilename != null && model.ContentFilename.HasValue)
					dc.ContentFilename = model.ContentFilename.Value;

				if (model.Updated != null && model.Updated.HasValue)
					dc.Updated = model.Updated.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.CommunicationAddressFieldsId != null && model.CommunicationAddressFieldsId.HasValue)
					dc.CommunicationAddressFieldsId = model.CommunicationAddressFieldsId.Value;

            }
            
            return dc;
        }
        
        /// <summary>
        /// Returns null for a null or childless node. Otherwise each child is converted with
        /// TransformToCreate in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<CommunicationAddressFieldCreateDataContract> TransformToCreate(NodeBase<CommunicationAddressFieldModelValueNode> models)
        {
            CustomListDataContract<CommunicationAddressFieldCreateDataContract> dcList = null;
            if(models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<CommunicationAddressFieldCreateDataContract>();
                dcList.Items = new CustomList<CommunicationAddressFieldCreateDataContract>();
                foreach(var eModel in models.ChildNodes)
                {
                    dcList.Items.Add(TransformToCreate(eModel.Value));
                }
            }
            
            return dcList;
        }
        
        /// <summary>
        /// Builds an update contract with the same field rules as the create variant, plus
        /// VersionNumber.
        /// </summary>
        public static CommunicationAddressFieldUpdateDataContract TransformToUpdate(CommunicationAddressFieldModel model)
        {
            CommunicationAddressFieldUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CommunicationAddressFieldUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                    
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value.Value;

				if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;

				if (model.ContentFilename != null && model.ContentFilename.HasValue)
					dc.ContentFilename = model.ContentFilename.Value;

				if (model.Updated != null && model.Updated.HasValue)
					dc.Updated = model.Updated.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.CommunicationAddressFieldsId != null && model.CommunicationAddressFieldsId.HasValue)
					dc.CommunicationAddressFieldsId = model.CommunicationAddressFieldsId.Value;

				// VersionNumber is copied only here, so it reaches the service only through the
				// update contract and only when the model holds a value.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;

            }
            
            return dc;
        }  
        
        
    } 
} 
