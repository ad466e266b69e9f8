namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    //
    // Generated code!
    //

    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Data;
    using System.Data.Common;
    using System.CodeDom.Compiler;
    using System.Linq;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class BatchInputProcessRepositoryGenerated : EntityRepository<BatchInputProcess>
    {
        public const string PROC_INSERT = "dbo.BatchInputProcessInsert";
        public const string PROC_UPDATE = "dbo.BatchInputProcessUpdate";
        public const string PROC_DELETE = "dbo.BatchInputProcessDelete";
        
            public BatchInputProcessRepositoryGenerated(string databaseName) : base(databaseName)
            {
            }
        
            protected override string InsertProc
            {
                get
                {
                    return PROC_INSERT;
                }
            }
            protected override string UpdateProc
            {
                get
                {
                    return PROC_UPDATE;
                }
            }
            protected override string DeleteProc
            {
                get
                {
                    return PROC_DELETE;
                }
            }
            protected override bool ShouldIndexNIEData
            {
                get
                {
                    return true;
                }
            }
            
    
            public override List<string> getObjectNamesWhichHaveReferences2me()
            {
                List<string> list = new List<string>();
    
                return list;
            }
            
            private void AddCommonParameters(DbCommand command, BatchInputProcess entity, int mode)
            {
                if (mode == 2)
                {
                    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
                }
                Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
                Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
                Database.AddInParameter(command, "BatchInputFile", DbType.Int64, GetDbValue(entity.BatchInputFileId));
                Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
    
            }
    
            protected override void AddInsertParameters(DbCommand command, BatchInputProcess entity)
            {
                AddCommonParameters(command, entity, 1);
            }
            
            protected override void AddUpdateParameters(DbCommand command, BatchInputProcess entity)
            {
                AddCommonParameters(command, entity, 2);
            }
     
            protected override void AddDeleteParameters(DbCommand command, BatchInputProcess entity)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
    
            }

            protected override void OnBeforeInsert(BatchInputProcess entity)
            {
                if (entity.IsNew)
                {
                    if (string.IsNullOrEmpty(entity.UniqueIdentifier))
                    {
                        entity.AssignUniqueIdentifier();
                    }
                }
            }

            protected override void OnBeforeUpdate(BatchInputProcess entity)
            {
            }

            protected override void InsertChildren(BatchInputProcess entity)
            {
                if (entity.ResultsFilled)
                {
                    BatchInputProcessResultGenerated.Repository.Save(entity.Results);
                }
                if (entity.ParametersFilled)
                {
                    BatchInputProcessParameterGenerated.Repository.Save(entity.Parameters);
                }
            }
            
            public override void UpdateChildrenReference(BatchInputProcess entity)
            {
                base.UpdateChildrenReference(entity);
                if (entity.ResultsFilled)
                {
                    foreach (BatchInputProcessResult childEntity in entity.Results)
                    {
                        childEntity.BatchInputProcessResultsId = entity.Id;
                    }
                }
                if (entity.ParametersFilled)
                {
                    foreach (BatchInputProcessParameter childEntity in entity.Parameters)
                    {
                        childEntity.BatchInputProcessParametersId = entity.Id;
                    }
                }
            }
            
            protected override void UpdateChildren(BatchInputProcess entity)
            {
                if (entity.ResultsFilled || entity.ResultsRemovedIdsFilled)
                {
                    BatchInputProcessResultGenerated.Repository.Save(entity.Results);
                }
                if (entity.ParametersFilled || entity.ParametersRemovedIdsFilled)
                {
                    BatchInputProcessParameterGenerated.Repository.Save(entity.Parameters);
                }
            }

            protected override void DeleteChildren(BatchInputProcess entity)
            {
                if(entity != null && entity.Results != null && entity.Results.Count > 0)
                {
                    entity.Results.Clear();
                    BatchInputProcessResultGenerated.Repository.Save(entity.Results);
                }
                if(entity != null && entity.Parameters != null && entity.Parameters.Count > 0)
                {
                    entity.Parameters.Clear();
                    BatchInputProcessParameterGenerated.Repository.Save(entity.Parameters);
                }
            }
            
            protected override InsertTable<BatchInputProcess> CreateInsertTable()
            {
                return new BatchInputProcessInsertTable();
            }
            
            protected override UpdateTable<BatchInputProcess> CreateUpdateTable()
            {
                return new BatchInputProcessUpdateTable();
            }
            
            protected override string GetCUDProcedureName()
            {
                return "[dbo].[BatchInputProcessBulkCUD]";
            }
    
        public virtual PagedList<BatchInputProcessIndexedSearchQueryResultSet> BatchInputProcessIndexedSearch()
        {
            return BatchInputProcessIndexedSearch(null);
        }

        private BatchInputProcessIndexedSearchOrderParamEnum? GetOrderParameterByLanguage(BatchInputProcessIndexedSearchOrderParamEnum? orderParameter)
        {
            if (orderParameter != null &&
                BusinessTransaction.CurrentContext != null &&
                BusinessTransaction.CurrentContext.GetLanguageCode() != null &&
                BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
            {
                switch (orderParameter.Value)
                {
                    case BatchInputProcessIndexedSearchOrderParamEnum.NameASC:
                        return BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_ASC;
                    case BatchInputProcessIndexedSearchOrderParamEnum.NameDESC:
                        return BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_DESC;
                    case BatchInputProcessIndexedSearchOrderParamEnum.DescriptionASC:
                        return BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_ASC;
                    case BatchInputProcessIndexedSearchOrderParamEnum.DescriptionDESC:
                        return BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_DESC;
                    default:
                        break;
                }
            }

            return orderParameter;
        }

/// <param name="args">BatchInputProcessIndexedSearchQueryParameters where the Parameters are being set.</param>
			public virtual PagedList<BatchInputProcessIndexedSearchQueryResultSet> BatchInputProcessIndexedSearch(BatchInputProcessIndexedSearchQueryParameters args)
			{
				return BatchInputProcessIndexedSearch(args, false);
			}

			/// <param name="args">BatchInputProcessIndexedSearchQueryParameters where the Parameters are being set.</param>
/// <param name="ignoreCaches">Ignore Lvl 1 and 2 cache and get data directly from the storage engine.</param>
			public virtual PagedList<BatchInputProcessIndexedSearchQueryResultSet> BatchInputProcessIndexedSearch(BatchInputProcessIndexedSearchQueryParameters args, bool ignoreCaches)
			{
				PagedList<BatchInputProcessIndexedSearchQueryResultSet> ResultList;
				if (args == null)
				{
					args = new BatchInputProcessIndexedSearchQueryParameters();
				}
				
				RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
				parameterCollection.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((Int64?)((args.StartIdx.HasValue)? args.StartIdx : 1), args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((Int64?)((args.EndIdx.HasValue)? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage((BatchInputProcessIndexedSearchOrderParamEnum?)((args.OrderParam.HasValue)? args.OrderParam : BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC))));
				parameterCollection.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
      
				if(args.AllWords2Search == null) {
					ResultList = GetCustomList<BatchInputProcessIndexedSearchQueryResultSet>(parameterCollection, "[dbo].[BatchInputProcessBatchInputProcessIndexedSearch_1]", ignoreCaches);
				} else {
					ResultList = GetCustomList<BatchInputProcessIndexedSearchQueryResultSet>(parameterCollection, "[dbo].[BatchInputProcessBatchInputProcessIndexedSearch_2]", ignoreCaches);
				}
				return ResultList;
        }
        public virtual PagedList<BatchInputProcessSearchQueryResultSet> BatchInputProcessSearch()
        {
            return BatchInputProcessSearch(null);
        }

        private BatchInputProcessSearchOrderParamEnum? GetOrderParameterByLanguage(BatchInputProcessSearchOrderParamEnum? orderParameter)
        {
            if (orderParameter != null &&
                BusinessTransaction.CurrentContext != null &&
                BusinessTransaction.CurrentContext.GetLanguageCode() != null &&
                BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
            {
                switch (orderParameter.Value)
                {
                    case BatchInputProcessSearchOrderParamEnum.NameASC:
                        return BatchInputProcessSearchOrderParamEnum.Name_CZ_ASC;
                    case BatchInputProcessSearchOrderParamEnum.NameDESC:
                        return BatchInputProcessSearchOrderParamEnum.Name_CZ_DESC;
                    case BatchInputProcessSearchOrderParamEnum.DescriptionASC:
                        return BatchInputProcessSearchOrderParamEnum.Description_CZ_ASC;
                    case BatchInputProcessSearchOrderParamEnum.DescriptionDESC:
                        return BatchInputProcessSearchOrderParamEnum.Description_CZ_DESC;
                    default:
                        break;
                }
            }

            return orderParameter;
        }

/// <param name="args">BatchInputProcessSearchQueryParameters where the Parameters are being set.</param>
			public virtual PagedList<BatchInputProcessSearchQueryResultSet> BatchInputProcessSearch(BatchInputProcessSearchQueryParameters args)
			{
				return BatchInputProcessSearch(args, false);
			}

			/// <param name="args">BatchInputProcessSearchQueryParameters where the Parameters are being set.</param>
/// <param name="ignoreCaches">Ignore Lvl 1 and 2 cache and get data directly from the storage engine.</param>
			public virtual PagedList<BatchInputProcessSearchQueryResultSet> BatchInputProcessSearch(BatchInputProcessSearchQueryParameters args, bool ignoreCaches)
			{
				PagedList<BatchInputProcessSearchQueryResultSet> ResultList;
				if (args == null)
				{
					args = new BatchInputProcessSearchQueryParameters();
				}
				
				RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
				parameterCollection.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((Int64?)((args.StartIdx.HasValue)? args.StartIdx : 1), args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((Int64?)((args.EndIdx.HasValue)? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
				parameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage((BatchInputProcessSearchOrderParamEnum?)((args.OrderParam.HasValue)? args.OrderParam : BatchInputProcessSearchOrderParamEnum.VersionDateDESC))));
				parameterCollection.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
      
				if(args.AllWords2Search == null) {
					ResultList = GetCustomList<BatchInputProcessSearchQueryResultSet>(parameterCollection, "[dbo].[BatchInputProcessBatchInputProcessSearch_1]", ignoreCaches);
				} else {
					ResultList = GetCustomList<BatchInputProcessSearchQueryResultSet>(parameterCollection, "[dbo].[BatchInputProcessBatchInputProcessSearch_2]", ignoreCaches);
				}
				return ResultList;
        }

	    public override BatchInputProcess GetById(long Id)
		{ 
			return GetById(Id, null, false);
		}

		public override BatchInputProcess GetById(long Id, bool? GetAuditFields)
		{ 
			return GetById(Id, GetAuditFields, false);
		}
		
		public override BatchInputProcess GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{ 
			BatchInputProcess oEntity;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				oEntity = GetCustom(parameterCollection, "[dbo].[BatchInputProcessGetById]", ignoreCaches, true);
			}
			else
			{
				oEntity = GetCustom(parameterCollection, "[dbo].[BatchInputProcessGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return oEntity;
		}


            public virtual EntityList<BatchInputProcess> GetByIds(EntityIdListDataRecord BatchInputProcessIds)
		{ 
			return GetByIds(BatchInputProcessIds, null, false);
		}

		public virtual EntityList<BatchInputProcess> GetByIds(EntityIdListDataRecord BatchInputProcessIds, bool? GetAuditFields)
		{ 
			return GetByIds(BatchInputProcessIds, GetAuditFields, false);
		}
		
		public virtual EntityList<BatchInputProcess> GetByIds(EntityIdListDataRecord BatchInputProcessIds, bool? GetAuditFields, bool ignoreCaches)
		{ 
			EntityList<BatchInputProcess> oEntities;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
    
			parameterCollection.AddInParameter("BatchInputProcessIds", DbType.Object, GetDbValue(BatchInputProcessIds));
			if (BatchInputProcessIds == null)
			{
				parameterCollection.Last().Value = null;
			}
    
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				oEntities = GetCustomList(parameterCollection, "[dbo].[BatchInputProcessGetByIds]", ignoreCaches, true, null);
			}
			else
			{
				oEntities = GetCustomList(parameterCollection, "[dbo].[BatchInputProcessGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
			}
			return oEntities; 
		}
		
            public virtual PagedList<GetAllBatchInputProcessIdsQueryResultSet> GetAllBatchInputProcessIds()
		{ 
			return GetAllBatchInputProcessIds(null, null, false);
		}

		public virtual PagedList<GetAllBatchInputProcessIdsQueryResultSet> GetAllBatchInputProcessIds(long? StartIdx, long? EndIdx)
		{ 
			return GetAllBatchInputProcessIds(StartIdx, EndIdx, false);
		}
		
		public virtual PagedList<GetAllBatchInputProcessIdsQueryResultSet> GetAllBatchInputProcessIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{ 
			PagedList<GetAllBatchInputProcessIdsQueryResultSet> BatchInputProcessIds;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
    
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((Int64?)((StartIdx.HasValue)? StartIdx : 1)));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((Int64?)((EndIdx.HasValue)? EndIdx : Int64.MaxValue)));
			BatchInputProcessIds = GetCustomList<GetAllBatchInputProcessIdsQueryResultSet>(parameterCollection, "[dbo].[BatchInputProcessGetAllBatchInputProcessIds]", ignoreCaches);
			return BatchInputProcessIds; 
		}
		
            public virtual EntityList<BatchInputProcess> GetByBatchInputFile(Int64 BatchInputFileId)
		{ 
			return GetByBatchInputFile(BatchInputFileId, null, false);
		}

		public virtual EntityList<BatchInputProcess> GetByBatchInputFile(Int64 BatchInputFileId, bool? GetAuditFields)
		{ 
			return GetByBatchInputFile(BatchInputFileId, GetAuditFields, false);
		}
		
		public virtual EntityList<BatchInputProcess> GetByBatchInputFile(Int64 BatchInputFileId, bool? GetAuditFields, bool ignoreCaches)
		{ 
			EntityList<BatchInputProcess> oEntities;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("BatchInputFileId", DbType.Int64, GetDbValue(BatchInputFileId));
    
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				oEntities = GetCustomList(parameterCollection, "[dbo].[BatchInputProcessGetByBatchInputFile]", ignoreCaches, true, null);
			}
			else
			{
				oEntities = GetCustomList(parameterCollection, "[dbo].[BatchInputProcessGetByBatchInputFileWithoutAuditFields]", ignoreCaches, false, null);
			}
			return oEntities; 
		}
		
		public virtual EntityList<BatchInputProcess> GetAll()
		{ 
			return GetAll(null, false); 
		}
		
		public virtual EntityList<BatchInputProcess> GetAll(bool? GetAuditFields)
		{ 
			return GetAll(GetAuditFields, false); 
		}
		
		public virtual EntityList<BatchInputProcess> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{ 
			EntityList<BatchInputProcess> oEntities;
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				oEntities = GetCustomList("[dbo].[BatchInputProcessGetAll]", ignoreCaches, true);
			}
			else
			{
				oEntities = GetCustomList("[dbo].[BatchInputProcessGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return oEntities; 
		}
		
		public virtual BatchInputProcess GetByUniqueIdentifier(String UniqueIdentifier)
		{ 
			return GetByUniqueIdentifier(UniqueIdentifier, null, false);
		}

		public virtual BatchInputProcess GetByUniqueIdentifier(String UniqueIdentifier, bool? GetAuditFields)
		{ 
			return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
		}
		
		public virtual BatchInputProcess GetByUniqueIdentifier(String UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
		{ 
			BatchInputProcess oEntity;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				oEntity = GetCustom(parameterCollection, "[dbo].[BatchInputProcessGetByUniqueIdentifier]", ignoreCaches, true);
			}
			else
			{
				oEntity = GetCustom(parameterCollection, "[dbo].[BatchInputProcessGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
			}
			return oEntity;
		}

		
            public virtual EntityList<BatchInputProcess> BulkLoad(EntityIdListDataRecord BatchInputProcessIds, long? StartIdx, long? EndIdx)
		{ 
			return BulkLoad(BatchInputProcessIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<BatchInputProcess> BulkLoad(EntityIdListDataRecord BatchInputProcessIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{ 
			return BulkLoad(BatchInputProcessIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<BatchInputProcess> BulkLoad(EntityIdListDataRecord BatchInputProcessIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{ 
			EntityList<BatchInputProcess> oEntities;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
    
			parameterCollection.AddInParameter("BatchInputProcessIds", DbType.Object, GetDbValue(BatchInputProcessIds));
			if (BatchInputProcessIds == null)
			{
				parameterCollection.Last().Value = null;
			}
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((Int64?)((StartIdx.HasValue)? StartIdx : 1)));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((Int64?)((EndIdx.HasValue)? EndIdx : Int64.MaxValue)));
    
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				oEntities = GetCustomList(parameterCollection, "[dbo].[BatchInputProcessBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				oEntities = GetCustomList(parameterCollection, "[dbo].[BatchInputProcessBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return oEntities; 
		}
		
		};
    }
