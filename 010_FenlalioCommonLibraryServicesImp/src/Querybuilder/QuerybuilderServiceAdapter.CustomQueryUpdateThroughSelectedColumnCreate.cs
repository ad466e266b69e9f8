namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	using System.ComponentModel;
	using System.Linq;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Entities.Querybuilder;
    
	using Services.Contracts;
	using Services.Contracts.Querybuilder;
	using Services.Implementation.Querybuilder;

	/// <summary>
	/// Implementation of ServiceAdapter providing Querybuilder services
	/// </summary>
	public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
	{
        
        #region CustomQuery
        /// <summary>
        /// Transforms CustomQuery entity to Update data contract.
        /// </summary>
        /// <param name="ent">Source entity</param>
        /// <returns>Transformed data contract</returns>
        public static CustomQueryUpdateDataContract TransformToUpdateAttributeGroup(CustomQuery ent)
        {
			// Returns null for a null entity so list and nested conversions can pass through
			// absent items without a check.
			CustomQueryUpdateDataContract dc = null;
			if (ent != null)
            {
                // InternalUID is carried across so the converted object can be matched back to the
                // entity it came from.
                dc = new CustomQueryUpdateDataContract()
                	{
                    	InternalUID = (ent as BaseEntity).InternalUID,
                    };

				// sets the data contract audit properties
				SOAAdapter.SetAuditFieldsInDataContract(ent as BaseEntity, dc as EntityDataContract);

                // Each nullable reference field is copied only when set, so a null in the entity
                // leaves the contract property at its default instead of overwriting it;
                // MainBomName and OrderBy below are copied unconditionally.
                if (ent.Name != null) { dc.Name = ent.Name; }
                if (ent.Description != null) { dc.Description = ent.Description; }
                if (ent.QueryNQL != null) { dc.QueryNQL = ent.QueryNQL; }
                if (ent.QuerySQL != null) { dc.QuerySQL = ent.QuerySQL; }
                if (ent.SelectedColumns != null) { dc.SelectedColumns = Transform(ent.SelectedColumns); }
                if (ent.ResultColumns != null) { dc.ResultColumns = Transform(ent.ResultColumns); }
                dc.MainBomName = ent.MainBomName;
                if (ent.Rules != null) { dc.Rules = Transform(ent.Rules); }
                // OrderBy is passed to Transform even when null, so the nested overload must
                // accept null and return null, as the single-item overloads here do.
                dc.OrderBy = Transform(ent.OrderBy);
                dc.Id = ent.Id;
                if (ent.FolderQueryId != null) { dc.FolderQueryId = ent.FolderQueryId; }
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms CustomQuery entity collection to Update data contract collection.
        /// </summary>
        /// <param name="ents">Source entity collection</param>
        /// <returns>Transformed data contract collection</returns>
        public static CustomListDataContract<CustomQueryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CustomQuery> ents)
        {
            // Applies the single-item conversion to every element; the helper decides the result
            // for a null list.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms CustomQueryUpdateDataContract data contract to CustomQuery entity.
        /// </summary>
        /// <param name="dc">Source data contract</param>
        /// <returns>Transformed entity</returns>
        public static CustomQuery Transform(CustomQueryUpdateDataContract dc)
        {
	        // A null contract yields a null entity rather than an empty one.
	        CustomQuery ent = null;
	        if (dc != null)
	        {
	            ent = new CustomQuery()
	            	{
	                	InternalUID = (dc as EntityDataContract).InternalUID,
	                };
	
	            // An Id above zero means the record already exists in storage, so it is marked old
	            // and saving updates it rather than inserting; Id 0 or below stays new, so a
	            // caller that drops the Id creates a duplicate.
	            if (dc.Id > 0) { ent.MarkOld(); }
	            // Null fields in the incoming contract are skipped, leaving the fresh entity's own
	            // default, so a remote caller cannot clear Name, Description, the query texts, the
	            // column lists, Rules or FolderQueryId by sending null.
	            if (dc.Name != null) { ent.Name = dc.Name; }
                if (dc.Description != null) { ent.Description = dc.Description; }
                if (dc.QueryNQL != null) { ent.QueryNQL = dc.QueryNQL; }
                if (dc.QuerySQL != null) { ent.QuerySQL = dc.QuerySQL; }
                if (dc.SelectedColumns != null) { ent.SelectedColumns = Transform(dc.SelectedColumns); }
                if (dc.ResultColumns != null) { ent.ResultColumns = Transform(dc.ResultColumns); }
                ent.MainBomName = dc.MainBomName;
                if (dc.Rules != null) { ent.Rules = Transform(dc.Rules); }
                // OrderBy is always replaced, so a null from the caller does clear it, unlike the
                // null-guarded fields above.
                ent.OrderBy = Transform(dc.OrderBy);
                // Id is assigned after MarkOld, so the old/new decision rests on the contract's Id
                // alone and not on any value the entity constructor gave.
                ent.Id = dc.Id;
                if (dc.FolderQueryId != null) { ent.FolderQueryId = dc.FolderQueryId; }
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms CustomQueryUpdateDataContract data contract collection to CustomQuery entity collection.
        /// </summary>
        /// <param name="dcs">Source data contract collection</param>
        /// <returns>Transformed entity collection</returns>
        public static EntityList<CustomQuery> Transform(CustomListDataContract<CustomQueryUpdateDataContract> dcs)
        {
            // Converts each contract in the list with the single-item overload chosen by element
            // type.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
        
        #region NieLovDefinition
        /// <summary>
        /// Transforms NieLovDefinition entity to Update data contract.
        /// </summary>
        /// <param name="ent">Source entity</param>
        /// <returns>Transformed data contract</returns>
        public static NieLovDefinitionUpdateDataContract TransformToUpdateAttributeGroup(NieLovDefinition ent)
        {
			// Returns null for a null entity; Name is copied even when null, unlike the query
			// conversion.
			NieLovDefinitionUpdateDataContract dc = null;
			if (ent != null)
            {
                dc = new NieLovDefinitionUpdateDataContract()
                	{
                    	InternalUID = (ent as BaseEntity).InternalUID,
                    };

				// sets the data contract audit properties
				SOAAdapter.SetAuditFieldsInDataContract(ent as BaseEntity, dc as EntityDataContract);

                dc.Name = ent.Name;
                // Items are converted through the NieLovItem overload, so each value keeps its own
                // Id and audit details.
                if (ent.Items != null) { dc.Items = Transform(ent.Items); }
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms NieLovDefinition entity collection to Update data contract collection.
        /// </summary>
        /// <param name="ents">Source entity collection</param>
        /// <returns>Transformed data contract collection</returns>
        public static CustomListDataContract<NieLovDefinitionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NieLovDefinition> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms NieLovDefinitionUpdateDataContract data contract to NieLovDefinition entity.
        /// </summary>
        /// <param name="dc">Source data contract</param>
        /// <returns>Transformed entity</returns>
        public static NieLovDefinition Transform(NieLovDefinitionUpdateDataContract dc)
        {
	        NieLovDefinition ent = null;
	        if (dc != null)
	        {
	            ent = new NieLovDefinition()
	            	{
	                	InternalUID = (dc as EntityDataContract).InternalUID,
	                };
	
	            // Same rule as for queries: a positive Id marks the list of values as already
	            // stored.
	            if (dc.Id > 0) { ent.MarkOld(); }
	            ent.Name = dc.Name;
                // When the caller sends no Items, the entity keeps whatever list its constructor
                // gives rather than an empty one built here.
                if (dc.Items != null) { ent.Items = Transform(dc.Items); }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms NieLovDefinitionUpdateDataContract data contract collection to NieLovDefinition entity collection.
        /// </summary>
        /// <param name="dcs">Source data contract collection</param>
        /// <returns>Transformed entity collection</returns>
        public static EntityList<NieLovDefinition> Transform(CustomListDataContract<NieLovDefinitionUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
        
        #region NieLovItem
        /// <summary>
        /// Transforms NieLovItem entity to Update data contract.
        /// </summary>
        /// <param name="ent">Source entity</param>
        /// <returns>Transformed data contract</returns>
        public static NieLovItemUpdateDataContract TransformToUpdateAttributeGroup(NieLovItem ent)
        {
			// Null entity gives a null contract; every field is copied as is.
			NieLovItemUpdateDataContract dc = null;
			if (ent != null)
            {
                dc = new NieLovItemUpdateDataContract()
                	{
                    	InternalUID = (ent as BaseEntity).InternalUID,
                    };

				// sets the data contract audit properties
				SOAAdapter.SetAuditFieldsInDataContract(ent as BaseEntity, dc as EntityDataContract);

                dc.Value = ent.Value;
                dc.Label = ent.Label;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms NieLovItem entity collection to Update data contract collection.
        /// </summary>
        /// <param name="ents">Source entity collection</param>
        /// <returns>Transformed data contract collection</returns>
        public static CustomListDataContract<NieLovItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NieLovItem> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms NieLovItemUpdateDataContract data contract to NieLovItem entity.
        /// </summary>
        /// <param name="dc">Source data contract</param>
        /// <returns>Transformed entity</returns>
        public static NieLovItem Transform(NieLovItemUpdateDataContract dc)
        {
	        NieLovItem ent = null;
	        if (dc != null)
	        {
	            ent = new NieLovItem()
	            	{
	                	InternalUID = (dc as EntityDataContract).InternalUID,
	                };
	
	            // A positive Id marks the single value as stored; Value and Label are copied even
	            // when null, so they can be cleared.
	            if (dc.Id > 0) { ent.MarkOld(); }
	            ent.Value = dc.Value;
                ent.Label = dc.Label;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms NieLovItemUpdateDataContract data contract collection to NieLovItem entity collection.
        /// </summary>
        /// <param name="dcs">Source data contract collection</param>
        /// <returns>Transformed entity collection</returns>
        public static EntityList<NieLovItem> Transform(CustomListDataContract<NieLovItemUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
        
        #region SelectedColumn
        /// <summary>
        /// Transforms SelectedColumn entity to Create data contract.
        /// </summary>
        /// <param name="ent">Source entity</param>
        /// <returns>Transformed data contract</returns>
        public static SelectedColumnCreateDataContract TransformToCreateAttributeGroup(SelectedColumn ent)
        {
			// Columns use the Create shape in both directions, including inside query updates.
			SelectedColumnCreateDataContract dc = null;
			if (ent != null)
            {
                dc = new SelectedColumnCreateDataContract()
                	{
                    	InternalUID = (ent as BaseEntity).InternalUID,
                    };

				// sets the data contract audit properties
				SOAAdapter.SetAuditFieldsInDataContract(ent as BaseEntity, dc as EntityDataContract);

                if (ent.Title != null) { dc.Title = ent.Title; }
                if (ent.Path != null) { dc.Path = ent.Path; }
                if (ent.LabelPath != null) { dc.LabelPath = ent.LabelPath; }
                dc.Id = ent.Id;
                // The owning query's Id travels only when set, so a new column may arrive without
                // one and be linked by its parent.
                if (ent.CustomQuerySelectedColumnsId != null) { dc.CustomQuerySelectedColumnsId = ent.CustomQuerySelectedColumnsId; }
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms SelectedColumn entity collection to Create data contract collection.
        /// </summary>
        /// <param name="ents">Source entity collection</param>
        /// <returns>Transformed data contract collection</returns>
        public static CustomListDataContract<SelectedColumnCreateDataContract> TransformToCreateAttributeGroup(CustomList<SelectedColumn> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms SelectedColumnCreateDataContract data contract to SelectedColumn entity.
        /// </summary>
        /// <param name="dc">Source data contract</param>
        /// <returns>Transformed entity</returns>
        public static SelectedColumn Transform(SelectedColumnCreateDataContract dc)
        {
	        SelectedColumn ent = null;
	        if (dc != null)
	        {
	            ent = new SelectedColumn()
	            	{
	                	InternalUID = (dc as EntityDataContract).InternalUID,
	                };
	
	            // A positive Id marks the column as stored even though this is the Create shape,
	            // so an existing column sent back through it is updated, not inserted again.
	            if (dc.Id > 0) { ent.MarkOld(); }
	            if (dc.Title != null) { ent.Title = dc.Title; }
                if (dc.Path != null) { ent.Path = dc.Path; }
                if (dc.LabelPath != null) { ent.LabelPath = dc.LabelPath; }
                ent.Id = dc.Id;
                // The link to the owning query is copied only when present; without it the column
                // carries no owner reference from the caller.
                if (dc.CustomQuerySelectedColumnsId != null) { ent.CustomQuerySelectedColumnsId = dc.CustomQuerySelectedColumnsId; }
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms SelectedColumnCreateDataContract data contract collection to SelectedColumn entity collection.
        /// </summary>
        /// <param name="dcs">Source data contract collection</param>
        /// <returns>Transformed entity collection</returns>
        public static EntityList<SelectedColumn> Transform(CustomListDataContract<SelectedColumnCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
	}

}
