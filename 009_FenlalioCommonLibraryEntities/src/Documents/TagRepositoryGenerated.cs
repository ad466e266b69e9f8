namespace Fenlalio.CommonLibrary.Entities.Documents
{
	using System;
	using System.Linq;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Transactions;
	using System.Collections.Generic;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	using Microsoft.SqlServer.Server;
	
	
	    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	    public abstract class TagRepositoryGenerated: EntityRepository<Tag>
		{
		    public const string PROC_INSERT =  "dbo.TagInsert";
		    public const string PROC_UPDATE =  "dbo.TagUpdate";
		    public const string PROC_DELETE =  "dbo.TagDelete";

			public TagRepositoryGenerated(string databaseName)
				: base(databaseName)
			{ }

		    protected override string InsertProc
		    {
		      get { return PROC_INSERT; }
		    }

		    protected override string UpdateProc
		    {
                get { return PROC_UPDATE; }
		    }

		    protected override string DeleteProc
		    {
		      get { return PROC_DELETE; }
		    }
			
			
			/// <summary>List of Table names which have a reference to this table!</summary>
			public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me()
		    {
		    	System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
		    	                  
				return result; 
		    }		    

		    #region Insert/Update/Delete methods
				private void AddCommonParameters(DbCommand command, Tag entity, int mode)
			    {

							if (mode == 2)
								Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue( entity.Id ));
							
					        Database.AddInParameter(command, "Name", DbType.String, GetDbValue( entity.Name ));
							
							Database.AddInParameter(command, "DocumentTags", DbType.Int64, GetDbValue( entity.DocumentTagsId ));

					 	    Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
				}

		    protected override void AddInsertParameters(DbCommand command, Tag entity)
		    {
		    	AddCommonParameters(command, entity, 1);
		    }

		    protected override void AddUpdateParameters(DbCommand command, Tag entity)
		    {
		    	AddCommonParameters(command, entity, 2);
		    }
						  

		    protected override void AddDeleteParameters(DbCommand command, Tag entity)
		    {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue( entity.Id ));
		    }

		    protected override void OnBeforeInsert(Tag entity)
		    {
		    }

		    protected override void OnBeforeUpdate(Tag entity)
		    {
		    }

			protected override void InsertChildren(Tag entity)
		    {
		    }


		    public override void UpdateChildrenReference(Tag entity)
		    {
				base.UpdateChildrenReference(entity);
		    }

			protected override void UpdateChildren(Tag entity)
		    {
		    }

		    protected override void DeleteChildren(Tag entity)
		    {
		    }

		        
		    protected override InsertTable<Tag> CreateInsertTable()
		    {
		        return new TagInsertTable();
		    }

		    protected override UpdateTable<Tag> CreateUpdateTable()
		    {
		        return new TagUpdateTable();
		    }

		    protected override string GetCUDProcedureName() {
		        return "[dbo].[TagBulkCUD]";
		    }
		    #endregion
			
			#region Custom methods

			public virtual EntityList<Tag> TagGetByIds(EntityIdListDataRecord Ids)
			{
				return this.TagGetByIds(Ids, null, false);
			}
		

			public virtual EntityList<Tag> TagGetByIds(EntityIdListDataRecord Ids,bool? GetAuditFields)
			{
				return this.TagGetByIds(Ids, GetAuditFields, false);
			}
		
			public virtual EntityList<Tag> TagGetByIds(EntityIdListDataRecord Ids,bool? GetAuditFields,bool ignoreCaches)
			{
	            RepositoryParameterCollection commandParameters = new RepositoryParameterCollection();
                commandParameters.AddInParameter("Ids", DbType.Object, GetDbValue(Ids));
                
                if(Ids == null) 
                    commandParameters.Last().Value = null;
                EntityList<Tag> result = base.GetCustomList(commandParameters, "[dbo].[TagTagGetByIds]", ignoreCaches, GetAuditFields.GetValueOrDefault(false));

	            return result;
			}
			
			public override Tag GetById (Int64 Id)
			{
				return GetById(Id, null, false);
			}

			public override Tag GetById (Int64 Id, bool? GetAuditFields)
			{
				return GetById(Id, GetAuditFields, false);
			}

			public override Tag GetById (Int64 Id, bool? GetAuditFields, bool ignoreCaches)
			{
				Tag result;
	            RepositoryParameterCollection commandParameters = new RepositoryParameterCollection();
                commandParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

	            if(GetAuditFields != null && GetAuditFields.Value) 
	               result = GetCustom(commandParameters, "[dbo].[TagGetById]", ignoreCaches, true);
	            else
	               result = GetCustom(commandParameters, "[dbo].[TagGetByIdWithoutAuditFields]", ignoreCaches, false);

	            return result;
			}
			
			public virtual EntityList<Tag> ByDocumentTags(Int64 DocumentId)
			{
				return this.ByDocumentTags(DocumentId, null, false);
			}
		

			public virtual EntityList<Tag> ByDocumentTags(Int64 DocumentId,bool? GetAuditFields)
			{
				return this.ByDocumentTags(DocumentId, GetAuditFields, false);
			}
		
			public virtual EntityList<Tag> ByDocumentTags(Int64 DocumentId,bool? GetAuditFields,bool ignoreCaches)
			{
	            RepositoryParameterCollection commandParameters = new RepositoryParameterCollection();
                commandParameters.AddInParameter("DocumentId", DbType.Int64, GetDbValue(DocumentId));

                EntityList<Tag> result;
	            
	            if(GetAuditFields != null && GetAuditFields.Value) 
	               result = base.GetCustomList(commandParameters, "[dbo].[TagByDocumentTags]", ignoreCaches, true);
	            else
	               result = base.GetCustomList(commandParameters, "[dbo].[TagByDocumentTagsWithoutAuditFields]", ignoreCaches, false);
	            
	            return result;
			}

			public virtual EntityList<Tag> GetAll ()
			{
				return GetAll(null, false);
			}

			public virtual EntityList<Tag> GetAll (bool? GetAuditFields)
			{
				return GetAll(GetAuditFields, false);
			}

			public virtual EntityList<Tag> GetAll (bool? GetAuditFields, bool ignoreCaches)
			{
				EntityList<Tag> result;
	            if(GetAuditFields != null && GetAuditFields.Value) 
	               result = base.GetCustomList("[dbo].[TagGetAll]" , ignoreCaches, true);
	            else
	               result = base.GetCustomList("[dbo].[TagGetAllWithoutAuditFields]" , ignoreCaches, false);

	            return result;
			}

			public virtual EntityList<Tag> BulkLoad(EntityIdListDataRecord TagIds, long? StartIdx, long? EndIdx)
			{
				return this.BulkLoad(TagIds, StartIdx, EndIdx, null, false);
			}
		

			public virtual EntityList<Tag> BulkLoad(EntityIdListDataRecord TagIds, long? StartIdx, long? EndIdx,bool? GetAuditFields)
			{
				return this.BulkLoad(TagIds, StartIdx, EndIdx, GetAuditFields, false);
			}
		
			public virtual EntityList<Tag> BulkLoad(EntityIdListDataRecord TagIds, long? StartIdx, long? EndIdx,bool? GetAuditFields,bool ignoreCaches)
			{
				EntityList<Tag> result;
	            RepositoryParameterCollection commandParameters = new RepositoryParameterCollection();
                commandParameters.AddInParameter("TagIds", DbType.Object, GetDbValue(TagIds));
                if(TagIds == null) 
                    commandParameters.Last().Value = null;

                commandParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));

                commandParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

	            if(GetAuditFields != null && GetAuditFields.Value) 
	               result = base.GetCustomList(commandParameters, "[dbo].[TagBulkLoad]", ignoreCaches, true);
	            else
	               result = base.GetCustomList(commandParameters, "[dbo].[TagBulkLoadWithoutAuditFields]", ignoreCaches, false);
	               
				return result;	   
			}

			#endregion
			}
		
	public class TagRepository : TagRepositoryGenerated
	{
		public TagRepository(string databaseName) : base(databaseName) { }
					
	}
}
