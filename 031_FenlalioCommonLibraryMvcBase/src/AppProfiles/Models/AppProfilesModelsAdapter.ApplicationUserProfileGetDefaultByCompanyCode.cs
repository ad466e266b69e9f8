/*
 * Converts between the AppProfiles service data contracts and MVC models whose fields are wrappers
 * holding a Value and an OriginalValue. Single-item contract-to-model Transforms copy each field
 * into the given model, creating one when it is null, and set OriginalValue equal to the new Value
 * so a freshly loaded model reads as unchanged. The list overloads merge a contract list into a
 * tree node keyed by InternalUID: unknown IDs become new child nodes, and known IDs are updated in
 * place through the single-item overload. Model-to-contract Transforms build a new contract,
 * copying a wrapper field only when the wrapper exists and has a value.
 */
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using SOAAdapter = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter;

using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using DataContract = Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region AppProfiles Models Adapter
	
	

    public static partial class AppProfilesModelsAdapter
    {
        #region ApplicationUserProfile Models Adapter

		#region PlatformResourceMetaActionCreateDataContract Adapters
		
		
			
		/// <summary>
		/// Returns the model argument untouched, possibly null, when dc is null. On an existing
		/// model every copied field is overwritten, so any unsaved edits in those fields are lost.
		/// </summary>
		public static PlatformResourceMetaActionModel Transform(PlatformResourceMetaActionModel model, 
		                                            DataContract.AppProfiles.PlatformResourceMetaActionCreateDataContract dc)
        {
            if(dc != null)
            {
		
                if (model == null)
                    model = new PlatformResourceMetaActionModel();
                model.InternalUID = dc.InternalUID;
                			   
                // The model's wrapper properties are dereferenced directly, so a model passed in
                // must already have them, as a newly constructed one does here.
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue makes the field compare as unchanged against
                // what was just loaded.
                model.Id.OriginalValue = model.Id.Value;	   
                			   
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;	
				
				
			}
	        return model;
		}



            
            
		/// <summary>
		/// When dcs is null or empty the list comes back as given, possibly null, and
		/// HasMoreChildNodes is left alone.
		/// </summary>
		public static TreeModel.NodeBase<PlatformResourceMetaActionModelValueNode> Transform(TreeModel.NodeBase<PlatformResourceMetaActionModelValueNode> list, 
		                                                        CustomListDataContract<DataContract.AppProfiles.PlatformResourceMetaActionCreateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				    list = new TreeModel.NodeBase<PlatformResourceMetaActionModelValueNode>();
				// The paging flag from the contract list replaces the node's flag even when the
				// node already had children.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share an InternalUID, or if one has a null InternalUID.
				var listItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				PlatformResourceMetaActionModel itemValue;
				foreach(var dc in dcs.Items)
				{
					// Example: the node holds A, and dcs holds A and B. A's model is updated in
					// place, and B becomes a new child node appended after A.
					if (!listItems.ContainsKey(dc.InternalUID))
				    {
					    itemValue = Transform((PlatformResourceMetaActionModel)null, dc);
						list.AddChildNode(new PlatformResourceMetaActionModelValueNode(itemValue));
					    // Registering the new model means a second contract with the same
					    // InternalUID in dcs updates this model instead of adding a duplicate
					    // node.
					    listItems.Add(dc.InternalUID, itemValue);	
                    }
					else // Resource found update
					{                        
						// The return value is ignored because the existing model instance is
						// mutated directly.
						Transform(listItems[dc.InternalUID], dc);						
					}
					
				}
				
			}
			
			return list;
		}
		


        #endregion
		
      

		#region PlatformResourceMetaActionUpdateDataContract Adapters
		
		
			
		/// <summary>
		/// Same as the create-contract overload, with VersionNumber also copied and marked as
		/// original.
		/// </summary>
		public static PlatformResourceMetaActionModel Transform(PlatformResourceMetaActionModel model, 
		                                            DataContract.AppProfiles.PlatformResourceMetaActionUpdateDataContract dc)
        {
            if(dc != null)
            {
		
                if (model == null)
                    model = new PlatformResourceMetaActionModel();
                model.InternalUID = dc.InternalUID;
                			   
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;	   
                			   
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;	   
                			   
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;	
				
				
			}
	        return model;
		}



            
            
		/// <summary>
		/// Same merge as the create-contract list, delegating to the update-contract single-item
		/// overload.
		/// </summary>
		public static TreeModel.NodeBase<PlatformResourceMetaActionModelValueNode> Transform(TreeModel.NodeBase<PlatformResourceMetaActionModelValueNode> list, 
		                                                        CustomListDataContract<DataContract.AppProfiles.PlatformResourceMetaActionUpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				    list = new TreeModel.NodeBase<PlatformResourceMetaActionModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var listItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				PlatformResourceMetaActionModel itemValue;
				foreach(var dc in dcs.Items)
				{
					if (!listItems.ContainsKey(dc.InternalUID))
				    {
					    itemValue = Transform((PlatformResourceMetaActionModel)null, dc);
						list.AddChildNode(new PlatformResourceMetaActionModelValueNode(itemValue));
					    listItems.Add(dc.InternalUID, itemValue);	
                    }
					else // Resource found update
					{                        
						Transform(listItems[dc.InternalUID], dc);						
					}
					
				}
				
			}
			
			return list;
		}
		


        #endregion
		
      

	
		#region ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel Adapters
        #region ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel To ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract Adapters
         /// <summary>
         /// Returns null for a null model. Fields whose wrapper is null or has no value keep the
         /// contract's default.
         /// </summary>
         public static DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract Transform(ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel model)
            {
                DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract retVal = null;

                if(model != null)
                {

                retVal = new DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract();		
								

                if(model != null)
                   retVal.InternalUID = model.InternalUID;

                // Id's wrapper holds a nullable value, so the second .Value unwraps it once
                // HasValue has been checked.
                if(model.Id != null && model.Id.HasValue)
                    retVal.Id = model.Id.Value.Value;
                                

                if(model.Description != null && model.Description.HasValue)
                    retVal.Description = model.Description.Value;
                                

                if(model.IsDefaultProfile != null && model.IsDefaultProfile.HasValue)
                    retVal.IsDefaultProfile = model.IsDefaultProfile.Value;
                                

                if(model.IsDefaultProfileText != null && model.IsDefaultProfileText.HasValue)
                    retVal.IsDefaultProfileText = model.IsDefaultProfileText.Value;
                                

                if(model.MainApplicationProfileName != null && model.MainApplicationProfileName.HasValue)
                    retVal.MainApplicationProfileName = model.MainApplicationProfileName.Value;
                                }



                return retVal;
            }


            
            

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
		/// the items follow the order of ChildNodes.
		/// </summary>
		public static CustomListDataContract<DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> 
		                    Transform(TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> dcs = null;
			
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract>();

				
				foreach(var model in models.ChildNodes)
				{
				    // A child whose Value is null adds a null item, because the single-item
				    // Transform returns null for a null model.
				    dcs.Items.Add(Transform(model.Value));
				}
				
			}
			
			return dcs;
		}
		




        #endregion

		#region ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract To ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel Adapters
		
		
			
		/// <summary>
		/// Unlike the other fields, IsDefaultProfile and IsDefaultProfileText are copied only when
		/// the contract supplies them. When they are missing, an existing model keeps its prior
		/// Value and OriginalValue.
		/// </summary>
		public static ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel Transform(ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel model, 
		                                            DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract dc)
        {
            if(dc != null)
            {
		
                if (model == null)
                    model = new ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                			   
                // Id, Description and MainApplicationProfileName are overwritten even when the
                // contract holds null.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;	   
                			   
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;	   
                			   
                // A null IsDefaultProfile in the contract leaves the model wrapper untouched, so a
                // new model keeps its constructed state here.
                if(dc.IsDefaultProfile.HasValue)
				{
					model.IsDefaultProfile.Value = dc.IsDefaultProfile;
                	model.IsDefaultProfile.OriginalValue = model.IsDefaultProfile.Value;
                }
                			   
                
				
				// The text form is guarded separately, so it can be set while the boolean form is
				// not, or the reverse.
				if(dc.IsDefaultProfileText != null)
				{
					model.IsDefaultProfileText.Value = dc.IsDefaultProfileText;
                	model.IsDefaultProfileText.OriginalValue = model.IsDefaultProfileText.Value;
                }
                
                			   
                model.MainApplicationProfileName.Value = dc.MainApplicationProfileName;
                model.MainApplicationProfileName.OriginalValue = model.MainApplicationProfileName.Value;	
				
				
			}
	        return model;
		}



            
            
		/// <summary>
		/// Same InternalUID merge as the other list overloads. Nodes already in the list that are
		/// absent from dcs are kept, not removed.
		/// </summary>
		public static TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNode> Transform(TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNode> list, 
		                                                        CustomListDataContract<DataContract.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				    list = new TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var listItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel itemValue;
				foreach(var dc in dcs.Items)
				{
					if (!listItems.ContainsKey(dc.InternalUID))
				    {
					    itemValue = Transform((ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel)null, dc);
						list.AddChildNode(new ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNode(itemValue));
					    listItems.Add(dc.InternalUID, itemValue);	
                    }
					else // Resource found update
					{                        
						Transform(listItems[dc.InternalUID], dc);						
					}
					
				}
				
			}
			
			return list;
		}
		


        #endregion

        #endregion

        #endregion
       
        #region DynamicPageArea Models Adapter
        
        		
		#region DynamicPageAreaDataContract Adapters
		
		#region DynamicPageAreaModel To DynamicPageAreaDataContract Adapters
         /// <summary>
         /// Builds a DynamicPageArea contract from the model. It returns null for a null model, and
         /// copies a field only when its wrapper exists and has a value.
         /// </summary>
         public static DataContract.AppProfiles.DynamicPageAreaDataContract Transform(DynamicPageAreaModel model)
            {
                DataContract.AppProfiles.DynamicPageAreaDataContract retVal = null;

                if(model != null)
                {

                retVal = new DataContract.AppProfiles.DynamicPageAreaDataContract();		
								

                if(model != null)
                   retVal.InternalUID = model.InternalUID;

                if(model.Name != null && model.Name.HasValue)
                    retVal.Name = model.Name.Value;
                                

                			   
                // Area, Orientation, MaxItemCount, Id and ActivationState hold nullable values
                // inside their wrappers, so they are unwrapped twice after the HasValue check.
                if (model.Area != null && model.Area.HasValue)    
                retVal.Area = model.Area.Value.Value; 
                
							

                			   
                if (model.Orientation != null && model.Orientation.HasValue)    
                retVal.Orientation = model.Orientation.Value.Value; 
                
							

                if(model.MaxItemCount != null && model.MaxItemCount.HasValue)
                    retVal.MaxItemCount = model.MaxItemCount.Value.Value;
                                
						// AllowedItemsIds has no HasValue check: any non-null collection is
						// converted through SOAAdapter.Transform.
						if(model.AllowedItemsIds != null)
                           retVal.AllowedItemsIds = SOAAdapter.Transform(model.AllowedItemsIds);
                        

                if(model.Id != null && model.Id.HasValue)
                    retVal.Id = model.Id.Value.Value;
                                

			   
                if (model.ActivationState != null && model.ActivationState.HasValue)    
                retVal.ActivationState = model.ActivationState.Value.Value; 
                
							

                // DynamicPageAreasId is assigned from Value without a second unwrap, unlike the Id
                // field above it.
                if(model.DynamicPageAreasId != null && model.DynamicPageAreasId.HasValue)
                    retVal.DynamicPageAreasId = model.DynamicPageAreasId.Value;
                                



                // Runs after all the field copies, with both the contract and the source model,
                // and only when the model is non-null.
                ModelHelper.FillAuditData(retVal, model);
                }



                return retVal;
            }


            
            
		#endregion

        #endregion

		
        #endregion
		     
    }
	#endregion
}
