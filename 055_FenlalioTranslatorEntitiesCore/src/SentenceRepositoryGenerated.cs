#region Using Directives
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Security.Cryptography;
using System.Transactions;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.Translator.Services.Contracts;
using BusinessData = Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
#endregion

namespace Fenlalio.Translator.Entities.Core
{
    // ****************************************************************************************
    // ** Repository methods
    // ****************************************************************************************    
    /// <summary>
    /// The Repository class is responsible for retrieving and persisting Sentence Entities from the database. 
    /// It also contains methods for the retrieval of related data as specified in the entity diagram.
    /// It inherits from class EntityRepository&lt;Sentence&gt;, which contains the core database methods.
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class SentenceRepositoryGenerated : EntityRepository<Sentence>
    {
        #region Constructors		
        /// <summary>
        /// Constructor, sets the database name to be used by the repository.
        /// </summary>
        public SentenceRepositoryGenerated(string databaseName) : base(databaseName) { }

        #endregion

        #region Insert, Update and Delete methods
        // ****************************************************************************************
        // ** Insert, Update and Delete methods
        // ****************************************************************************************

        /// <summary>
        /// The name of the Insert stored procedure name for the 'Sentence' table.
        /// </summary>
        public const string PROC_INSERT = "dbo.SentenceInsert";

        /// <summary>
        /// Gets the name of the Insert stored procedure name for the 'Sentence' table.
        /// </summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }	

        		
        /// <summary>
        /// The name of the Update stored procedure name for the 'Sentence' table.
        /// </summary>
        public const string PROC_UPDATE = "dbo.SentenceUpdate";
        
        /// <summary>
        /// Gets the name of the Update stored procedure name for the 'Sentence' table.
        /// </summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        		
        /// <summary>
        /// The name of the Delete stored procedure name for the 'Sentence' table.
        /// </summary>
        public const string PROC_DELETE = "dbo.SentenceDelete";
        /// <summary>
        /// Gets the name of the Delete stored procedure name for the 'Sentence' table.
        /// </summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }	


        		
        protected override bool ShouldIndexNIEData
        {
 	        get { return true; }
        }		

        // ****************************************************************************************
        // Begin GetObjectNamesWhichHaveReferences2me virtual Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a list with the names of the Objects which have references(-properties) to this entity.
        /// </summary>
        /// <returns>A List. Note, the returned names are their FullName (Namespace qualifed).</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result = new List<string>();
            return result;
        }        
        // End GetObjectNamesWhichHaveReferences2me virtual Method

        #region Stored Procedure Parameters

        private void AddCommonParameters(DbCommand command, Sentence entity, int mode /* 1 = Insert, 2 = update */)
        {
            // Id
            if (mode == 2)
            {
                //Primary keys only need to be added for "Update",
                //in all other cases the Id output param need to be added.
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

            // Code
            Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
            // DeployPackageVersion
            Database.AddInParameter(command, "DeployPackageVersion", DbType.String, GetDbValue(entity.DeployPackageVersion));
            // Description
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            // State
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            // SentenceType
            Database.AddInParameter(command, "SentenceType", DbType.Int32, GetDbValue(entity.SentenceType));
            // CreatedFromImport
            Database.AddInParameter(command, "CreatedFromImport", DbType.Boolean, GetDbValue(entity.CreatedFromImport));
            // FallBackSentenceId
            Database.AddInParameter(command, "FallBackSentence", DbType.Int64, GetDbValue(entity.FallBackSentenceId));
            // MvcValue
            Database.AddInParameter(command, "MvcValue", DbType.String, GetDbValue(entity.MvcValue));
            // MigNewCode
            Database.AddInParameter(command, "MigNewCode", DbType.String, GetDbValue(entity.MigNewCode));
            // MigOldCode
            Database.AddInParameter(command, "MigOldCode", DbType.String, GetDbValue(entity.MigOldCode));
            // MigFriendlyId
            Database.AddInParameter(command, "MigFriendlyId", DbType.String, GetDbValue(entity.MigFriendlyId));
            // MigRealFullPath
            Database.AddInParameter(command, "MigRealFullPath", DbType.String, GetDbValue(entity.MigRealFullPath));
            // MigMvcFilePath
            Database.AddInParameter(command, "MigMvcFilePath", DbType.String, GetDbValue(entity.MigMvcFilePath));
            // MigAdditionalInfo
            Database.AddInParameter(command, "MigAdditionalInfo", DbType.String, GetDbValue(entity.MigAdditionalInfo));
            // GroupId
            Database.AddInParameter(command, "Group", DbType.Int64, GetDbValue(entity.GroupId));
            // PersistOrder
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));            
        }


        /// <summary>
        /// Performs necessary actions before the database is called upon to insert an object of type Sentence.
        /// </summary>
        /// <param name="command">A command object.</param>
        /// <param name="entity">The entity being inserted.</param>
	    protected override void AddInsertParameters(DbCommand command, Sentence entity)
	    {
            AddCommonParameters(command, entity, 1);
        }
	
    	
        /// <summary>
        /// Performs necessary actions before the database is called upon to update an object of type Sentence.
        /// </summary>
        /// <param name="command">A command object.</param>
        /// <param name="entity">The entity being upadated.</param>
        protected override void AddUpdateParameters(DbCommand command, Sentence entity)
        {
            AddCommonParameters(command, entity, 2);            
        }  

        /// <summary>
        /// Performs necessary actions before the database is called upon to delete an object of type Sentence.
        /// </summary>
        /// <param name="command">A command object.</param>
        /// <param name="entity">The entity being deleted.</param>
        protected override void AddDeleteParameters(DbCommand command, Sentence entity)
        {
            // Id
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));	
    	}
        #endregion

        #region Insert, Update and Delete Events

        /// <summary>
        /// A public [overridable] method that performs necessary actions before the database is called upon 
        /// to insert an object of type Sentence. It does[not] catch exceptions, so the client application must.
        /// </summary>
        /// <param name="entity">The Sentence entity being inserted. This is the object being altered.</param>
        protected override void OnBeforeInsert(Sentence entity){}

        /// <summary>
        /// A public [overridable] method that performs necessary actions before the database is called upon 
        /// to update an object of type Sentence It does[not] catch exceptions, so the client application must.
        /// </summary>
        /// <param name="entity">The Sentence entity being updated.</param>
        protected override void OnBeforeUpdate(Sentence entity){}

        #endregion

        #region Children Actions
        #region Insert Children
        /// <summary>
        /// Insert "detail"-children that subclasses this item.  It does[not] catch exceptions, so the client application must.
        /// </summary>
        protected override void InsertChildren(Sentence entity)
        {
            // Spawn children that exist.
            if(entity.ValuesFilled)
            {
                SentenceValue.Repository.Save(entity.Values);
            }
        }

        public override void UpdateChildrenReference(Sentence entity)
        {
            base.UpdateChildrenReference(entity);
          
            // Make sure that all children have their parent Id.(example: OrderLine needs OrderId!!)
            if (entity.ValuesFilled)
            {
                foreach (SentenceValue child in entity.Values)
                {                    
                    child.SentenceId = entity.Id;                        
                }
            }
        }
        #endregion
        #region Update Children
        /// <summary>
        /// Update "detail"-children that subclasses this item.  It does[not] catch exceptions, so the client application must.        
        /// </summary>
        protected override void UpdateChildren(Sentence entity)
        {
            // Spawn children that exist.
            if(entity.ValuesFilled || entity.ValuesRemovedIdsFilled)
            {
               SentenceValue.Repository.Save(entity.Values);
            }
        }
        #endregion
        #region Delete Children
        /// <summary>
        /// Delete "detail"-children that subclasses this item.  It does[not] catch exceptions, so the client application must.
        /// The values are cleared and the cleared collection is saved.
        /// </summary>                
        protected override void DeleteChildren(Sentence entity)
        {                                         
            if (entity != null && entity.Values != null && entity.Values.Count > 0)
            {                
                // Clear //                                
                entity.Values.Clear();

                SentenceValue.Repository.Save(entity.Values);                
                                
                return;
            }                                    
        }
        #endregion

        #endregion

        #region Helper Methods
        /// <summary>
        /// Create a Validation InsertTable for the parent(Sentence)
        /// </summary>
        protected override InsertTable<Sentence> CreateInsertTable()
        {
            return new SentenceInsertTable();
        }

        /// <summary>
        /// Create a Validation UpdateTable for the parent(Sentence)
        /// </summary>
        protected override UpdateTable<Sentence> CreateUpdateTable()
        {
            return new SentenceUpdateTable();
        }

        /// <summary>
        /// Used by BulkSave to determine stored procedure for performing CUD operations to the database.
        /// Returns the name of its [stored procedure name] to [CUD] the shared temp table.
        /// </summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[SentenceBulkCUD]";
        }

        #endregion

        #endregion
        // ****************************************************************************************
        // Begin GetAllSentenceCodes Method
        // ****************************************************************************************

        /// <summary>
        /// Gets all SentenceCodes for Units in a unit/untranslatable state to a special deploy group in order to fix the problem with Deployment of Units/Sentences
        /// </summary>
        public virtual CustomList<SentenceGarbageDeployGroup> GetAllSentenceCodes()
        {
            return GetAllSentenceCodes(null, false);
        }

        /// <summary>
        /// Gets all SentenceCodes for Units in a unit/untranslatable state to a special deploy group in order to fix the problem with Deployment of Units/Sentences
        /// </summary>
        public virtual CustomList<SentenceGarbageDeployGroup> GetAllSentenceCodes(System.String Empty)
        {
            return GetAllSentenceCodes(Empty, false);
        }

        /// <summary>
        /// Gets all SentenceCodes for Units in a unit/untranslatable state to a special deploy group in order to fix the problem with Deployment of Units/Sentences
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual CustomList<SentenceGarbageDeployGroup> GetAllSentenceCodes(System.String Empty, bool ignoreCaches)
        {

            CustomList<SentenceGarbageDeployGroup> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Empty
            parameters.AddInParameter("Empty", DbType.String, GetDbValue(Empty));
            result = GetCustomList<SentenceGarbageDeployGroup>(parameters, "[dbo].[SentenceGetAllSentenceCodes]", ignoreCaches);
            return result;
        }
        
        /// <summary>
        /// Deletes the sentence with the given id.
        /// </summary>
        /// <param name="id2Remove">The id to remove.</param>
        /// <returns>An affected rows.</returns>
        public int PerformanceDelete(long id2Remove)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("SentenceIds2Remove", DbType.Object, new EntityIdListDataRecord()
            {
                id2Remove
            });

            return ExecuteNonQuery(parameters, "[dbo].[SentenceSentencePerformanceDelete]");
        }

        /// <summary>
        /// Deletes the sentences with the given ids.
        /// </summary>
        /// <param name="sentenceIds2Remove">The list of ids to remove.</param>
        /// <returns>An affected rows.</returns>
        public int PerformanceDelete(EntityIdListDataRecord sentenceIds2Remove)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceIds2Remove
            parameters.AddInParameter("SentenceIds2Remove", DbType.Object, sentenceIds2Remove);
            if (sentenceIds2Remove == null || sentenceIds2Remove.Count == 0)
            {
                parameters.Last().Value = null;
            }
            return ExecuteNonQuery(parameters, "[dbo].[SentenceSentencePerformanceDelete]");
        }
        // ****************************************************************************************
        // Begin GetAllSentencesByFallbackSentenceId Method
        // ****************************************************************************************

        /// <summary>
        /// Gets all sentences which is reffering to the input sentenceId as the FallbackSentence.
        /// </summary>
        public virtual EntityList<Sentence> GetAllSentencesByFallbackSentenceId()
        {
            return GetAllSentencesByFallbackSentenceId(new GetAllSentencesByFallbackSentenceIdQueryParameters(), false);
        }
        
        /// <summary>
        /// Gets all sentences which is reffering to the input sentenceId as the FallbackSentence.
        /// </summary>
        public virtual EntityList<Sentence> GetAllSentencesByFallbackSentenceId(GetAllSentencesByFallbackSentenceIdQueryParameters args)
        {
            return GetAllSentencesByFallbackSentenceId(args, false);
        }

        /// <summary>
        /// Gets all sentences which is reffering to the input sentenceId as the FallbackSentence.
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual EntityList<Sentence> GetAllSentencesByFallbackSentenceId(GetAllSentencesByFallbackSentenceIdQueryParameters args, bool ignoreCaches)
        {

            EntityList<Sentence> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceId
            parameters.AddInParameter("SentenceId", DbType.Int64, GetDbValue(args.SentenceId, args.AddJokerCharToTextFields));
            if(args.GetAuditFields.HasValue && args.GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetAllSentencesByFallbackSentenceId]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetAllSentencesByFallbackSentenceIdWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin GetByCode Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        public virtual Sentence GetByCode(System.String SentenceCode, SentenceTypeEnum SentenceType)
        {
            return GetByCode(SentenceCode, SentenceType, null, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual Sentence GetByCode(System.String SentenceCode, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields)
        {
            return GetByCode(SentenceCode, SentenceType, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual Sentence GetByCode(System.String SentenceCode, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            Sentence result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceCode
            parameters.AddInParameter("SentenceCode", DbType.String, GetDbValue(SentenceCode));
            // SentenceType
            parameters.AddInParameter("SentenceType", DbType.Int32, GetDbValue(SentenceType));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustom(parameters, "[dbo].[SentenceGetByCode]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[SentenceGetByCodeWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin GetSentenceDataForCache Method
        // ****************************************************************************************

        /// <summary>
        /// Gets all entries from the SentenceData table
        /// </summary>
        public virtual PagedList<GetSentenceDataForCacheQueryResultSet> GetSentenceDataForCache()
        {
            return GetSentenceDataForCache(null, null, null, false);
        }
        
        /// <summary>
        /// Gets all entries from the SentenceData table
        /// </summary>
        public virtual PagedList<GetSentenceDataForCacheQueryResultSet> GetSentenceDataForCache(System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<Fenlalio.Translator.Entities.Core.GetSentenceDataForCacheOrderParamEnum> OrderParam)
        {
            return GetSentenceDataForCache(StartIdx, EndIdx, OrderParam, false);
        }

        /// <summary>
        /// Gets all entries from the SentenceData table
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<GetSentenceDataForCacheQueryResultSet> GetSentenceDataForCache(System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<Fenlalio.Translator.Entities.Core.GetSentenceDataForCacheOrderParamEnum> OrderParam, bool ignoreCaches)
        {

            PagedList<GetSentenceDataForCacheQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // StartIdx
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : new Nullable<long>(1)));
            // EndIdx
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : new Nullable<long>(long.MaxValue)));
            // OrderParam
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(OrderParam));
            result = GetCustomList<GetSentenceDataForCacheQueryResultSet>(parameters, "[dbo].[SentenceGetSentenceDataForCache]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin GetSentenceListByCode Method
        // ****************************************************************************************

        /// <summary>
        /// Returns a list of sentences based on code and sentenceType.
        /// </summary>
        public virtual PagedList<GetSentenceListByCodeQueryResultSet> GetSentenceListByCode(GetSentenceListByCodeQueryParameters args)
        {
            return GetSentenceListByCode(args, false);
        }

        /// <summary>
        /// Returns a list of sentences based on code and sentenceType.
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<GetSentenceListByCodeQueryResultSet> GetSentenceListByCode(GetSentenceListByCodeQueryParameters args, bool ignoreCaches)
        {

            PagedList<GetSentenceListByCodeQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Code
            parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
            // StartIdx
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : new Nullable<long>(1), args.AddJokerCharToTextFields));
            // EndIdx
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : new Nullable<long>(long.MaxValue), args.AddJokerCharToTextFields));
            // OrderParam
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            result = GetCustomList<GetSentenceListByCodeQueryResultSet>(parameters, "[dbo].[SentenceGetSentenceListByCode]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin GetSentenceListByCodes Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        public virtual EntityList<Sentence> GetSentenceListByCodes(Fenlalio.CommonLibrary.Collections.StringListDataRecord Codes, SentenceTypeEnum SentenceType)
        {
            return GetSentenceListByCodes(Codes, SentenceType, null, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual EntityList<Sentence> GetSentenceListByCodes(Fenlalio.CommonLibrary.Collections.StringListDataRecord Codes, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields)
        {
            return GetSentenceListByCodes(Codes, SentenceType, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual EntityList<Sentence> GetSentenceListByCodes(Fenlalio.CommonLibrary.Collections.StringListDataRecord Codes, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            EntityList<Sentence> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Codes
            parameters.AddInParameter("Codes", DbType.Object, GetDbValue(Codes));
            if (Codes == null)
            {
                parameters.Last().Value = null;
            }
            // SentenceType
            parameters.AddInParameter("SentenceType", DbType.Int32, GetDbValue(SentenceType));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetSentenceListByCodes]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetSentenceListByCodesWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin GetSentenceListByFallbackSentenceId Method
        // ****************************************************************************************

        /// <summary>
        /// Same as GetSentenceListByCode but without language specific values
        /// </summary>
        public virtual PagedList<GetSentenceListByFallbackSentenceIdQueryResultSet> GetSentenceListByFallbackSentenceId()
        {
            return GetSentenceListByFallbackSentenceId(new GetSentenceListByFallbackSentenceIdQueryParameters(), false);
        }
        
        /// <summary>
        /// Same as GetSentenceListByCode but without language specific values
        /// </summary>
        public virtual PagedList<GetSentenceListByFallbackSentenceIdQueryResultSet> GetSentenceListByFallbackSentenceId(GetSentenceListByFallbackSentenceIdQueryParameters args)
        {
            return GetSentenceListByFallbackSentenceId(args, false);
        }

        /// <summary>
        /// Same as GetSentenceListByCode but without language specific values
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<GetSentenceListByFallbackSentenceIdQueryResultSet> GetSentenceListByFallbackSentenceId(GetSentenceListByFallbackSentenceIdQueryParameters args, bool ignoreCaches)
        {

            PagedList<GetSentenceListByFallbackSentenceIdQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // FallBackSentenceId
            parameters.AddInParameter("FallBackSentenceId", DbType.Int64, GetDbValue(args.FallBackSentenceId, args.AddJokerCharToTextFields));
            result = GetCustomList<GetSentenceListByFallbackSentenceIdQueryResultSet>(parameters, "[dbo].[SentenceGetSentenceListByFallbackSentenceId]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin GetSentencesByLanguageCode Method
        // ****************************************************************************************

        /// <summary>
        /// Gets all sentences and values for a specific language code and within a specific date period
        /// </summary>
        public virtual PagedList<GetSentencesByLanguageCodeQueryResultSet> GetSentencesByLanguageCode(System.String LanguageCode, System.Nullable<System.DateTime> LastExportDate)
        {
            return GetSentencesByLanguageCode(LanguageCode, LastExportDate, false);
        }
                    
        /// <summary>
        /// Gets all sentences and values for a specific language code and within a specific date period
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<GetSentencesByLanguageCodeQueryResultSet> GetSentencesByLanguageCode(System.String LanguageCode, System.Nullable<System.DateTime> LastExportDate, bool ignoreCaches)
        {

            PagedList<GetSentencesByLanguageCodeQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // LanguageCode
            parameters.AddInParameter("LanguageCode", DbType.String, GetDbValue(LanguageCode));
            // LastExportDate
            parameters.AddInParameter("LastExportDate", DbType.DateTime2, GetDbValue(LastExportDate));
            result = GetCustomList<GetSentencesByLanguageCodeQueryResultSet>(parameters, "[dbo].[SentenceGetSentencesByLanguageCode]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceGetAllByLanguageAndGroup Method
        // ****************************************************************************************

        /// <summary>
        /// Gets the sentences by SentenceGroup and master language
        /// </summary>
        public virtual PagedList<SentenceGetAllByLanguageAndGroupQueryResultSet> SentenceGetAllByLanguageAndGroup(SentenceGetAllByLanguageAndGroupQueryParameters args)
        {
            return SentenceGetAllByLanguageAndGroup(args, false);
        }
        
        /// <summary>
        /// Gets the sentences by SentenceGroup and master language
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<SentenceGetAllByLanguageAndGroupQueryResultSet> SentenceGetAllByLanguageAndGroup(SentenceGetAllByLanguageAndGroupQueryParameters args, bool ignoreCaches)
        {
            PagedList<SentenceGetAllByLanguageAndGroupQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // MasterLanguageId
            parameters.AddInParameter("MasterLanguageId", DbType.Int64, GetDbValue(args.MasterLanguageId, args.AddJokerCharToTextFields));
            // LanguageId
            parameters.AddInParameter("LanguageId", DbType.Int64, GetDbValue(args.LanguageId, args.AddJokerCharToTextFields));
            // SentenceGroupId
            parameters.AddInParameter("SentenceGroupId", DbType.Int64, GetDbValue(args.SentenceGroupId, args.AddJokerCharToTextFields));
            // StartIdx
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : new Nullable<long>(1), args.AddJokerCharToTextFields));
            // EndIdx
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : new Nullable<long>(long.MaxValue), args.AddJokerCharToTextFields));
            // OrderParam
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            result = GetCustomList<SentenceGetAllByLanguageAndGroupQueryResultSet>(parameters, "[dbo].[SentenceSentenceGetAllByLanguageAndGroup]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceGetAvailableTranslations Method
        // ****************************************************************************************

        /// <summary>
        /// Gets the available languages for the input sentences
        /// </summary>
        public virtual PagedList<SentenceGetAvailableTranslationsQueryResultSet> SentenceGetAvailableTranslations(SentenceGetAvailableTranslationsQueryParameters args)
        {
            return SentenceGetAvailableTranslations(args, false);
        }
        
        /// <summary>
        /// Gets the available languages for the input sentences
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<SentenceGetAvailableTranslationsQueryResultSet> SentenceGetAvailableTranslations(SentenceGetAvailableTranslationsQueryParameters args, bool ignoreCaches)
        {
            PagedList<SentenceGetAvailableTranslationsQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceIds
            parameters.AddInParameter("SentenceIds", DbType.Object, GetDbValue(args.SentenceIds, args.AddJokerCharToTextFields));
            if (args.SentenceIds == null || args.SentenceIds.Count == 0)
            {
                parameters.Last().Value = null;
            }
            result = GetCustomList<SentenceGetAvailableTranslationsQueryResultSet>(parameters, "[dbo].[SentenceSentenceGetAvailableTranslations]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceGetByCode Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        public virtual Sentence SentenceGetByCode(System.String Code, SentenceTypeEnum SentenceType)
        {
            return SentenceGetByCode(Code, SentenceType, null, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual Sentence SentenceGetByCode(System.String Code, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields)
        {
            return SentenceGetByCode(Code, SentenceType, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual Sentence SentenceGetByCode(System.String Code, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            Sentence result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Code
            parameters.AddInParameter("Code", DbType.String, GetDbValue(Code));
            // SentenceType
            parameters.AddInParameter("SentenceType", DbType.Int32, GetDbValue(SentenceType));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustom(parameters, "[dbo].[SentenceSentenceGetByCode]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[SentenceSentenceGetByCodeWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceGetByType Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        public virtual EntityList<Sentence> SentenceGetByType(SentenceTypeEnum SentenceType)
        {
            return SentenceGetByType(SentenceType, null, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual EntityList<Sentence> SentenceGetByType(SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields)
        {
            return SentenceGetByType(SentenceType, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual EntityList<Sentence> SentenceGetByType(SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            EntityList<Sentence> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceType
            parameters.AddInParameter("SentenceType", DbType.Int32, GetDbValue(SentenceType));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(parameters, "[dbo].[SentenceSentenceGetByType]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[SentenceSentenceGetByTypeWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceGetInfoByGroup Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a info about the SentenceGroup
        /// </summary>
        public virtual PagedList<SentenceGetInfoByGroupQueryResultSet> SentenceGetInfoByGroup()
        {
            return SentenceGetInfoByGroup(null, null, false);
        }
        
        /// <summary>
        /// Gets a info about the SentenceGroup
        /// </summary>
        public virtual PagedList<SentenceGetInfoByGroupQueryResultSet> SentenceGetInfoByGroup(System.Nullable<long> SentenceGroupId, System.String CurrentDeployPackageVersion)
        {
            return SentenceGetInfoByGroup(SentenceGroupId, CurrentDeployPackageVersion, false);
        }

        /// <summary>
        /// Gets a info about the SentenceGroup
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<SentenceGetInfoByGroupQueryResultSet> SentenceGetInfoByGroup(System.Nullable<long> SentenceGroupId, System.String CurrentDeployPackageVersion, bool ignoreCaches)
        {

            PagedList<SentenceGetInfoByGroupQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceGroupId
            parameters.AddInParameter("SentenceGroupId", DbType.Int64, GetDbValue(SentenceGroupId));
            // CurrentDeployPackageVersion
            parameters.AddInParameter("CurrentDeployPackageVersion", DbType.String, GetDbValue(CurrentDeployPackageVersion));
            result = GetCustomList<SentenceGetInfoByGroupQueryResultSet>(parameters, "[dbo].[SentenceSentenceGetInfoByGroup]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceGetSentenceValuesAllLanguages Method
        // ****************************************************************************************

        /// <summary>
        /// Gets all the sentences for all languages for one sentence
        /// </summary>
        public virtual PagedList<SentenceGetSentenceValuesAllLanguagesQueryResultSet> SentenceGetSentenceValuesAllLanguages(SentenceGetSentenceValuesAllLanguagesQueryParameters args)
        {
            return SentenceGetSentenceValuesAllLanguages(args, false);
        }
        
        /// <summary>
        /// Gets all the sentences for all languages for one sentence
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<SentenceGetSentenceValuesAllLanguagesQueryResultSet> SentenceGetSentenceValuesAllLanguages(SentenceGetSentenceValuesAllLanguagesQueryParameters args, bool ignoreCaches)
        {
            PagedList<SentenceGetSentenceValuesAllLanguagesQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceId
            parameters.AddInParameter("SentenceId", DbType.Int64, GetDbValue(args.SentenceId, args.AddJokerCharToTextFields));
            // HorizontalLanguageCode
            parameters.AddInParameter("HorizontalLanguageCode", DbType.String, GetDbValue(args.HorizontalLanguageCode, args.AddJokerCharToTextFields));
            // ActiveLanguages
            parameters.AddInParameter("ActiveLanguages", DbType.Boolean, GetDbValue(args.ActiveLanguages, args.AddJokerCharToTextFields));
            if (args.ActiveLanguages == null)
            {
                result = GetCustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet>(parameters, "[dbo].[SentenceSentenceGetSentenceValuesAllLanguages_1]", ignoreCaches);
            }
            else
            {
                result = GetCustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet>(parameters, "[dbo].[SentenceSentenceGetSentenceValuesAllLanguages_2]", ignoreCaches);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceGetValuesAndScopesByLanguage Method
        // ****************************************************************************************

        /// <summary>
        /// Gets the sentence values and scopes for a language.
        /// </summary>
        public virtual PagedList<SentenceGetValuesAndScopesByLanguageQueryResultSet> SentenceGetValuesAndScopesByLanguage(System.Int64 LanguageId)
        {
            return SentenceGetValuesAndScopesByLanguage(LanguageId, false);
        }

        /// <summary>
        /// Gets the sentence values and scopes for a language.
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<SentenceGetValuesAndScopesByLanguageQueryResultSet> SentenceGetValuesAndScopesByLanguage(System.Int64 LanguageId, bool ignoreCaches)
        {

            PagedList<SentenceGetValuesAndScopesByLanguageQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // LanguageId
            parameters.AddInParameter("LanguageId", DbType.Int64, GetDbValue(LanguageId));
            result = GetCustomList<SentenceGetValuesAndScopesByLanguageQueryResultSet>(parameters, "[dbo].[SentenceSentenceGetValuesAndScopesByLanguage]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceIndexedSearch Method
        // ****************************************************************************************

        /// <summary>
        /// Executes a search using a SQL Full-Text Index search, this function will NOT wildcard the search, as it will only search for
        /// EXACT words and not 'containing' words such as the standard non-SQL Full-Text Search method.
        /// </summary>
        public virtual PagedList<SentenceIndexedSearchQueryResultSet> SentenceIndexedSearch()
        {
            return SentenceIndexedSearch(new SentenceIndexedSearchQueryParameters(), false);
        }
        
        /// <summary>
        /// Executes a search using a SQL Full-Text Index search, this function will NOT wildcard the search, as it will only search for
        /// EXACT words and not 'containing' words such as the standard non-SQL Full-Text Search method.
        /// </summary>
        public virtual PagedList<SentenceIndexedSearchQueryResultSet> SentenceIndexedSearch(SentenceIndexedSearchQueryParameters args)
        {
            return SentenceIndexedSearch(args, false);
        }

        /// <summary>
        /// Executes a search using a SQL Full-Text Index search, this function will NOT wildcard the search, as it will only search for
        /// EXACT words and not 'containing' words such as the standard non-SQL Full-Text Search method.
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<SentenceIndexedSearchQueryResultSet> SentenceIndexedSearch(SentenceIndexedSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<SentenceIndexedSearchQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Code
            parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
            // SentenceType
            parameters.AddInParameter("SentenceType", DbType.Int32, GetDbValue(args.SentenceType, args.AddJokerCharToTextFields));
            // ValueToSearch
            parameters.AddInParameter("ValueToSearch", DbType.String, GetDbValue(args.ValueToSearch, args.AddJokerCharToTextFields));
            // AvailableTranslation
            parameters.AddInParameter("AvailableTranslation", DbType.String, GetDbValue(args.AvailableTranslation, args.AddJokerCharToTextFields));
            // StartIdx
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : new Nullable<long>(1), args.AddJokerCharToTextFields));
            // EndIdx
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : new Nullable<long>(long.MaxValue), args.AddJokerCharToTextFields));
            // OrderParam
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            // AllWords2SearchTableRecord
            parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
            if (args.AvailableTranslation == null && args.AllWords2Search == null)
            {
                result = GetCustomList<SentenceIndexedSearchQueryResultSet>(parameters, "[dbo].[SentenceSentenceIndexedSearch_1]", ignoreCaches);
            }
            else if (args.AvailableTranslation == null && args.AllWords2Search != null)
            {
                result = GetCustomList<SentenceIndexedSearchQueryResultSet>(parameters, "[dbo].[SentenceSentenceIndexedSearch_2]", ignoreCaches);
            }
            else if (args.AvailableTranslation != null && args.AllWords2Search == null)
            {
                result = GetCustomList<SentenceIndexedSearchQueryResultSet>(parameters, "[dbo].[SentenceSentenceIndexedSearch_3]", ignoreCaches);
            }
            else
            {
                result = GetCustomList<SentenceIndexedSearchQueryResultSet>(parameters, "[dbo].[SentenceSentenceIndexedSearch_4]", ignoreCaches);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin SentenceSearch Method
        // ****************************************************************************************

        /// <summary>
        /// Executes a custom search, requires a few more parameters in addition to SentenceIndexedSearch (AllWordToSearch is not present here, because this function will wildcard the string using both sides (ie.. *[string]* to search for any 'partial' match of the word, only limitation with this function in comparison to SentenceIndexedSearch is that it will not utilize the indexes.
        /// </summary>
        public virtual PagedList<SentenceSearchQueryResultSet> SentenceSearch()
        {
            return SentenceSearch(new SentenceSearchQueryParameters(), false);
        }
        
        /// <summary>
        /// Executes a custom search, requires a few more parameters in addition to SentenceIndexedSearch (AllWordToSearch is not present here, because this function will wildcard the string using both sides (ie.. *[string]* to search for any 'partial' match of the word, only limitation with this function in comparison to SentenceIndexedSearch is that it will not utilize the indexes.
        /// </summary>
        public virtual PagedList<SentenceSearchQueryResultSet> SentenceSearch(SentenceSearchQueryParameters args)
        {
            return SentenceSearch(args, false);
        }

        /// <summary>
        /// Executes a custom search, requires a few more parameters in addition to SentenceIndexedSearch (AllWordToSearch is not present here, because this function will wildcard the string using both sides (ie.. *[string]* to search for any 'partial' match of the word, only limitation with this function in comparison to SentenceIndexedSearch is that it will not utilize the indexes.
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<SentenceSearchQueryResultSet> SentenceSearch(SentenceSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<SentenceSearchQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // AllWords2Search
            parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
            // ExactPhrase2Search
            parameters.AddInParameter("ExactPhrase2Search", DbType.String, GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields));
            // OneOrMoreWords2Search
            parameters.AddInParameter("OneOrMoreWords2Search", DbType.String, GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields));
            // WordsToExclude2Search
            parameters.AddInParameter("WordsToExclude2Search", DbType.String, GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields));
            // Code
            parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
            // SentenceType
            parameters.AddInParameter("SentenceType", DbType.Int32, GetDbValue(args.SentenceType, args.AddJokerCharToTextFields));
            // ValueToSearch
            parameters.AddInParameter("ValueToSearch", DbType.String, GetDbValue(args.ValueToSearch, args.AddJokerCharToTextFields));
            // StartIdx
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : new Nullable<long>(1), args.AddJokerCharToTextFields));
            // EndIdx
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : new Nullable<long>(long.MaxValue), args.AddJokerCharToTextFields));
            // OrderParam
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            if (args.ValueToSearch == null)
            {
                result = GetCustomList<SentenceSearchQueryResultSet>(parameters, "[dbo].[SentenceSentenceSearch_1]", ignoreCaches);
            }
            else
            {
                result = GetCustomList<SentenceSearchQueryResultSet>(parameters, "[dbo].[SentenceSentenceSearch_2]", ignoreCaches);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin GetAllSentenceIds Method
        // ****************************************************************************************

        /// <summary>
        /// Gets all the Id's that are in the current database unit.
        /// </summary>
        public virtual PagedList<GetAllSentenceIdsQueryResultSet> GetAllSentenceIds()
        {
            return GetAllSentenceIds(null, null, false);
        }
        
        /// <summary>
        /// Gets all the Id's that are in the current database unit.
        /// </summary>
        public virtual PagedList<GetAllSentenceIdsQueryResultSet> GetAllSentenceIds(System.Nullable<long> StartIdx, System.Nullable<long> EndIdx)
        {
            return GetAllSentenceIds(StartIdx, EndIdx, false);
        }

        /// <summary>
        /// Gets all the Id's that are in the current database unit.
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual PagedList<GetAllSentenceIdsQueryResultSet> GetAllSentenceIds(System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, bool ignoreCaches)
        {

            PagedList<GetAllSentenceIdsQueryResultSet> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // StartIdx
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : new Nullable<long>(1)));
            // EndIdx
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : new Nullable<long>(long.MaxValue)));
            result = GetCustomList<GetAllSentenceIdsQueryResultSet>(parameters, "[dbo].[SentenceGetAllSentenceIds]", ignoreCaches);
            return result;
        }
        // ****************************************************************************************
        // Begin GetById Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        public override Sentence GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public override Sentence GetById(Int64 Id, System.Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public override Sentence GetById(Int64 Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            Sentence result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Id
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustom(parameters, "[dbo].[SentenceGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[SentenceGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin GarbageDeployGroupUpdate Method
        // ****************************************************************************************

        /// <summary>
        /// Updates a Sentence businessentity.
        /// </summary>
        public virtual Sentence GarbageDeployGroupUpdate(Int64 Id, System.String DeployPackageVersion, System.String Code, SentenceTypeEnum SentenceType)
        {
            return GarbageDeployGroupUpdate(Id, DeployPackageVersion, Code, SentenceType, null, false);
        }
        
                    
        /// <summary>
        /// Updates a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will process audit fields based on the type of operation being performed , FALSE will not.</param>
        public virtual Sentence GarbageDeployGroupUpdate(Int64 Id, System.String DeployPackageVersion, System.String Code, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields)
        {
            return GarbageDeployGroupUpdate(Id, DeployPackageVersion, Code, SentenceType, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Updates a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will process audit fields based on the type of operation being performed , FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual Sentence GarbageDeployGroupUpdate(Int64 Id, System.String DeployPackageVersion, System.String Code, SentenceTypeEnum SentenceType, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            Sentence result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Id
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            // DeployPackageVersion
            parameters.AddInParameter("DeployPackageVersion", DbType.String, GetDbValue(DeployPackageVersion));
            // Code
            parameters.AddInParameter("Code", DbType.String, GetDbValue(Code));
            // SentenceType
            parameters.AddInParameter("SentenceType", DbType.Int32, GetDbValue(SentenceType));
            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            result = ExecuteUpdateCustom(parameters, "[dbo].[SentenceGarbageDeployGroupUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
            return result;
        }

        protected override void OnAfterExecuteUpdateCustom(string procName, ref Sentence entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
            if (string.Equals(procName, "[dbo].[SentenceGarbageDeployGroupUpdate]"))
            {
                OnAfterExecuteGarbageDeployGroupUpdate(ref entity, dr, ignoreCaches, getAuditFields);
            }
        }
        
        // ****************************************************************************************
        // Begin OnAfterExecuteGarbageDeployGroupUpdate virtual Method
        // ****************************************************************************************

        /// <summary>
        /// [Protected + Virtual] Does anything which is needed to complete a entity, operation part
        /// </summary>
        protected virtual void OnAfterExecuteGarbageDeployGroupUpdate(ref Sentence entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
            if(entity == null)
            {
                entity = new Sentence();
            }
            entity.MarkOld();
            if(!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
            {
               entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
            }
            entity.IsDirty = false;
        }
        // End OnAfterExecuteGarbageDeployGroupUpdate virtual Method
        // ****************************************************************************************
        // Begin GetByIds Method
        // ****************************************************************************************

        /// <summary>
        /// Obtains one or several Sentence businessentity.
        /// </summary>
        /// <param name="SentenceIds">
        /// Elements correspond to primary keys in the relational model.
        /// </param>
        public virtual EntityList<Sentence> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SentenceIds)
        {
            return GetByIds(SentenceIds, null, false);
        }
        
                    
        /// <summary>
        /// Obtains one or several Sentence businessentity.
        /// </summary>
        /// <param name="SentenceIds">
        /// Elements correspond to primary keys in the relational model.
        /// </param>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual EntityList<Sentence> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SentenceIds, System.Nullable<bool> GetAuditFields)
        {
            return GetByIds(SentenceIds, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Obtains one or several Sentence businessentity.
        /// </summary>
        /// <param name="SentenceIds">
        /// Elements correspond to primary keys in the relational model.
        /// </param>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual EntityList<Sentence> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SentenceIds, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            EntityList<Sentence> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceIds
            parameters.AddInParameter("SentenceIds", DbType.Object, GetDbValue(SentenceIds));
            if (SentenceIds == null)
            {
                parameters.Last().Value = null;
            }
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetByIds]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin BySentenceGroupSentences Method
        // ****************************************************************************************

        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        public virtual EntityList<Sentence> BySentenceGroupSentences(Int64 SentenceGroupId)
        {
            return BySentenceGroupSentences(SentenceGroupId, null, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual EntityList<Sentence> BySentenceGroupSentences(Int64 SentenceGroupId, System.Nullable<bool> GetAuditFields)
        {
            return BySentenceGroupSentences(SentenceGroupId, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Gets a Sentence businessentity.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual EntityList<Sentence> BySentenceGroupSentences(Int64 SentenceGroupId, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            EntityList<Sentence> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceGroupId
            parameters.AddInParameter("SentenceGroupId", DbType.Int64, GetDbValue(SentenceGroupId));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(parameters, "[dbo].[SentenceBySentenceGroupSentences]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[SentenceBySentenceGroupSentencesWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        // ****************************************************************************************
        // Begin GetByFallBackSentence Method
        // ****************************************************************************************

        /// <summary>
        /// Gets the sentences which use the given sentence as fallback.
        /// </summary>
        public virtual EntityList<Sentence> GetByFallBackSentence(Int64 FallBackSentenceId)
        {
            return GetByFallBackSentence(FallBackSentenceId, null, false);
        }
        
                    
        /// <summary>
        /// Gets the sentences which use the given sentence as fallback.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual EntityList<Sentence> GetByFallBackSentence(Int64 FallBackSentenceId, System.Nullable<bool> GetAuditFields)
        {
            return GetByFallBackSentence(FallBackSentenceId, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// Gets the sentences which use the given sentence as fallback.
        /// </summary>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual EntityList<Sentence> GetByFallBackSentence(Int64 FallBackSentenceId, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            EntityList<Sentence> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // FallBackSentenceId
            parameters.AddInParameter("FallBackSentenceId", DbType.Int64, GetDbValue(FallBackSentenceId));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetByFallBackSentence]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[SentenceGetByFallBackSentenceWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        #region GetAll Overloads

        /// <summary>
        /// Gets all instances of the 'Sentence' table returning a List of Sentence objects.
        /// 
        /// WARNING: It will return ALL Sentences.
        /// </summary>
        public virtual EntityList<Sentence> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets all instances of the 'Sentence' table returning a List of Sentence
        /// Optionally retrieving audit fields using the given getAuditFields param.
        /// </summary>
        public virtual EntityList<Sentence> GetAll(System.Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets all instances of the 'Sentence' table returning a List of Sentence
        /// Optionally retrieving audit fields using the given getAuditFields param.
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        public virtual EntityList<Sentence> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<Sentence> result;
            if(GetAuditFields == true)
            {
                result = GetCustomList("[dbo].[SentenceGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[SentenceGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        #endregion
        // ****************************************************************************************
        // Begin BulkLoad Method
        // ****************************************************************************************

        /// <summary>
        /// BulkLoad (TableType Bulk input)
        /// </summary>
        /// <param name="SentenceIds">
        /// SENTENCE IDS AS LIST OF INTEGER TYPES
        /// </param>
        public virtual EntityList<Sentence> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SentenceIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx)
        {
            return BulkLoad(SentenceIds, StartIdx, EndIdx, null, false);
        }
        
                    
        /// <summary>
        /// BulkLoad (TableType Bulk input)
        /// </summary>
        /// <param name="SentenceIds">
        /// SENTENCE IDS AS LIST OF INTEGER TYPES
        /// </param>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual EntityList<Sentence> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SentenceIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields)
        {
            return BulkLoad(SentenceIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
                    
        /// <summary>
        /// BulkLoad (TableType Bulk input)
        /// </summary>
        /// <param name="ignoreCaches">Ignores the cache in case it must be forced to execute the query and fetch latest data</param>
        /// <param name="SentenceIds">
        /// SENTENCE IDS AS LIST OF INTEGER TYPES
        /// </param>
        /// <param name="GetAuditFields">If TRUE it will return a businesentity which includes audit fields, FALSE will not.</param>
        public virtual EntityList<Sentence> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SentenceIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            EntityList<Sentence> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // SentenceIds
            parameters.AddInParameter("SentenceIds", DbType.Object, GetDbValue(SentenceIds));
            if (SentenceIds == null)
            {
                parameters.Last().Value = null;
            }
            // StartIdx
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : new Nullable<long>(1)));
            // EndIdx
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : new Nullable<long>(long.MaxValue)));
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(parameters, "[dbo].[SentenceBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[SentenceBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
    }
}
