namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	   /// <summary>
	   /// Static adapter that maps AppProfiles query result sets between the wire data contracts
	   /// and the business entities. Each mapping comes in four overloads: single contract to
	   /// entity, contract list to entity list, entity to contract, and entity list to contract
	   /// list.
	   /// </summary>
	   public partial class AppProfilesServiceAdapter:Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	   {
        #region GetCompanyResourcesQueryResultSet
			/// <summary>
			///Transforms the <paramref name="dc"/> data contract into a custom instance of <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet"/> result of the transformation of the <paramref name="dc"/>.</returns>
			public static  Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract dc)
			{
				// Null in gives null out, so a missing row stays missing instead of becoming an
				// empty entity.
				Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet customResultSet = null;
				if(dc!=null)
				{
					customResultSet = new Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet();
					customResultSet.ResourceName=dc.ResourceName;  
				}
				
				return customResultSet;
			}
		
	
			/// <summary>
			///Transforms the <paramref name="dcs"/> data contracts list into a list of <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/> result of the transformation of the <paramref name="dcs"/> list.</returns>
			public static  Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract> dcs)
			{
				// The method group Transform binds to the overload that takes a single contract
				// and returns an entity, because that is the only one matching the delegate's
				// parameter and return types. Adding another overload with the same shape would
				// make this call ambiguous.
				return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract>(dcs, Transform);
			}
	
	
		 

			 /// <summary>
			 ///Transforms the <paramref name="customResultSet">custom result set</paramref> to Generated.GetCompanyResourcesQueryResultSetDataContractGenerated
			 /// </summary> 
			 /// <returns>The result of the transformation of the <paramref name="customResultSet"/> to <see cref="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract"/></returns>
			 public static  Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet customResultSet)
			 {
				 
				 // Null in gives null out, so list conversion can pass through null elements
				 // without throwing.
				 Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract dc = null; 
				 if(customResultSet !=null)
				 {
					 
					 dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract();
					 dc.ResourceName = customResultSet.ResourceName;  
				 }
				 
				 return dc; 
			 }
		
	
			/// <summary>
			///Transform the <paramref name="customResultSets">custom result set list</paramref> into <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/>
			/// </summary> 
			/// <returns>The result of transformation of the <paramref name="customResultSets"/> to <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/></returns>
			public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet> customResultSets)
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract> dcs = null;
				// A null or empty entity list maps to a null contract list, not an empty one. So
				// an empty page sends no Items and no HasMoreEntities value, and callers must
				// treat null as "no results".
				if (customResultSets != null && customResultSets.Count > 0)
				{
					dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract>();
					// Items is created before the loop because a new contract list is not shown to
					// start with one. Adding to it without this line would fail.
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract>();

					// The paging flag is copied so the receiver knows whether more rows follow
					// this page. For example, a 20-row page with HasMoreEntities true tells the
					// client to request the next page.
					dcs.HasMoreEntities = customResultSets.HasMoreEntities;

					// Items are converted in list order, so the contract list keeps the entity
					// list's order one-to-one. A null element maps to a null entry rather than
					// being dropped.
					foreach (Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyResourcesQueryResultSet _customResultSet in customResultSets)
					{
						dcs.Items.Add(Transform(_customResultSet));
					}
				}

				return dcs;
			}

			#endregion
        #region ApplicationUserProfileSearchQueryResultSet
			/// <summary>
			///Transforms the <paramref name="dc"/> data contract into a custom instance of <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet"/> result of the transformation of the <paramref name="dc"/>.</returns>
			public static  Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract dc)
			{
				// Null in gives null out.
				Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet customResultSet = null;
				if(dc!=null)
				{
					customResultSet = new Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet();
					customResultSet.Id=dc.Id;  
					customResultSet.Description=dc.Description;  
					// The contract's flag is nullable. It is copied only when it has a value;
					// otherwise the entity keeps the value its constructor gave it, so a missing
					// flag never overwrites that default.
					if(dc.IsDefaultProfile.HasValue)
						customResultSet.IsDefaultProfile=dc.IsDefaultProfile.Value;  
					// A null text is skipped for the same reason, leaving the entity's initial
					// text in place instead of forcing null.
					if(dc.IsDefaultProfileText!=null)
						customResultSet.IsDefaultProfileText=dc.IsDefaultProfileText;  
					customResultSet.MainApplicationProfileName=dc.MainApplicationProfileName;  
				}
				
				return customResultSet;
			}
		
	
			/// <summary>
			///Transforms the <paramref name="dcs"/> data contracts list into a list of <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/> result of the transformation of the <paramref name="dcs"/> list.</returns>
			public static  Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract> dcs)
			{
				// Transform binds to the single contract-to-entity overload for this type. Null
				// and empty handling of the list belongs to the base helper.
				return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract>(dcs, Transform);
			}
	
	
		 

			 /// <summary>
			 ///Transforms the <paramref name="customResultSet">custom result set</paramref> to Generated.ApplicationUserProfileSearchQueryResultSetDataContractGenerated
			 /// </summary> 
			 /// <returns>The result of the transformation of the <paramref name="customResultSet"/> to <see cref="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract"/></returns>
			 public static  Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet customResultSet)
			 {
				 
				 // Null in gives null out.
				 Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract dc = null; 
				 if(customResultSet !=null)
				 {
					 
					 dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract();
					 dc.Id = customResultSet.Id;  
					 dc.Description = customResultSet.Description;  
					 // The entity's flag is nullable here and is unwrapped only when set, so an
					 // unset flag leaves the contract's own default rather than throwing on
					 // .Value.
					 if(customResultSet.IsDefaultProfile.HasValue)
						dc.IsDefaultProfile = customResultSet.IsDefaultProfile.Value;  
					 // Null text is not copied, so the contract keeps whatever its constructor
					 // assigned.
					 if(customResultSet.IsDefaultProfileText!=null)
					 	dc.IsDefaultProfileText = customResultSet.IsDefaultProfileText;  
					 dc.MainApplicationProfileName = customResultSet.MainApplicationProfileName;  
				 }
				 
				 return dc; 
			 }
		
	
			/// <summary>
			///Transform the <paramref name="customResultSets">custom result set list</paramref> into <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/>
			/// </summary> 
			/// <returns>The result of transformation of the <paramref name="customResultSets"/> to <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/></returns>
			public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet> customResultSets)
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract> dcs = null;
				// A null or empty list yields null rather than an empty contract list, so
				// HasMoreEntities is not carried for an empty page.
				if (customResultSets != null && customResultSets.Count > 0)
				{
					dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract>();
					// Items must exist before the loop adds to it.
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryResultSetDataContract>();

					dcs.HasMoreEntities = customResultSets.HasMoreEntities;

					// Order is preserved one-to-one. A null element becomes a null entry in the
					// contract list.
					foreach (Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryResultSet _customResultSet in customResultSets)
					{
						dcs.Items.Add(Transform(_customResultSet));
					}
				}

				return dcs;
			}

			#endregion
        #region PlatformResourceMetaActionGetByCompanyCodeQueryResultSet
			/// <summary>
			///Transforms the <paramref name="dc"/> data contract into a custom instance of <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet"/> result of the transformation of the <paramref name="dc"/>.</returns>
			public static  Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract dc)
			{
				// Null in gives null out, and the nested conversions are not reached for a null
				// contract.
				Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet customResultSet = null;
				if(dc!=null)
				{
					customResultSet = new Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet();
					// Event, EventLevel and ActionOrder are nested types with their own contract
					// and entity forms. They go through the common adapter's Transform overloads
					// rather than plain assignment, because their types differ on each side.
					customResultSet.Event=(global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.Event));
					customResultSet.EventLevel=(global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.EventLevel));
					customResultSet.ActionOrder=(global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActionOrder));
					customResultSet.MetaUserAttribute=dc.MetaUserAttribute;  
					customResultSet.MVCViewName=dc.MVCViewName;  
					customResultSet.CompanyCode=dc.CompanyCode;  
					customResultSet.MVCViewActionName=dc.MVCViewActionName;  
					customResultSet.EventTarget=dc.EventTarget;  
					customResultSet.AssemblyLocation=dc.AssemblyLocation;  
					customResultSet.AssemblyClass=dc.AssemblyClass;  
					customResultSet.AssemblyMethod=dc.AssemblyMethod;  
					customResultSet.Id=dc.Id;  
				}
				
				return customResultSet;
			}
		
	
			/// <summary>
			///Transforms the <paramref name="dcs"/> data contracts list into a list of <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/> result of the transformation of the <paramref name="dcs"/> list.</returns>
			public static  Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> dcs)
			{
				// Transform binds to the single contract-to-entity overload for this type. Null
				// and empty handling of the list belongs to the base helper.
				return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>(dcs, Transform);
			}
	
	
		 

			 /// <summary>
			 ///Transforms the <paramref name="customResultSet">custom result set</paramref> to Generated.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContractGenerated
			 /// </summary> 
			 /// <returns>The result of the transformation of the <paramref name="customResultSet"/> to <see cref="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract"/></returns>
			 public static  Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet customResultSet)
			 {
				 
				 // Null in gives null out, and the nested conversions are not reached for a null
				 // entity.
				 Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract dc = null; 
				 if(customResultSet !=null)
				 {
					 
					 dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract();
					// Same as the inbound mapping: the three nested members are converted through
					// the common adapter, because the contract and entity types differ.
					dc.Event = (global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(customResultSet.Event));
					dc.EventLevel = (global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(customResultSet.EventLevel));
					dc.ActionOrder = (global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(customResultSet.ActionOrder));
					 dc.MetaUserAttribute = customResultSet.MetaUserAttribute;  
					 dc.MVCViewName = customResultSet.MVCViewName;  
					 dc.CompanyCode = customResultSet.CompanyCode;  
					 dc.MVCViewActionName = customResultSet.MVCViewActionName;  
					 dc.EventTarget = customResultSet.EventTarget;  
					 dc.AssemblyLocation = customResultSet.AssemblyLocation;  
					 dc.AssemblyClass = customResultSet.AssemblyClass;  
					 dc.AssemblyMethod = customResultSet.AssemblyMethod;  
					 dc.Id = customResultSet.Id;  
				 }
				 
				 return dc; 
			 }
		
	
			/// <summary>
			///Transform the <paramref name="customResultSets">custom result set list</paramref> into <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/>
			/// </summary> 
			/// <returns>The result of transformation of the <paramref name="customResultSets"/> to <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/></returns>
			public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet> customResultSets)
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> dcs = null;
				// A null or empty list yields null rather than an empty contract list, so
				// HasMoreEntities is not carried for an empty page.
				if (customResultSets != null && customResultSets.Count > 0)
				{
					dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>();
					// Items must exist before the loop adds to it.
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>();

					dcs.HasMoreEntities = customResultSets.HasMoreEntities;

					// Order is preserved one-to-one. A null element becomes a null entry in the
					// contract list.
					foreach (Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSet _customResultSet in customResultSets)
					{
						dcs.Items.Add(Transform(_customResultSet));
					}
				}

				return dcs;
			}

			#endregion
        #region GetCompanyCodesByResourceNameQueryResultSet
			/// <summary>
			///Transforms the <paramref name="dc"/> data contract into a custom instance of <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet"/> result of the transformation of the <paramref name="dc"/>.</returns>
			public static  Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract dc)
			{
				// Null in gives null out.
				Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet customResultSet = null;
				if(dc!=null)
				{
					customResultSet = new Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet();
					customResultSet.CompanyCode=dc.CompanyCode;  
				}
				
				return customResultSet;
			}
		
	
			/// <summary>
			///Transforms the <paramref name="dcs"/> data contracts list into a list of <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Collections.CustomList<>"/> result of the transformation of the <paramref name="dcs"/> list.</returns>
			public static  Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract> dcs)
			{
				// Transform binds to the single contract-to-entity overload for this type. Null
				// and empty handling of the list belongs to the base helper.
				return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract>(dcs, Transform);
			}
	
	
		 

			 /// <summary>
			 ///Transforms the <paramref name="customResultSet">custom result set</paramref> to Generated.GetCompanyCodesByResourceNameQueryResultSetDataContractGenerated
			 /// </summary> 
			 /// <returns>The result of the transformation of the <paramref name="customResultSet"/> to <see cref="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract"/></returns>
			 public static  Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet customResultSet)
			 {
				 
				 // Null in gives null out.
				 Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract dc = null; 
				 if(customResultSet !=null)
				 {
					 
					 dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract();
					 dc.CompanyCode = customResultSet.CompanyCode;  
				 }
				 
				 return dc; 
			 }
		
	
			/// <summary>
			///Transform the <paramref name="customResultSets">custom result set list</paramref> into <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/>
			/// </summary> 
			/// <returns>The result of transformation of the <paramref name="customResultSets"/> to <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<>"/></returns>
			public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet> customResultSets)
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract> dcs = null;
				// A null or empty list yields null rather than an empty contract list, so
				// HasMoreEntities is not carried for an empty page.
				if (customResultSets != null && customResultSets.Count > 0)
				{
					dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract>();
					// Items must exist before the loop adds to it.
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract>();

					dcs.HasMoreEntities = customResultSets.HasMoreEntities;

					// Order is preserved one-to-one. A null element becomes a null entry in the
					// contract list.
					foreach (Fenlalio.CommonLibrary.Entities.AppProfiles.GetCompanyCodesByResourceNameQueryResultSet _customResultSet in customResultSets)
					{
						dcs.Items.Add(Transform(_customResultSet));
					}
				}

				return dcs;
			}

			#endregion
        #region VSAGetCompanyServicesQueryResultSet
			/// <summary>
			///Transforms the <paramref name="dc"/> data contract into a custom instance of <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryResultSet"/>
			/// </summary>
			/// <returns>The <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryResultSet"/> result of the transformation of the <paramref name="dc"/>.</returns>
			public static  Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesQueryResultSetDataContract dc)
			{
				// Null in gives null out. Only the contract-to-entity direction is defined for
				// this result set.
				Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryResultSet customResultSet = null;
				if(dc!=null)
				{
					customResultSet = new Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryResultSet();
					customResultSet.CompanyCode=dc.CompanyCode;  
					customResultSet.Marketplace=dc.Marketplace;  
					customResultSet.ResourceName=dc.ResourceName;  
					customResultSet.IsActive=dc.IsActive;  
					// StartDate and EndDate are assigned directly with no conversion or range
					// check, so whatever null or ordering the contract carries passes to the
					// entity unchanged.
					customResultSet.StartDate = dc.StartDate;  
					customResultSet.EndDate = dc.EndDate;  
				}
				
				return customResultSet;
			}
		
	
			#endregion
	   }
	
	
}
