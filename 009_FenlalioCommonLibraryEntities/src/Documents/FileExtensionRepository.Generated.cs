using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Represents the repository layer of the Fenlalio.CommonLibrary.Entities.Documents.FileExtension object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FileExtensionRepositoryGenerated : EntityRepository<FileExtension>
    {

		#region Stored Procedure Name Constants

		/// <summary>
		/// Name of the stored procedure used to insert instances of Fenlalio.CommonLibrary.Entities.Documents.FileExtension.
		/// </summary>
		public const string PROC_INSERT = "dbo.FileExtensionInsert";

		/// <summary>
		/// Name of the stored procedure used to update instances of Fenlalio.CommonLibrary.Entities.Documents.FileExtension.
		/// </summary>
		public const string PROC_UPDATE = "dbo.FileExtensionUpdate";
		
		/// <summary>
		/// Name of the stored procedure used to delete instances of Fenlalio.CommonLibrary.Entities.Documents.FileExtension.
		/// </summary>
		public const string PROC_DELETE = "dbo.FileExtensionDelete";

		#endregion

        public FileExtensionRepositoryGenerated(string databaseName)
            : base(databaseName)
        { }

		#region Stored Procedure Properties

		/// <summary>
		/// Gets the name of the stored procedure used to insert data in the Database, when inserting new entities in the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table.
		/// </summary>
		protected override string InsertProc { get { return PROC_INSERT;} }

		/// <summary>
		/// Gets the name of the stored procedure used to update data in the Database, when updating entities in the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table.
		/// </summary>
		protected override string UpdateProc { get { return PROC_UPDATE; } }

		/// <summary>
		/// Gets the name of the stored procedure used to delete data in the Database, when deleting entities from the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table.
		/// </summary>
		protected override string DeleteProc { get { return PROC_DELETE; } }

		#endregion 

		/// <summary>
		/// Gets if the results of the repository layer (Searches and all kinds of queries in this repository) should be indexed by NIE or not.
		/// For this repository, Search results are always indexed by NIE.
		/// </summary>
		protected override bool ShouldIndexNIEData
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Gets a list with all the Object Names(without schema) that are referenced by stored procedures in this repository.
		/// </summary>
		/// <returns>Returns a list with all the Object Names(without schema) that are referenced by stored procedures in this repository.</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> dependencyNames = new List<string>();




            return dependencyNames;
        }

		#region Parameter Mapping Code
		/// <summary>
		/// Adds the object properties to the database command.
		/// </summary>
		/// <param name="command">The command where the parameters are added to.</param>
		/// <param name="entity">The object to retrieve the properties from.</param>
		/// <param name="mode">1 - Insert, 2 - Update</param>
		private void AddCommonParameters(DbCommand command, FileExtension entity, int mode)
		{
		    if (mode == 2)  //Update mode only
			    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id ));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name , 50));
			Database.AddInParameter(command, "Extension", DbType.String, GetDbValue(entity.Extension , 100));
			Database.AddInParameter(command, "Icon", DbType.String, GetDbValue(entity.Icon , 100));
			Database.AddInParameter(command, "Restricted", DbType.Boolean, GetDbValue(entity.Restricted ));
			Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code , 100));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder ));
		}
		
		/// <summary>
		/// Adds the object properties to the database command.
		/// </summary>
		/// <param name="command">The command where the parameters are added to.</param>
		/// <param name="entity">The object to retrieve the properties from.</param>
		protected override void AddInsertParameters(DbCommand command, FileExtension entity)
		{       
		    AddCommonParameters(command, entity, 1);
		}
		
		/// <summary>
		/// Adds the object properties, including the Id, to the database command.
		/// </summary>
		/// <param name="command">The command where the parameters are added to.</param>
		/// <param name="entity">The object to retrieve the properties from.</param>
		protected override void AddUpdateParameters(DbCommand command, FileExtension entity)
		{
		    AddCommonParameters(command, entity, 2);                      
		}
		
		/// <summary>
		/// Adds the object Id to the database command.
		/// </summary>
		/// <param name="command">The command where the parameter is added to.</param>
		/// <param name="entity">The object to retrieve the Id from.</param>
		protected override void AddDeleteParameters(DbCommand command, FileExtension entity) 
		{
		    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id ));
		}
		#endregion

		#region CUD Table Methods

		/// <summary>
		/// This method is called before inserting the entity and allows to preset properties that are required by the system, but are not always assigned/modified by the users.
		/// </summary>
		/// <param name="entity">The reference of the entity.</param>		        
		protected override void OnBeforeInsert(FileExtension entity)
		{
                    
		}
		
		/// <summary>
		/// This method is called before updating the entity and allows to preset properties that are required by the system, but are not always assigned/modified by the users.
		/// </summary>
		/// <param name="entity">The reference of the entity.</param>		        
		protected override void OnBeforeUpdate(FileExtension entity)
		{
                    
		}

		/// <summary>
		/// This method is called inside the Insert method after the insert stored procedure is called.
		/// This allows to insert all related children objects in the database.
		/// </summary>
		/// <param name="entity">The reference of the entity that was saved prior to this method.</param>		        
		protected override void InsertChildren(FileExtension entity)
		{
            	                    
		}

		/// <summary>
		/// Overrides the virtual UpdateChildrenReference provides functionality to update child references on relations well as  to update the mapped database with the changes to that reference 
		/// </summary>
		/// <param name="entity"></param>
		public override void UpdateChildrenReference(FileExtension entity)
		{
            	    
			base.UpdateChildrenReference(entity);  
		}

		/// <summary>
		/// This method is called inside the Update method after the update stored procedure is called.
		/// This allows to update all related children objects in the database.
		/// </summary>
		/// <param name="entity">The reference of the entity that was saved prior to this method.</param>		        
		protected override void UpdateChildren(FileExtension entity)
		{
            		            		    
		}

		/// <summary>
		/// This method is called inside the Delete method after the delete stored procedure is called.
		/// This allows to delete all related children objects in the database.
		/// </summary>
		/// <param name="entity">The reference of the entity that was saved prior to this method.</param>		        
		protected override void DeleteChildren(FileExtension entity)
		{         
                    		    
		}

		/// <summary>
		/// Creates an InsertTable required for bulk insert operations.
		/// </summary>
		/// <returns></returns>
		protected override InsertTable<FileExtension> CreateInsertTable()
		{
			return new FileExtensionInsertTable();
		}

		/// <summary>
		/// Creates an UpdateTable required for bulk update operations.
		/// </summary>
		/// <returns></returns>
		protected override UpdateTable<FileExtension> CreateUpdateTable()
		{
			return new FileExtensionUpdateTable();
		}

		/// <summary>
		/// Gets the name of the stored procedure to use for BulkCUD operations.
		/// </summary>
		/// <returns></returns>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[FileExtensionBulkCUD]";
		}
		#endregion		

		#region GetCustom Methods
		
		public virtual EntityList<FileExtension> FileExtensionAllowedList()
		{
			return FileExtensionAllowedList(null,false);
		}
		
		public virtual EntityList<FileExtension> FileExtensionAllowedList(bool? GetAuditFields)
		{
			return FileExtensionAllowedList(GetAuditFields,false);
		}
		
		
		public virtual EntityList<FileExtension> FileExtensionAllowedList(bool? GetAuditFields, bool ignoreCaches)
		{
			
            EntityList<FileExtension> result;
    	    if (GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[FileExtensionFileExtensionAllowedList]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[FileExtensionFileExtensionAllowedListWithoutAuditFields]", ignoreCaches,false);
	        } 
		    return result;

		}
		public virtual EntityList<FileExtension> FileExtensionBlackList()
		{
			return FileExtensionBlackList(null,false);
		}
		
		public virtual EntityList<FileExtension> FileExtensionBlackList(bool? GetAuditFields)
		{
			return FileExtensionBlackList(GetAuditFields,false);
		}
		
		
		public virtual EntityList<FileExtension> FileExtensionBlackList(bool? GetAuditFields, bool ignoreCaches)
		{
			
            EntityList<FileExtension> result;
    	    if (GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[FileExtensionFileExtensionBlackList]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[FileExtensionFileExtensionBlackListWithoutAuditFields]", ignoreCaches,false);
	        } 
		    return result;

		}
		public virtual PagedList<FileExtensionSearchQueryResultSet> FileExtensionSearch()
		{
			return FileExtensionSearch((FileExtensionSearchQueryParameters)null, false);
		}		
		
		
		private FileExtensionSearchOrderParamEnum? GetOrderParameterByLanguage(FileExtensionSearchOrderParamEnum? orderParameter)
		{
			if (orderParameter != null && Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext != null && Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode() != null)
			{
				if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
				{
					switch (orderParameter.Value) 
					{ 
						case FileExtensionSearchOrderParamEnum.IconASC:
							return FileExtensionSearchOrderParamEnum.Icon_CZ_ASC;
						case FileExtensionSearchOrderParamEnum.IconDESC:
							return FileExtensionSearchOrderParamEnum.Icon_CZ_DESC;
						case FileExtensionSearchOrderParamEnum.NameASC:
							return FileExtensionSearchOrderParamEnum.Name_CZ_ASC;
						case FileExtensionSearchOrderParamEnum.NameDESC:
							return FileExtensionSearchOrderParamEnum.Name_CZ_DESC;
					}
				}
			}
			return orderParameter;
		}
		
		public virtual PagedList<FileExtensionSearchQueryResultSet> FileExtensionSearch(FileExtensionSearchQueryParameters args)
		{
			return FileExtensionSearch(args, false);
		}

		public virtual PagedList<FileExtensionSearchQueryResultSet> FileExtensionSearch(FileExtensionSearchQueryParameters args, bool ignoreCaches)
		{
			
			PagedList<FileExtensionSearchQueryResultSet> result;
			
			if (args == null)
				args = new FileExtensionSearchQueryParameters();
			
		    RepositoryParameterCollection inputParams = new RepositoryParameterCollection();
			
			inputParams.AddInParameter("Name", DbType.String, GetDbValue(args.Name , args.AddJokerCharToTextFields));
			inputParams.AddInParameter("Extension", DbType.String, GetDbValue(args.Extension , args.AddJokerCharToTextFields));
			inputParams.AddInParameter("Icon", DbType.String, GetDbValue(args.Icon , args.AddJokerCharToTextFields));
			inputParams.AddInParameter("Restricted", DbType.Boolean, GetDbValue(args.Restricted , args.AddJokerCharToTextFields));
			inputParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx == null ? 1 : args.StartIdx, args.AddJokerCharToTextFields));
			inputParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx == null ? Int64.MaxValue : args.EndIdx, args.AddJokerCharToTextFields));
			inputParams.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage(args.OrderParam == null ? FileExtensionSearchOrderParamEnum.VersionDateDESC : args.OrderParam)));
			inputParams.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false)); // Should be added with @AddJokerCharToTextFields = false!

			if (args.AllWords2Search == null)
			{
				result = GetCustomList<FileExtensionSearchQueryResultSet>(inputParams, "[dbo].[FileExtensionFileExtensionSearch_1]", ignoreCaches);
			}
			else
			{
				result = GetCustomList<FileExtensionSearchQueryResultSet>(inputParams, "[dbo].[FileExtensionFileExtensionSearch_2]", ignoreCaches);
			}
									                 
            return result;                        
		}		
		
		public override FileExtension GetById(long Id)  
		{
			return GetById(Id, null,false);
		}
		
		public override FileExtension GetById(long Id, bool? GetAuditFields)  
		{
			return GetById(Id, GetAuditFields,false);
		}

		public override FileExtension GetById(long Id, bool? GetAuditFields, bool ignoreCaches)  
		{
			
			FileExtension result; 
			
		    RepositoryParameterCollection inputParams = new RepositoryParameterCollection();
		
			inputParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

    	    if (GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustom(inputParams, "[dbo].[FileExtensionGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(inputParams, "[dbo].[FileExtensionGetByIdWithoutAuditFields]", ignoreCaches, false);
	        } 
		    return result;
		}
		public virtual PagedList<GetFileExtensionByCodeInMarketplaceQueryResultSet> GetFileExtensionByCodeInMarketplace(GetFileExtensionByCodeInMarketplaceQueryParameters args)
		{
			return GetFileExtensionByCodeInMarketplace(args, false);
		}

		public virtual PagedList<GetFileExtensionByCodeInMarketplaceQueryResultSet> GetFileExtensionByCodeInMarketplace(GetFileExtensionByCodeInMarketplaceQueryParameters args, bool ignoreCaches)
		{
			
			PagedList<GetFileExtensionByCodeInMarketplaceQueryResultSet> result;
			
		    RepositoryParameterCollection inputParams = new RepositoryParameterCollection();
			
			inputParams.AddInParameter("Codes", DbType.Object, GetDbValue(args.Codes , args.AddJokerCharToTextFields));
			if (args.Codes == null || args.Codes.Count == 0)
			 inputParams.Last().Value = DBNull.Value;

			result = GetCustomList<GetFileExtensionByCodeInMarketplaceQueryResultSet>(inputParams, "[dbo].[FileExtensionGetFileExtensionByCodeInMarketplace]", ignoreCaches);

									                 
            return result;                        
		}		
		
		public virtual EntityList<FileExtension> GetByIds(EntityIdListDataRecord FileExtensionIds)
		{
			return GetByIds(FileExtensionIds,null,false);
		}
		
		public virtual EntityList<FileExtension> GetByIds(EntityIdListDataRecord FileExtensionIds, bool? GetAuditFields)  
		{
			return GetByIds(FileExtensionIds,GetAuditFields,false);
		}

		public virtual EntityList<FileExtension> GetByIds(EntityIdListDataRecord FileExtensionIds, bool? GetAuditFields, bool ignoreCaches)  
		{
			
			EntityList<FileExtension> result; 
			
		    RepositoryParameterCollection inputParams = new RepositoryParameterCollection();
		
			inputParams.AddInParameter("FileExtensionIds", DbType.Object, GetDbValue(FileExtensionIds));
			if (FileExtensionIds == null)
			 inputParams.Last().Value = DBNull.Value;
    	    if (GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList(inputParams, "[dbo].[FileExtensionGetByIds]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(inputParams, "[dbo].[FileExtensionGetByIdsWithoutAuditFields]", ignoreCaches,false);
	        } 
		    return result;
		}
		public virtual PagedList<GetAllFileExtensionIdsQueryResultSet> GetAllFileExtensionIds()
		{
			return GetAllFileExtensionIds(null, null, false);
		}		
		
		public virtual PagedList<GetAllFileExtensionIdsQueryResultSet> GetAllFileExtensionIds(long? StartIdx, long? EndIdx)
		{
			return GetAllFileExtensionIds(StartIdx, EndIdx, false);
		}		

		public virtual PagedList<GetAllFileExtensionIdsQueryResultSet> GetAllFileExtensionIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			
			PagedList<GetAllFileExtensionIdsQueryResultSet> result;
			
		    RepositoryParameterCollection inputParams = new RepositoryParameterCollection();
			
			inputParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
			inputParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue : EndIdx));

			result = GetCustomList<GetAllFileExtensionIdsQueryResultSet>(inputParams, "[dbo].[FileExtensionGetAllFileExtensionIds]", ignoreCaches);

									                 
            return result;                        
		}		
		
		public virtual EntityList<FileExtension> GetAll()
		{
			return GetAll(null,false);
		}
		
		public virtual EntityList<FileExtension> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields,false);
		}
		
		
		public virtual EntityList<FileExtension> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			
            EntityList<FileExtension> result;
    	    if (GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[FileExtensionGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[FileExtensionGetAllWithoutAuditFields]", ignoreCaches,false);
	        } 
		    return result;

		}		
		
		public virtual EntityList<FileExtension> BulkLoad(EntityIdListDataRecord FileExtensionIds,long? StartIdx, long? EndIdx)  
		{
			return BulkLoad(FileExtensionIds,StartIdx, EndIdx,null,false);
		}
		
		public virtual EntityList<FileExtension> BulkLoad(EntityIdListDataRecord FileExtensionIds,long? StartIdx, long? EndIdx, bool? GetAuditFields)  
		{
			return BulkLoad(FileExtensionIds,StartIdx, EndIdx,GetAuditFields,false);
		}

		public virtual EntityList<FileExtension> BulkLoad(EntityIdListDataRecord FileExtensionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)  
		{
			
			EntityList<FileExtension> result; 
			
		    RepositoryParameterCollection inputParams = new RepositoryParameterCollection();
		
			inputParams.AddInParameter("FileExtensionIds", DbType.Object, GetDbValue(FileExtensionIds));
			if (FileExtensionIds == null)
			 inputParams.Last().Value = DBNull.Value;
			inputParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
			inputParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue : EndIdx));
    	    if (GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList(inputParams, "[dbo].[FileExtensionBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(inputParams, "[dbo].[FileExtensionBulkLoadWithoutAuditFields]", ignoreCaches,false);
	        } 
		    return result;
		}

		#endregion			    
    }
}
