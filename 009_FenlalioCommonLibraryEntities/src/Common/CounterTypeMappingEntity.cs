using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common {
    /// <summary>
    /// This auto generated class provides the basic CrudL methods for the CounterTypeMapping entity.
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CounterTypeMappingRepositoryGenerated : EntityRepository<CounterTypeMapping> {
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CounterTypeMappingRepository"/> class.
        /// </summary>
        /// <param name="databaseName">Name of the database connection string setting in the configuration file.</param>
        public CounterTypeMappingRepositoryGenerated(string databaseName) : base(databaseName) { }
        #endregion
        
        #region Constants

        /// <summary>
        /// Represents the procedure to be used to insert entities
        /// </summary>
        public const string PROC_INSERT = "dbo.CounterTypeMappingInsert";
        /// <summary>
        /// Represents the procedure to be used to update entities
        /// </summary>
        public const string PROC_UPDATE = "dbo.CounterTypeMappingUpdate";
        /// <summary>
        /// Represents the procedure to be used to delete entities
        /// </summary>
        public const string PROC_DELETE = "dbo.CounterTypeMappingDelete";
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets the name or path of the procedure (on the data store) to insert entities.
        /// </summary>
        protected override string InsertProc => PROC_INSERT;

        /// <summary>
        /// Gets the name or path of the procedure (on the data store) to update entities.
        /// </summary>
        protected override string UpdateProc => PROC_UPDATE;

        /// <summary>
        /// Gets the name or path of the procedure (on the data store) to delete entities.
        /// </summary>
        protected override string DeleteProc => PROC_DELETE;
        #endregion

        #region Methods

        /// <summary>
        /// Gets the list of entity names that have a reference (eg: Int64, Collection) to this entity.
        /// </summary>
        /// <returns>Returns the list of entity names that have a reference (eg: Int64, Collection) to this entity.</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me() {
            var result = new List<string>();
            return result;
        }
        
        #region Add parameters to IDbCommand
        /// <summary>
        /// Adds the common parameters (used for insert and update) to the IDbCommand object.
        /// </summary>
        /// <param name="command">The IDbCommand object.</param>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        /// <param name="mode">1 = insert; 2 = update</param>
        private void AddCommonParameters(DbCommand command, CounterTypeMapping entity, int mode) {

            if (mode == 2) { Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id)); }

            Database.AddInParameter(command, "CounterType", DbType.Int32, GetDbValue(entity.CounterType));
            Database.AddInParameter(command, "CounterObjectType", DbType.Int32, GetDbValue(entity.CounterObjectType));

            Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Adds the insert parameters to the IDbCommand object.
        /// </summary>
        /// <param name="command">The IDbCommand object.</param>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void AddInsertParameters(DbCommand command, CounterTypeMapping entity) {
            AddCommonParameters(command, entity, 1);
        }
        
        
        /// <summary>
        /// Adds the update parameters to the IDbCommand object.
        /// </summary>
        /// <param name="command">The IDbCommand object.</param>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void AddUpdateParameters(DbCommand command, CounterTypeMapping entity) {
            AddCommonParameters(command, entity, 2);
        }


        /// <summary>
        /// Adds parameters to the IDbCommand object.
        /// </summary>
        /// <param name="command">The IDbCommand object.</param>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void AddDeleteParameters(DbCommand command, CounterTypeMapping entity) {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion
        
        #region Handle life cycle issues, such as record inserting, updating, etc
        
        /// <summary>
        /// Executes code just before the record is inserted
        /// </summary>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void OnBeforeInsert(CounterTypeMapping entity) { }

        /// <summary>
        /// Executes code just before the record is updated
        /// </summary>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void OnBeforeUpdate(CounterTypeMapping entity) { }

        #endregion

        #region Handle children
        /// <summary>
        /// Inserts any children records of the parent entity
        /// </summary>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void InsertChildren(CounterTypeMapping entity) {
                    }

        /// <summary>
        /// Updates the child entities parent reference
        /// </summary>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        public override void UpdateChildrenReference(CounterTypeMapping entity) {
            base.UpdateChildrenReference(entity);

        }



        /// <summary>
        /// Updates any children records of the parent entity
        /// </summary>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void UpdateChildren(CounterTypeMapping entity) {
        }

        /// <summary>
        /// Deletes any children records of the parent entity
        /// </summary>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        protected override void DeleteChildren(CounterTypeMapping entity) {
        }
        #endregion
        
        #region Create insert / update tables
        /// <summary>
        /// Create an insert table of type SqlDataRecord with its structure.
        /// </summary>
        /// <returns>
        /// Returns an insert table.
        /// </returns>
        protected override InsertTable<CounterTypeMapping> CreateInsertTable() {
            return new CounterTypeMappingInsertTable();
        }

        /// <summary>
        /// Create an update table of type SqlDataRecord with its structure.
        /// </summary>
        /// <returns>
        /// Returns an update table.
        /// </returns>
        protected override UpdateTable<CounterTypeMapping> CreateUpdateTable() {
            return new CounterTypeMappingUpdateTable();
        }

        /// <summary>
        /// Gets the name of the CUD procedure to be used for insert / update / delete.
        /// </summary>
        /// <returns>
        /// Returns the name and schema of the procedure to be used.
        /// </returns>
        protected override string GetCUDProcedureName() {
            return "[dbo].[CounterTypeMappingBulkCUD]";
        }
        #endregion

        #region Load

        /// <summary>
        /// CounterTypeMappingGetCounterTypeMappingsByObjectType
        /// </summary>
        /// <param name="CounterObjectType">Type: No description existing.</param>
        /// <returns>PagedList&lt;GetCounterTypeMappingsByObjectTypeQueryResultSet&gt;</returns>
        public virtual PagedList<GetCounterTypeMappingsByObjectTypeQueryResultSet> GetCounterTypeMappingsByObjectType(CounterObjectTypeEnum CounterObjectType) {
            return GetCounterTypeMappingsByObjectType(CounterObjectType, false);
        }


        /// <summary>
        /// CounterTypeMappingGetCounterTypeMappingsByObjectType
        /// </summary>
        /// <param name="CounterObjectType">Type: No description existing.</param>
        /// <param name="ignoreCaches">Determines if caches should be ignored when retrieving the entity from the database.</param>
        /// <returns>PagedList&lt;GetCounterTypeMappingsByObjectTypeQueryResultSet&gt;</returns>
        public virtual PagedList<GetCounterTypeMappingsByObjectTypeQueryResultSet> GetCounterTypeMappingsByObjectType(CounterObjectTypeEnum CounterObjectType, bool ignoreCaches) {
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("CounterObjectType", DbType.Int32, GetDbValue(CounterObjectType));
            
            var result = GetCustomList<GetCounterTypeMappingsByObjectTypeQueryResultSet>(parameterCollection, "[dbo].[CounterTypeMappingGetCounterTypeMappingsByObjectType]", ignoreCaches);
            return result;
        }
        
        /// <summary>
        /// CounterTypeMappingGetById
        /// </summary>
        /// <param name="Id">Type: int64 ; Nullable = False; </param>
        /// <returns>CounterTypeMapping</returns>
        public override CounterTypeMapping GetById(long Id) {
            return GetById(Id, default(bool?), false);
        }

        /// <summary>
        /// CounterTypeMappingGetById
        /// </summary>
        /// <param name="Id">Type: int64 ; Nullable = False; </param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <returns>CounterTypeMapping</returns>
        public override CounterTypeMapping GetById(long Id, bool? GetAuditFields) {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// CounterTypeMappingGetById
        /// </summary>
        /// <param name="Id">Type: int64 ; Nullable = False; </param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <param name="ignoreCaches">Determines if caches should be ignored when retrieving the entity from the database.</param>
        /// <returns>CounterTypeMapping</returns>
        public override CounterTypeMapping GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            CounterTypeMapping result;
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                result = GetCustom(parameterCollection, "[dbo].[CounterTypeMappingGetById]", ignoreCaches, true);
            } else {
                result = GetCustom(parameterCollection, "[dbo].[CounterTypeMappingGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }


        /// <summary>
        /// CounterTypeMappingGetByIds
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> GetByIds(EntityIdListDataRecord CounterTypeMappingIds) {
            return GetByIds(CounterTypeMappingIds, default(bool?), false);
        }

        /// <summary>
        /// CounterTypeMappingGetByIds
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> GetByIds(EntityIdListDataRecord CounterTypeMappingIds, bool? GetAuditFields) {
            return GetByIds(CounterTypeMappingIds, GetAuditFields, false);
        }

        /// <summary>
        /// CounterTypeMappingGetByIds
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <param name="ignoreCaches">Determines if caches should be ignored when retrieving the entity from the database.</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> GetByIds(EntityIdListDataRecord CounterTypeMappingIds, bool? GetAuditFields, bool ignoreCaches) {
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("CounterTypeMappingIds", DbType.Object, GetDbValue(CounterTypeMappingIds));
            if (CounterTypeMappingIds == null) { parameterCollection.Last().Value = null; } // fixes a problem where SqlParameter is unable to handle null objects
            EntityList<CounterTypeMapping> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                result = GetCustomList(parameterCollection, "[dbo].[CounterTypeMappingGetByIds]", ignoreCaches, true); 
            } else {
                result = GetCustomList(parameterCollection, "[dbo].[CounterTypeMappingGetByIdsWithoutAuditFields]", ignoreCaches, false); 
            }
            return result;
        }


        /// <summary>
        /// CounterTypeMappingBulkUpdateActivationState
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="ActivationState">Type: Fenlalio.CommonLibrary.Entities.BaseStateEnum ; Nullable = False; IDL = Holds the indication to if the item has been validated, approved, archived, etc</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> BulkUpdateActivationState(EntityIdListDataRecord CounterTypeMappingIds, BaseStateEnum ActivationState) {
            return BulkUpdateActivationState(CounterTypeMappingIds, ActivationState, default(bool?), false);
        }

        /// <summary>
        /// CounterTypeMappingBulkUpdateActivationState
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="ActivationState">Type: Fenlalio.CommonLibrary.Entities.BaseStateEnum ; Nullable = False; IDL = Holds the indication to if the item has been validated, approved, archived, etc</param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> BulkUpdateActivationState(EntityIdListDataRecord CounterTypeMappingIds, BaseStateEnum ActivationState, bool? GetAuditFields) {
            return BulkUpdateActivationState(CounterTypeMappingIds, ActivationState, GetAuditFields, false);
        }

        /// <summary>
        /// CounterTypeMappingBulkUpdateActivationState
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="ActivationState">Type: Fenlalio.CommonLibrary.Entities.BaseStateEnum ; Nullable = False; IDL = Holds the indication to if the item has been validated, approved, archived, etc</param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <param name="ignoreCaches">Determines if caches should be ignored when retrieving the entity from the database.</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> BulkUpdateActivationState(EntityIdListDataRecord CounterTypeMappingIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches) {
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("CounterTypeMappingIds", DbType.Object, GetDbValue(CounterTypeMappingIds));
            if (CounterTypeMappingIds == null) { parameterCollection.Last().Value = null; } // fixes a problem where SqlParameter is unable to handle null objects
            parameterCollection.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
                        parameterCollection.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
            parameterCollection.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameterCollection.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameterCollection.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameterCollection.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameterCollection.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?) null : BusinessTransaction.CurrentContext.LoginUserRole));
            parameterCollection.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameterCollection.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            var result = GetCustomList(parameterCollection, "[dbo].[CounterTypeMappingBulkUpdateActivationState]", ignoreCaches, GetAuditFields == true); 
            return result;
        }


        /// <summary>
        /// CounterTypeMappingGetAll
        /// </summary>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> GetAll() {
            return GetAll(default(bool?), false);
        }

        /// <summary>
        /// CounterTypeMappingGetAll
        /// </summary>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> GetAll(bool? GetAuditFields) {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// CounterTypeMappingGetAll
        /// </summary>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <param name="ignoreCaches">Determines if caches should be ignored when retrieving the entity from the database.</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> GetAll(bool? GetAuditFields, bool ignoreCaches) {
            EntityList<CounterTypeMapping> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                result = GetCustomList("[dbo].[CounterTypeMappingGetAll]", ignoreCaches, true);
            } else {
                result = GetCustomList("[dbo].[CounterTypeMappingGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }


        /// <summary>
        /// CounterTypeMappingBulkLoad
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="StartIdx">Type: Int64 ; Nullable = True; DefaultValue = 1</param>
        /// <param name="EndIdx">Type: Int64 ; Nullable = True; DefaultValue = 9223372036854775807</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> BulkLoad(EntityIdListDataRecord CounterTypeMappingIds, long? StartIdx, long? EndIdx) {
            return BulkLoad(CounterTypeMappingIds, StartIdx, EndIdx, default(bool?), false);
        }

        /// <summary>
        /// CounterTypeMappingBulkLoad
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="StartIdx">Type: Int64 ; Nullable = True; DefaultValue = 1</param>
        /// <param name="EndIdx">Type: Int64 ; Nullable = True; DefaultValue = 9223372036854775807</param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> BulkLoad(EntityIdListDataRecord CounterTypeMappingIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) {
            return BulkLoad(CounterTypeMappingIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// CounterTypeMappingBulkLoad
        /// </summary>
        /// <param name="CounterTypeMappingIds">Type: IDL ; Nullable = True; IDL = Comma delimited Id's ex: "1,2,3"</param>
        /// <param name="StartIdx">Type: Int64 ; Nullable = True; DefaultValue = 1</param>
        /// <param name="EndIdx">Type: Int64 ; Nullable = True; DefaultValue = 9223372036854775807</param>
        /// <param name="GetAuditFields">Indicates if the audit fields should be retrieved from database or not</param>
        /// <param name="ignoreCaches">Determines if caches should be ignored when retrieving the entity from the database.</param>
        /// <returns>EntityList&lt;CounterTypeMapping&gt;</returns>
        public virtual EntityList<CounterTypeMapping> BulkLoad(EntityIdListDataRecord CounterTypeMappingIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches) {
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("CounterTypeMappingIds", DbType.Object, GetDbValue(CounterTypeMappingIds));
            if (CounterTypeMappingIds == null) { parameterCollection.Last().Value = null; } // fixes a problem where SqlParameter is unable to handle null objects
            parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            EntityList<CounterTypeMapping> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                result = GetCustomList(parameterCollection, "[dbo].[CounterTypeMappingBulkLoad]", ignoreCaches, true); 
            } else {
                result = GetCustomList(parameterCollection, "[dbo].[CounterTypeMappingBulkLoadWithoutAuditFields]", ignoreCaches, false); 
            }
            return result;
        }

        #endregion
    
        #endregion
        /// <summary>
        /// A procedure specific custom refreshing of an entity after any update operation
        /// </summary>
        /// <param name="procName">The procedure name.</param>
        /// <param name="entity">The CounterTypeMapping entity.</param>
        /// <param name="dr">The data record containing the returned value from inserting the entity record.</param>
        /// <param name="ignoreCaches">Determines if the cache should be considered in this action.</param>
        /// <param name="getAuditFields">Determines if the audit columns should be returned, if the specific procedure supports it.</param>
        protected override void OnAfterExecuteUpdateCustom(string procName, ref CounterTypeMapping entity, IDataReader dr, bool ignoreCaches, bool getAuditFields) { }

    }
    
    /// <summary>
    /// This is the actual CounterTypeMappingRepository within the application. If any custom methods needs to be added they should be added within this class.
    /// </summary>
    public class CounterTypeMappingRepository : CounterTypeMappingRepositoryGenerated {
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CounterTypeMappingRepository"/> class.
        /// </summary>
        /// <param name="databaseName">Name of the database connection string setting in the configuration file.</param>
        public CounterTypeMappingRepository(string databaseName) : base(databaseName) { }
        #endregion
    }

    public class GetCounterTypeMappingsByObjectTypeQueryResultSetGenerated : BaseEntity4Search, IFillable {

        #region Properties
        /// <summary>
        /// Gets or sets the CounterType.
        /// </summary>
        public virtual CounterTypeEnum CounterType { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Fills the targeted object with values from the supplied IDataReader
        /// </summary>
        /// <param name="dr">The IDataReader which has the field values to fill.</param>
        public void Fill(IDataReader dr) {
            if (!dr.IsDBNull(dr.GetOrdinal("CounterType"))) { CounterType = (CounterTypeEnum) GetInt32(dr, "CounterType"); }
        }

        #endregion
    }

    /// <summary>
    /// This is the actual GetCounterTypeMappingsByObjectTypeQueryResultSet within the application. If any custom methods needs to be added they should be added within this class.
    /// </summary>
    public class GetCounterTypeMappingsByObjectTypeQueryResultSet : GetCounterTypeMappingsByObjectTypeQueryResultSetGenerated {
    
    }

        /// <summary>
    /// This auto generated class provides the insert table structure for the CounterTypeMapping entity.
    /// </summary>
    /// <seealso cref="System.Collections.Generic.IEnumerable{Microsoft.SqlServer.Server.SqlDataRecord}" />
    public class CounterTypeMappingInsertTable : InsertTable<CounterTypeMapping>, IEnumerable<SqlDataRecord> {
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CounterTypeMappingInsertTable"/> class.
        /// </summary>
        public CounterTypeMappingInsertTable() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CounterTypeMappingInsertTable"/> class.
        /// </summary>
        /// <param name="list">The list of <see cref="CounterTypeMapping"/>.</param>
        public CounterTypeMappingInsertTable(IEnumerable<CounterTypeMapping> list) : base(list) { }
        #endregion
    
        /// <summary>
        /// Returns an enumerator that iterates through each row.
        /// </summary>
        /// <returns>
        /// A <see cref="IEnumerator{SqlDataRecord}" /> object that can be used to iterate through each row.
        /// </returns>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            var record = new SqlDataRecord(
                                        new SqlMetaData("CounterType", SqlDbType.Int),
                            new SqlMetaData("CounterObjectType", SqlDbType.Int),
                            new SqlMetaData("ActivationState", SqlDbType.Int),
                            new SqlMetaData("PersistOrder", SqlDbType.Int)
                            );

            foreach (var entity in this) {
                
                record.SetInt32(0, (int) entity.CounterType);
                record.SetInt32(1, (int) entity.CounterObjectType);
                record.SetInt32(2, (int) entity.ActivationState);
                record.SetInt32(3, entity.PersistOrder);
                
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    /// <summary>
    /// This auto generated class provides the update table structure for the CounterTypeMapping entity.
    /// </summary>
    /// <seealso cref="System.Collections.Generic.IEnumerable{Microsoft.SqlServer.Server.SqlDataRecord}" />
    public class CounterTypeMappingUpdateTable : UpdateTable<CounterTypeMapping>, IEnumerable<SqlDataRecord> {
        private int counter;
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CounterTypeMappingUpdateTable"/> class.
        /// </summary>
        public CounterTypeMappingUpdateTable() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CounterTypeMappingUpdateTable"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public CounterTypeMappingUpdateTable(IEnumerable<CounterTypeMapping> list) : base(list) { }
        #endregion

        /// <summary>
        /// Returns an enumerator that iterates through each row.
        /// </summary>
        /// <returns>
        /// A <see cref="IEnumerator{SqlDataRecord}" /> object that can be used to iterate through each row.
        /// </returns>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {

            var record = new SqlDataRecord(
                                        new SqlMetaData("CounterType", SqlDbType.Int),
                            new SqlMetaData("CounterObjectType", SqlDbType.Int),
                            new SqlMetaData("Id", SqlDbType.BigInt),
                            new SqlMetaData("ActivationState", SqlDbType.Int), 
                            new SqlMetaData("VersionNumber", SqlDbType.Int),
                            new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (var entity in this) {
                
                record.SetInt32(0, (int) entity.CounterType);
                record.SetInt32(1, (int) entity.CounterObjectType);
                record.SetInt64(2, (long) entity.Id);
                record.SetInt32(3, (int) entity.ActivationState);
                record.SetInt32(4, (int) entity.VersionNumber);
                
                record.SetInt32(5, counter++);

                entity.PrepareDataRecord(record);
                yield return record;
            }
        }        
    }

    
    /// <summary>
    /// This auto generated class provides delete table structure for the CounterTypeMapping entity.
    /// </summary>
    /// <seealso cref="System.Collections.Generic.IEnumerable{Microsoft.SqlServer.Server.SqlDataRecord}" />
    public class CounterTypeMappingDeleteTable : DeleteTable {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CounterTypeMappingDeleteTable"/> class.
        /// </summary>
        /// <param name="items">The list of Id's to be added to the delete table.</param>
        public CounterTypeMappingDeleteTable(IEnumerable<long> items) : base(items) { }
        #endregion
    }
}
