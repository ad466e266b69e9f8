/*
 * Converts between MVC view models and service data contracts for communication address fields,
 * inbox item search parameters and PET search parameters. Each `Transform(model, dc)` overload
 * copies contract values into a model, creating the model when none is passed, and sets each
 * field's OriginalValue to the value just loaded. The list overloads that take an existing
 * `NodeBase` merge incoming contracts into it by InternalUID: an unknown id gets a new child node,
 * and a known id updates its model in place. The single-argument `Transform(model)` overloads go
 * the other way, building a contract from only those model fields whose HasValue is true, and
 * their list versions map child nodes in order.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
        /// <summary>
        /// Returns the model untouched, even if it is null, when dc is null. Otherwise it copies
        /// InternalUID, Name and Value without checking for values, so a null Name in dc overwrites
        /// the model's Name. OriginalValue is set to the same value just loaded, so after the call
        /// both match.
        /// </summary>
        public static CommunicationAddressFieldModel Transform(CommunicationAddressFieldModel model, CommunicationAddressFieldKeyValueDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CommunicationAddressFieldModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
            }

            return model;
        }

        // Collections

        public static CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> Transform(CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> list, CustomListDataContract<CommunicationAddressFieldKeyValueDataContract> dcs)
        {
            // A null or empty contract list returns the list exactly as passed, possibly null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode>();
                }

                // Paging flag from the service is carried over so the tree knows whether further
                // entries exist beyond those merged here.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by InternalUID. The LINQ ToDictionary call
                // throws if two existing children share an InternalUID, so the list must hold
                // unique ids before merging.
                System.Collections.Generic.Dictionary<System.Guid, CommunicationAddressFieldModel> listModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CommunicationAddressFieldModel tempModel;

                foreach (var dc in dcs.Items)
                {
                    if (!listModels.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);

                        list.AddChildNode(new CommunicationAddressFieldModelValueNode(tempModel));
                        // Registering the new model keeps duplicates in one batch from creating
                        // extra nodes. For example, if dcs holds ids A, B, A, the first A adds a
                        // node and the second A updates that same model through the else branch.
                        listModels.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the returned reference is not
                        // needed.
                        Transform(listModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
	
		/// <summary>
		/// Returns null for a null model. Model fields without a value are skipped, so those
		/// contract properties keep whatever default the contract's constructor gives them.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract Transform(InboxItemSearchQueryParametersModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract dc = null;
	
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract();
	
				
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}			
				if (model.InboxState != null && model.InboxState.HasValue)
				{
					// The field wrapper's Value is itself nullable here, so the second Value
					// unwraps it after HasValue has been checked.
					dc.InboxState = model.InboxState.Value.Value;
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
					dc.OrderParam = model.OrderParam.Value.Value;
				}				
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}				
			}
	
			return dc;
		}
	
		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes. Each
		/// child's model is converted in node order, and HasMoreEntities is not set on the result.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract> Transform(CommonLibrary.MvcLib.TreeModel.NodeBase<InboxItemSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract> dcs = null;
	
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract>();
				dcs.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract>();
	
				foreach (var tNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(tNode.Value));
				}
			}
	
			return dcs;
		}		
	
		/// <summary>
		/// Unlike the address-field overload, a field is copied only when the contract has a value
		/// for it. A field absent from dc keeps both its previous Value and OriginalValue on an
		/// existing model, so merging a partial contract does not clear earlier data.
		/// </summary>
		public static InboxItemSearchQueryParametersModel Transform(InboxItemSearchQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new InboxItemSearchQueryParametersModel();
				}
	
	            model.InternalUID = dc.InternalUID;
            
				// After copying, OriginalValue equals Value for each loaded field, giving a
				// baseline to compare later edits against.
				if (dc.InboxState != null && dc.InboxState.HasValue)
				{
					model.InboxState.Value = dc.InboxState;
					model.InboxState.OriginalValue = model.InboxState.Value;
				}			
			
				if (dc.StartIdx != null && dc.StartIdx.HasValue)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}			
				if (dc.EndIdx != null && dc.EndIdx.HasValue)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}			
				if (dc.OrderParam != null && dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}			
				if (dc.GetAuditFields != null && dc.GetAuditFields.HasValue)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}			
			
			}
	
			return model;
		}
	
		/// <summary>
		/// Uses the same merge-by-InternalUID logic as the address-field list overload: an empty or
		/// null dcs returns list unchanged, and existing models are updated in place.
		/// </summary>
		public static CommonLibrary.MvcLib.TreeModel.NodeBase<InboxItemSearchQueryParametersModelValueNode> Transform(CommonLibrary.MvcLib.TreeModel.NodeBase<InboxItemSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new CommonLibrary.MvcLib.TreeModel.NodeBase<InboxItemSearchQueryParametersModelValueNode>();
				}
	
				list.HasMoreChildNodes = dcs.HasMoreEntities;
	
				System.Collections.Generic.Dictionary<System.Guid, InboxItemSearchQueryParametersModel> listModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
				InboxItemSearchQueryParametersModel tempModel;
	
				foreach (var dc in dcs.Items)
				{
					if (!listModels.ContainsKey(dc.InternalUID))
					{
						tempModel = Transform(null, dc);
	
						list.AddChildNode(new InboxItemSearchQueryParametersModelValueNode(tempModel));
						listModels.Add(dc.InternalUID, tempModel);
					}
					else
					{
						Transform(listModels[dc.InternalUID], dc);
					}
				}
			}
	
			return list;
		}
	
		/// <summary>
		/// Builds a PET search contract field by field. Only fields whose HasValue is true are
		/// written, and a null model returns null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchQueryParametersDataContract Transform(PETSearchQueryParametersModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchQueryParametersDataContract dc = null;
	
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchQueryParametersDataContract();
	
				
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}			
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}				
				if (model.ExternalId != null && model.ExternalId.HasValue)
				{
					dc.ExternalId = model.ExternalId.Value;
				}				
				if (model.InternalId != null && model.InternalId.HasValue)
				{
					dc.InternalId = model.InternalId.Value;
				}				
				if (model.EventType != null && model.EventType.HasValue)
				{
					// EventType, like StartDate and EndDate below, wraps a nullable value, hence
					// the double unwrap.
					dc.EventType = model.EventType.Value.Value;
				}				
				if (model.ResultType != null && model.ResultType.HasValue)
				{
					dc.ResultType = model.ResultType.Value;
				}				
				if (model.Origin != null && model.Origin.HasValue)
				{
					dc.Origin = model.Origin.Value;
				}				
				if (model.Destination != null && model.Destination.HasValue)
				{
					dc.Destination = model.Destination.Value;
				}				
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}				
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}				
				if (model.StartDate != null && model.StartDate.HasValue)
				{
					dc.StartDate = model.StartDate.Value.Value;
				}				
				if (model.EndDate != null && model.EndDate.HasValue)
				{
					dc.EndDate = model.EndDate.Value.Value;
				}				
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}				
				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}				
			}
	
			return dc;
		}
	
		/// <summary>
		/// Returns null when there is nothing to convert. Otherwise each child node's model becomes
		/// one contract, added in node order with no paging flag set.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchQueryParametersDataContract> Transform(CommonLibrary.MvcLib.TreeModel.NodeBase<PETSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<CommonLibrary.Services.Contracts.Communications.PETSearchQueryParametersDataContract> dcs = null;
	
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchQueryParametersDataContract>();
				dcs.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchQueryParametersDataContract>();
	
				foreach (var tNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(tNode.Value));
				}
			}
	
			return dcs;
		}
	}

	
}
