/*
 * Converts between service data contracts and view-model trees in both directions. Incoming lists
 * of invitation-configuration contracts are merged into a NodeBase tree. Entries are matched by
 * InternalUID, so known entries are updated in place and unknown ones are appended. Dynamic-item
 * models are flattened into plain or create contracts, singly or as a list built from a node's
 * children.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
	    #region ServiceDirectInvitationConfigurationModel

        /// <summary>
        /// Merges dcs into list and returns it. When dcs is null or empty, list comes back
        /// untouched, even if it is null. The existing nodes must have distinct InternalUID values,
        /// because ToDictionary throws on a duplicate key.
        /// </summary>
        public static NodeBase<ServiceDirectInvitationConfigurationModelValueNode> Transform(NodeBase<ServiceDirectInvitationConfigurationModelValueNode> list, CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract> dcs)
        {
		    if(dcs != null && dcs.Count > 0)
		    {
                if(list == null)
			    {
					list = new NodeBase<ServiceDirectInvitationConfigurationModelValueNode>();
				}
				
				// The paging flag is copied only when there is data to merge.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// The dictionary maps each UID to the live model object, so the update branch
				// changes the node already in the tree.
				var modelDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ServiceDirectInvitationConfigurationModel model;
		        foreach(ServiceDirectInvitationConfigurationCreateDataContract dc in dcs.Items)
				{
					// For example, if list holds A and dcs holds A, B, B, then A is updated, one
					// node for B is appended, and the second B updates that same new model.
					if(!modelDic.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
					    list.AddChildNode(new ServiceDirectInvitationConfigurationModelValueNode(model));
						// Registering the new model here makes a repeated UID later in dcs take
						// the update branch instead of appending a second node.
						modelDic.Add(dc.InternalUID, model);
					}
					else
					{
					    Transform(modelDic[dc.InternalUID], dc);
					}
                }
            }
            
            return list;
        }

        /// <summary>
        /// Copies dc onto model, creating a new model when it is null, and returns it. A null dc
        /// returns model as given, so the result can be null.
        /// </summary>
        public static ServiceDirectInvitationConfigurationModel Transform(ServiceDirectInvitationConfigurationModel model, ServiceDirectInvitationConfigurationUpdateDataContract dc)
        {
		    if(dc != null)
		    {
                if(model == null)
			    {
			        model = new ServiceDirectInvitationConfigurationModel();
				}
				
                model.InternalUID = dc.InternalUID;

            	// Setting OriginalValue to the just-loaded Value makes each field's current and
            	// original value match after the load.
            	model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

            	model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                // These four string fields are copied only when dc supplies them. A null in dc
                // keeps whatever value and original value the existing model already had.
                if(dc.MarketCode != null)
                {
            	    model.MarketCode.Value = dc.MarketCode;
				    model.MarketCode.OriginalValue = model.MarketCode.Value;
                }

                if(dc.CountryCode != null)
                {
            	    model.CountryCode.Value = dc.CountryCode;
				    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }

                if(dc.RegionCode != null)
                {
            	    model.RegionCode.Value = dc.RegionCode;
				    model.RegionCode.OriginalValue = model.RegionCode.Value;
                }

                if(dc.ProcedureProfileName != null)
                {
            	    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
				    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }

            	// Unlike the guarded fields above, these fields are always overwritten, including
            	// with default values.
            	model.AccessToContractNotice.Value = dc.AccessToContractNotice;
				model.AccessToContractNotice.OriginalValue = model.AccessToContractNotice.Value;

            	model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				
            }

            return model;
        }
        	
        /// <summary>
        /// Follows the same merge rules as the create-contract overload, here for update contracts.
        /// Both the new-model and existing-model branches go through the single-contract Transform
        /// above.
        /// </summary>
        public static NodeBase<ServiceDirectInvitationConfigurationModelValueNode> Transform(NodeBase<ServiceDirectInvitationConfigurationModelValueNode> list, CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract> dcs)
        {
		    if(dcs != null && dcs.Count > 0)
		    {
                if(list == null)
			    {
					list = new NodeBase<ServiceDirectInvitationConfigurationModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var modelDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ServiceDirectInvitationConfigurationModel model;
		        foreach(ServiceDirectInvitationConfigurationUpdateDataContract dc in dcs.Items)
				{
					if(!modelDic.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
					    list.AddChildNode(new ServiceDirectInvitationConfigurationModelValueNode(model));
						modelDic.Add(dc.InternalUID, model);
					}
					else
					{
					    Transform(modelDic[dc.InternalUID], dc);
					}
                }
            }
            
            return list;
        }

		#endregion ServiceDirectInvitationConfigurationModel

	    #region DynamicItemModel

        /// <summary>
        /// Returns null for a null model. A contract property is set only when its wrapper exists
        /// and HasValue is true; otherwise the property keeps its default.
        /// </summary>
        public static DynamicItemDataContract Transform(DynamicItemModel model)
        {
		    DynamicItemDataContract dc = null;
		    if(model != null)
		    {
                dc = new DynamicItemDataContract();

				if(model != null)
				{
				    dc.InternalUID = model.InternalUID;
				}

				if(model.Name != null && model.Name.HasValue)
				{
				    dc.Name = model.Name.Value;
				}

				if(model.Description != null && model.Description.HasValue)
				{
				    dc.Description = model.Description.Value;
				}

				if(model.DefaultAreaType != null && model.DefaultAreaType.HasValue)
				{
				    dc.DefaultAreaType = model.DefaultAreaType.Value;
				}

				if(model.DefaultAreaSideType != null && model.DefaultAreaSideType.HasValue)
				{
				    dc.DefaultAreaSideType = model.DefaultAreaSideType.Value;
				}

				if(model.ScreenCode != null && model.ScreenCode.HasValue)
				{
				    dc.ScreenCode = model.ScreenCode.Value;
				}

				if(model.Order != null && model.Order.HasValue)
				{
				    // Here the wrapper's Value is itself unwrapped with a second .Value.
				    dc.Order = model.Order.Value.Value;
				}

				if(model.Id != null && model.Id.HasValue)
				{
				    dc.Id = model.Id.Value.Value;
				}

				if(model.ActivationState != null && model.ActivationState.HasValue)
				{
				    dc.ActivationState = model.ActivationState.Value.Value;
				}

				// This plain-contract path passes both dc and model to ModelHelper.FillAuditData;
				// TransformToCreate does not call it.
				ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children. Item
        /// order follows ChildNodes, and HasMoreEntities is left unset.
        /// </summary>
        public static CustomListDataContract<DynamicItemDataContract> Transform(NodeBase<DynamicItemModelValueNode> models)
        {
	        CustomListDataContract<DynamicItemDataContract> dcs = null;
		    if(models != null && models.HasChildNodes)
		    {
				dcs = new CustomListDataContract<DynamicItemDataContract>();
                dcs.Items = new CustomList<DynamicItemDataContract>();
	            foreach(DynamicItemModelValueNode parent in models.ChildNodes)
				{
		            // Each child's Value goes through the single-model Transform, so a child with
		            // a null Value adds a null entry.
		            dcs.Items.Add(Transform(parent.Value));
				}
			}
            return dcs;
        }

        /// <summary>
        /// Uses the same guarded field copy as the plain Transform but builds a create contract and
        /// leaves out the FillAuditData step.
        /// </summary>
        public static DynamicItemCreateDataContract TransformToCreate(DynamicItemModel model)
        {
		    DynamicItemCreateDataContract dc = null;
		    if(model != null)
		    {
                dc = new DynamicItemCreateDataContract();

				if(model != null)
				{
				    dc.InternalUID = model.InternalUID;
				}

				if(model.Name != null && model.Name.HasValue)
				{
				    dc.Name = model.Name.Value;
				}

				if(model.Description != null && model.Description.HasValue)
				{
				    dc.Description = model.Description.Value;
				}

				if(model.DefaultAreaType != null && model.DefaultAreaType.HasValue)
				{
				    dc.DefaultAreaType = model.DefaultAreaType.Value;
				}

				if(model.DefaultAreaSideType != null && model.DefaultAreaSideType.HasValue)
				{
				    dc.DefaultAreaSideType = model.DefaultAreaSideType.Value;
				}

				if(model.ScreenCode != null && model.ScreenCode.HasValue)
				{
				    dc.ScreenCode = model.ScreenCode.Value;
				}

				if(model.Order != null && model.Order.HasValue)
				{
				    dc.Order = model.Order.Value.Value;
				}

				if(model.Id != null && model.Id.HasValue)
				{
				    dc.Id = model.Id.Value.Value;
				}

				if(model.ActivationState != null && model.ActivationState.HasValue)
				{
				    dc.ActivationState = model.ActivationState.Value.Value;
				}

            }
            return dc;
        }

        /// <summary>
        /// Follows the same null and empty rules as the plain list overload, with each child
        /// converted by the single-model TransformToCreate.
        /// </summary>
        public static CustomListDataContract<DynamicItemCreateDataContract> TransformToCreate(NodeBase<DynamicItemModelValueNode> models)
        {
	        CustomListDataContract<DynamicItemCreateDataContract> dcs = null;
		    if(models != null && models.HasChildNodes)
		    {
				dcs = new CustomListDataContract<DynamicItemCreateDataContract>();
                dcs.Items = new CustomList<DynamicItemCreateDataContract>();
	            foreach(DynamicItemModelValueNode parent in models.ChildNodes)
				{
		            dcs.Items.Add(TransformToCreate(parent.Value));
				}
			}
            return dcs;
        }
		#endregion DynamicItemModel
    }
}
