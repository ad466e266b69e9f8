using System;
using Fenlalio.CommonLibrary.Exceptions;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    #region DocumentAsync
    /// <summary>
    /// Represents a DocumentAsync entity object in the database.
    /// </summary>
    [Serializable]
    public class DocumentAsync : DocumentAsyncGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentAsync"/> class.
        /// </summary>
        public DocumentAsync()
        {
        }

        #endregion
    }
    #endregion

    #region DocumentAsyncRepository

    /// <summary>
    /// Represents a repository for <see cref="DocumentAsync"/> objects.
    /// </summary>
    /// <remarks>
    /// Use the implementation of this class to perform database operations related to <see cref="DocumentAsync"/> objects.
    /// </remarks>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class DocumentAsyncRepositoryGenerated : EntityRepository<DocumentAsync>
    {
        public const string PROC_INSERT = "dbo.DocumentAsyncInsert";
        public const string PROC_UPDATE = "dbo.DocumentAsyncUpdate";
        public const string PROC_DELETE = "dbo.DocumentAsyncDelete";

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentAsyncRepository"/> class.
        /// </summary>
        /// <param name="databaseName">The name of the database that the repository should connect to.</param>
        public DocumentAsyncRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
            #region Custom Constructor

            //$CustomConstructor$

            #endregion
        }

        #endregion

        #region Overrided abstract methods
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

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objNamesList = new List<string>();
            #region Custom
            //...here can be declared relations ...

            #endregion
            return objNamesList;
        }

        #endregion;

        #region Add Parameters Methods

        private void AddCommonParameters(DbCommand command, DocumentAsync entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Reference", DbType.String, GetDbValue(entity.Reference));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "ProcessingFinished", DbType.Boolean, GetDbValue(entity.ProcessingFinished));
            Database.AddInParameter(command, "DocumentType", DbType.Int32, GetDbValue(entity.DocumentType));
            Database.AddInParameter(command, "GenerateDate", DbType.DateTime2, GetDbValue(entity.GenerateDate));
            Database.AddInParameter(command, "ExpirationDate", DbType.DateTime2, GetDbValue(entity.ExpirationDate));
            Database.AddInParameter(command, "OwnerUserCode", DbType.String, GetDbValue(entity.OwnerUserCode));
            Database.AddInParameter(command, "DocumentUniqueIdentifier", DbType.String, GetDbValue(entity.DocumentUniqueIdentifier));
            Database.AddInParameter(command, "OwnerCompanyCode", DbType.String, GetDbValue(entity.OwnerCompanyCode));
            Database.AddInParameter(command, "ToDelete", DbType.Boolean, GetDbValue(entity.ToDelete));
            Database.AddInParameter(command, "MessageAsynchronousDocument", DbType.Int64, GetDbValue(entity.MessageAsynchronousDocumentId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

            #region Unmapped properties
            //...the code for unmapped properties should be put in the entity class partial...

            #endregion
        }

        /// <summary>
        /// Appends the parameters to the passed in DbCommand to represent data that should be inserted into the database.
        /// </summary>
        /// <param name="command">The insert command.</param>
        /// <param name="entity">The entity with the data to be inserted.</param>
        /// <remarks>
        /// This method MUST match the signature and parameters of the associated SQL stored procedure
        /// that inserts data into the database. Failure to match the associated SQL stored procedure
        /// could result in runtime exceptions.
        /// </remarks>
        protected override void AddInsertParameters(DbCommand command, DocumentAsync entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Appends the parameters to the passed in DbCommand to represent data that should be updated to the database.
        /// </summary>
        /// <param name="command">The update command.</param>
        /// <param name="entity">The entity with the data that should update the database.</param>
        /// <remarks>
        /// This method MUST match the signature and parameters of the associated SQL stored procedure
        /// that updates data in the database. Failure to match the associated SQL stored procedure
        /// could result in runtime exceptions.
        /// </remarks>
        protected override void AddUpdateParameters(DbCommand command, DocumentAsync entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Appends the parameters to the passed in DbCommand to represent data that should be deleted from the database.
        /// </summary>
        /// <param name="command">The delete command.</param>
        /// <param name="entity">The entity with the data that should be delete in the database.</param>
        /// <remarks>
        /// This method MUST match the signature and parameters of the associated SQL stored procedure
        /// that deletes the data from the database. Failure to match the associated SQL stored procedure
        /// could result in runtime exceptions.
        /// </remarks>
        protected override void AddDeleteParameters(DbCommand command, DocumentAsync entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion

        #region Related to Persist

        /// <summary>
        /// Called before an insert is performed.
        /// </summary>
        /// <param name="entity">The entity to be inserted.</param>
        protected override void OnBeforeInsert(DocumentAsync entity)
        {
            #region Custom Code

            // $CustomOnBeforeInsert$

            #endregion
        }

        /// <summary>
        /// Called before an update is performed.
        /// </summary>
        /// <param name="entity">The entity to be updated.</param>
        protected override void OnBeforeUpdate(DocumentAsync entity)
        {
            #region Custom Code

            // $CustomOnBeforeUpdate$

            #endregion
        }

        /// <summary>
        /// Called in association after an insert is performed.
        /// </summary>
        /// <param name="entity">The entity to that has been inserted.</param>
        protected override void InsertChildren(DocumentAsync entity)
        {
            if (entity.DocumentGeneratedFilled)
                entity.DocumentGenerated.Persist();
        }

        /// <summary>
        /// Called in association to update references after an insert is performed.
        /// </summary>
        /// <param name="entity">The entity to that has been inserted.</param>
        public override void UpdateChildrenReference(DocumentAsync entity)
        {
            base.UpdateChildrenReference(entity);

            if (entity.DocumentGeneratedFilled)
            {
                ((DocumentAsync)entity).DocumentGenerated.DocumentAsyncDocumentGeneratedId = (long?)entity.Id;
            }
        }
        /// <summary>
        /// Called in association after an update is performed.
        /// </summary>
        /// <param name="entity">The entity to that has been updated.</param>
        protected override void UpdateChildren(DocumentAsync entity)
        {
            if (entity.DocumentGeneratedFilled)
                entity.DocumentGenerated.Persist();
        }

        protected override void DeleteChildren(DocumentAsync entity)
        {
            if (entity.DocumentGenerated != null)
                entity.DocumentGenerated.Delete();
        }

        protected override InsertTable<DocumentAsync> CreateInsertTable()
        {
            return new DocumentAsyncInsertTable();
        }

        protected override UpdateTable<DocumentAsync> CreateUpdateTable()
        {
            return new DocumentAsyncUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[DocumentAsyncBulkCUD]";
        }

        #endregion

        #region Queries

        #region CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCode

        public virtual CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSet CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCode(string DocumentUniqueIdentifier, string UserCode, string CompanyCode)
        {
            return CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCode(DocumentUniqueIdentifier, UserCode, CompanyCode, false);
        }

        public virtual CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSet CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCode(string DocumentUniqueIdentifier, string UserCode, string CompanyCode, bool ignoreCaches)
        {
            CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSet args = new CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSet();
            // Generate the parameter collection
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("DocumentUniqueIdentifier", DbType.String, GetDbValue(DocumentUniqueIdentifier));
            paramCollection.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
            paramCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));

            // Call the factory method
            args = GetCustom<CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSet>(paramCollection, "[dbo].[DocumentAsyncCheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCode]", ignoreCaches);
            return args;
        }
        #endregion

        #region DocumentAsyncSearch

        public virtual PagedList<DocumentAsyncSearchQueryResultSet> DocumentAsyncSearch(DocumentAsyncSearchQueryParameters args)
        {
            return DocumentAsyncSearch(args, false);
        }

        public virtual PagedList<DocumentAsyncSearchQueryResultSet> DocumentAsyncSearch(DocumentAsyncSearchQueryParameters args, bool ignoreCaches)
        {
            // Generate the parameter collection
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("ExactPhrase2Search", DbType.String, GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("OneOrMoreWords2Search", DbType.String, GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("WordsToExclude2Search", DbType.String, GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("Reference", DbType.String, GetDbValue(args.Reference, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("ProcessingFinished", DbType.Boolean, GetDbValue(args.ProcessingFinished, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue, args.AddJokerCharToTextFields));
            paramCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

            #region Unmapped properties
            //... The code for unmapped properties should be put in your entity class or the procedure parameters ...

            #endregion
            // Call the factory method.
            return GetCustomList<DocumentAsyncSearchQueryResultSet>(paramCollection, "[dbo].[DocumentAsyncDocumentAsyncSearch]", ignoreCaches);
        }

        #endregion

        #region GetAllExpiredAsyncDocuments

        public virtual PagedList<GetAllExpiredAsyncDocumentsQueryResultSet> GetAllExpiredAsyncDocuments()
        {
            return GetAllExpiredAsyncDocuments(false);
        }

        public virtual PagedList<GetAllExpiredAsyncDocumentsQueryResultSet> GetAllExpiredAsyncDocuments(bool ignoreCaches)
        {
            #region Unmapped properties
            //... The code for unmapped properties should be put in your entity class or the procedure parameters ...

            #endregion
            // Call the factory method.
            return GetCustomList<GetAllExpiredAsyncDocumentsQueryResultSet>("[dbo].[DocumentAsyncGetAllExpiredAsyncDocuments]", ignoreCaches);
        }

        #endregion

        #region GetAsynchronousDocumentByMessageId

        public virtual GetAsynchronousDocumentByMessageIdQueryResultSet GetAsynchronousDocumentByMessageId(long MessageId)
        {
            return GetAsynchronousDocumentByMessageId(MessageId, false);
        }

        public virtual GetAsynchronousDocumentByMessageIdQueryResultSet GetAsynchronousDocumentByMessageId(long MessageId, bool ignoreCaches)
        {
            GetAsynchronousDocumentByMessageIdQueryResultSet args = new GetAsynchronousDocumentByMessageIdQueryResultSet();
            // Generate the parameter collection
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));

            // Call the factory method
            args = GetCustom<GetAsynchronousDocumentByMessageIdQueryResultSet>(paramCollection, "[dbo].[DocumentAsyncGetAsynchronousDocumentByMessageId]", ignoreCaches);
            return args;
        }
        #endregion

        #region SetDocumentAsyncToBeDeleted

        public virtual EntityList<DocumentAsync> SetDocumentAsyncToBeDeleted(long DocAsyncId)
        {
            return SetDocumentAsyncToBeDeleted(DocAsyncId, null, false);
        }

        public virtual EntityList<DocumentAsync> SetDocumentAsyncToBeDeleted(long DocAsyncId, bool? GetAuditFields)
        {
            return SetDocumentAsyncToBeDeleted(DocAsyncId, GetAuditFields, false);
        }

        public virtual EntityList<DocumentAsync> SetDocumentAsyncToBeDeleted(long DocAsyncId, bool? GetAuditFields, bool ignoreCaches)
        {
            // Generate the parameter collection
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("DocAsyncId", DbType.Int64, GetDbValue(DocAsyncId));
            paramCollection.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
            paramCollection.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            paramCollection.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            paramCollection.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            paramCollection.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            paramCollection.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(BusinessTransaction.CurrentContext.LoginUserRole == null ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
            paramCollection.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            paramCollection.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            #region Unmapped properties
            //... The code for unmapped properties should be put in your entity class or the procedure parameters ...

            #endregion
            // Call the factory method.
            return GetCustomList(paramCollection, "[dbo].[DocumentAsyncSetDocumentAsyncToBeDeleted]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false, null);
        }

        #endregion

        #region Auto-generated queries

        /// <summary>
        /// Gets an item from the database using the values of the passed in object.
        /// </summary>
        /// <param name="Id">The Id.</param>
        /// <returns>A <see cref="DocumentAsync"/> object filled with data.</returns>
        public override DocumentAsync GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets an item from the database using the values of the passed in object.
        /// </summary>
        /// <param name="Id">The Id.</param>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <returns>A <see cref="DocumentAsync"/> object filled with data.</returns>
        public override DocumentAsync GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets an item from the database using the values of the passed in object.
        /// </summary>
        /// <param name="Id">The Id.</param>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <param name="ignoreCaches">If <c>true</c> ignores the cache, otherwise <c>false</c> to use the cache.</param>
        /// <returns>A <see cref="DocumentAsync"/> object filled with data.</returns>
        public override DocumentAsync GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            // Generate the parameter collection
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(paramCollection, "[dbo].[DocumentAsyncGetById]", ignoreCaches, true);
            }
            else
            {
                return GetCustom(paramCollection, "[dbo].[DocumentAsyncGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
        }

        #region ByMessageAsynchronousDocument

        /// <summary>
        /// Gets an item from the database using the values of the passed in object.
        /// </summary>
        /// <returns>A <see cref="DocumentAsync"/> object filled with data.</returns>
        public virtual DocumentAsync ByMessageAsynchronousDocument(long MessageId)
        {
            return ByMessageAsynchronousDocument(MessageId, null, false);
        }

        /// <summary>
        /// Gets an item from the database using the values of the passed in object.
        /// </summary>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <returns>A <see cref="DocumentAsync"/> object filled with data.</returns>
        public virtual DocumentAsync ByMessageAsynchronousDocument(long MessageId, bool? GetAuditFields)
        {
            return ByMessageAsynchronousDocument(MessageId, GetAuditFields, false);
        }

        /// <summary>
        /// Gets an item from the database using the values of the passed in object.
        /// </summary>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <param name="ignoreCaches">If <c>true</c> ignores the cache, otherwise <c>false</c> to use the cache.</param>
        /// <returns>A <see cref="DocumentAsync"/> object filled with data.</returns>
        public virtual DocumentAsync ByMessageAsynchronousDocument(long MessageId, bool? GetAuditFields, bool ignoreCaches)
        {
            // Generate the parameter collection
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(paramCollection, "[dbo].[DocumentAsyncByMessageAsynchronousDocument]", ignoreCaches, true);
            }
            else
            {
                return GetCustom(paramCollection, "[dbo].[DocumentAsyncByMessageAsynchronousDocumentWithoutAuditFields]", ignoreCaches, false);
            }
        }

        #endregion

        /// <summary>
        /// Gets all the items from the database.
        /// </summary>
        /// <returns>A collection of <see cref="DocumentAsync"/> objects filled with data.</returns>
        public virtual EntityList<DocumentAsync> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets all the items from the database.
        /// </summary>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <returns>A collection of <see cref="DocumentAsync"/> objects filled with data.</returns>
        public virtual EntityList<DocumentAsync> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets all the items from the database.
        /// </summary>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <param name="ignoreCaches">If <c>true</c> ignores the cache, otherwise <c>false</c> to use the cache.</param>
        /// <returns>A collection of <see cref="DocumentAsync"/> objects filled with data.</returns>
        public virtual EntityList<DocumentAsync> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustomList("[dbo].[DocumentAsyncGetAll]", ignoreCaches, true);
            }
            else
            {
                return GetCustomList("[dbo].[DocumentAsyncGetAllWithoutAuditFields]", ignoreCaches, false);
            }
        }

        /// <summary>
        /// Gets a collection of objects from the database using the passed list of ids as filter.
        /// </summary>
        /// <param name="DocumentAsyncIds">A list containing the entity parameter(s). If NULL, returns all records from the table.</param>
        /// <param name="StartIdx">Optional. Specify the start index of the row set. When not set, assumes the starting row is 1.</param>
        /// <param name="EndIdx">Optional. Specify the end index of the row set. When not set, assumes the ending row is Int64.MaxValue.</param>
        /// <returns>A collection of <see cref="DocumentAsync"/> objects with data filled.</returns>
        public virtual EntityList<DocumentAsync> BulkLoad(EntityIdListDataRecord DocumentAsyncIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(DocumentAsyncIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Gets a collection of objects from the database using the passed list of ids as filter.
        /// </summary>
        /// <param name="DocumentAsyncIds">A list containing the entity parameter(s). If NULL, returns all records from the table.</param>
        /// <param name="StartIdx">Optional. Specify the start index of the row set. When not set, assumes the starting row is 1.</param>
        /// <param name="EndIdx">Optional. Specify the end index of the row set. When not set, assumes the ending row is Int64.MaxValue.</param>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <returns>A collection of <see cref="DocumentAsync"/> objects with data filled.</returns>
        public virtual EntityList<DocumentAsync> BulkLoad(EntityIdListDataRecord DocumentAsyncIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(DocumentAsyncIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Gets a collection of objects from the database using the passed list of ids as filter.
        /// </summary>
        /// <param name="DocumentAsyncIds">A list containing the entity parameter(s). If NULL, returns all records from the table.</param>
        /// <param name="StartIdx">Optional. Specify the start index of the row set. When not set, assumes the starting row is 1.</param>
        /// <param name="EndIdx">Optional. Specify the end index of the row set. When not set, assumes the ending row is Int64.MaxValue.</param>
        /// <param name="GetAuditFields">If <c>true</c> gets the self audit fields of the row, otherwise <c>false</c>.</param>
        /// <param name="ignoreCaches">If <c>true</c> ignores the cache, otherwise <c>false</c> to use the cache.</param>
        /// <returns>A collection of <see cref="DocumentAsync"/> objects with data filled.</returns>
        public virtual EntityList<DocumentAsync> BulkLoad(EntityIdListDataRecord DocumentAsyncIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            // Generate the parameter collection
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("DocumentAsyncIds", DbType.Object, GetDbValue(DocumentAsyncIds));
            if (DocumentAsyncIds == null)
                paramCollection.Last().Value = null;
            paramCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            paramCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustomList(paramCollection, "[dbo].[DocumentAsyncBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                return GetCustomList(paramCollection, "[dbo].[DocumentAsyncBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
        }

        #endregion

        #endregion

        protected override void OnAfterExecuteUpdateCustom(string procName, ref DocumentAsync entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }

    }

    /// <summary>
    /// Represents a repository for <see cref="DocumentAsync"/> objects.
    /// <para>This file is regenerated in each iteration on model change, so use the partial class <see cref="DocumentAsyncRepository"/> to avoid losing your changes.</para>
    /// </summary>
    public partial class DocumentAsyncRepository : DocumentAsyncRepositoryGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentAsyncRepository"/> class.
        /// </summary>
        /// <param name="databaseName">The name of the database that the repository should connect to.</param>
        public DocumentAsyncRepository(string databaseName)
            : base(databaseName)
        {
        }
        #endregion
    }
    #endregion

    #region Query Result classes

    #region DocumentAsyncSearchQueryParameters

    public partial class DocumentAsyncSearchQueryParameters : BaseEntity4Search
    {
        #region Properties
        public string AllWords2Search { get; set; }

        public string ExactPhrase2Search { get; set; }

        public string OneOrMoreWords2Search { get; set; }

        public string WordsToExclude2Search { get; set; }

        public string Name { get; set; }

        public string UserCode { get; set; }

        public string Reference { get; set; }

        public string CompanyCode { get; set; }

        public bool? ProcessingFinished { get; set; }

        public DocumentAsyncSearchOrderParamEnum? OrderParam { get; set; }

        #endregion

        #region Constructors

        public DocumentAsyncSearchQueryParameters()
        {

        }

        #endregion
    }
    #endregion

    #region CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSet

    public partial class CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
        public virtual long Id { get; set; }
        #endregion

        #region Methods

        #region Static Methods
        #endregion

        #region Instance Methods
        /// <summary>
        /// Fills the object with data from a IDataReader.
        /// </summary>
        /// <param name="dr">The dr.</param>
        /// <remarks>This method was added as a performance boost since it perform better than the implicit conversion from IDataReader to this type.</remarks>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                this.Id = GetInt64(dr, "Id");
        }
        #endregion

        #endregion
    }
    public partial class CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSet : CheckExistingDocumentAsyncByDocumentUniqueIdentifierAndOwnerCodeQueryResultSetGenerated
    {
    }
    #endregion

    #region DocumentAsyncSearchQueryResultSet

    public partial class DocumentAsyncSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual DocumentAsyncTypeEnum DocumentType { get; set; }

        public virtual bool? ProcessingFinished { get; set; }

        public virtual long Id { get; set; }

        public virtual string DocumentUniqueIdentifier { get; set; }

        public virtual long? DocumentId { get; set; }

        public virtual long? MessageAsynchronousDocument { get; set; }

        public virtual DateTime GenerateDate { get; set; }

        public virtual DateTime ExpirationDate { get; set; }

        public virtual DateTime VersionDate { get; set; }
        #endregion

        #region Methods

        #region Static Methods
        #endregion

        #region Instance Methods
        /// <summary>
        /// Fills the object with data from a IDataReader.
        /// </summary>
        /// <param name="dr">The dr.</param>
        /// <remarks>This method was added as a performance boost since it perform better than the implicit conversion from IDataReader to this type.</remarks>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Reference")))
                this.Reference = GetString(dr, "Reference");
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                this.Name = GetString(dr, "Name");
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType")))
                this.DocumentType = (DocumentAsyncTypeEnum)GetInt32(dr, "DocumentType");
            if (!dr.IsDBNull(dr.GetOrdinal("ProcessingFinished")))
                this.ProcessingFinished = dr.GetFieldType(dr.GetOrdinal("ProcessingFinished")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("ProcessingFinished"))) : (Boolean?)(Object)dr.GetBoolean(dr.GetOrdinal("ProcessingFinished"));
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                this.Id = GetInt64(dr, "Id");
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentUniqueIdentifier")))
                this.DocumentUniqueIdentifier = GetString(dr, "DocumentUniqueIdentifier");
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentId")))
                this.DocumentId = GetInt64(dr, "DocumentId");
            if (!dr.IsDBNull(dr.GetOrdinal("MessageAsynchronousDocument")))
                this.MessageAsynchronousDocument = GetInt64(dr, "MessageAsynchronousDocument");
            if (!dr.IsDBNull(dr.GetOrdinal("GenerateDate")))
                this.GenerateDate = GetDateTime(dr, "GenerateDate");
            if (!dr.IsDBNull(dr.GetOrdinal("ExpirationDate")))
                this.ExpirationDate = GetDateTime(dr, "ExpirationDate");
            if (!dr.IsDBNull(dr.GetOrdinal("VersionDate")))
                this.VersionDate = GetDateTime(dr, "VersionDate");
        }
        #endregion

        #endregion
    }
    public partial class DocumentAsyncSearchQueryResultSet : DocumentAsyncSearchQueryResultSetGenerated
    {
    }
    #endregion

    #region GetAllExpiredAsyncDocumentsQueryResultSet

    public partial class GetAllExpiredAsyncDocumentsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
        public virtual long Id { get; set; }

        public virtual string FileId { get; set; }

        public virtual string DocumentUniqueIdentifier { get; set; }

        public virtual long? MessageId { get; set; }

        public virtual DocumentAsyncTypeEnum DocumentType { get; set; }

        public virtual bool CanErasePhysicalDocument { get; set; }
        #endregion

        #region Methods

        #region Static Methods
        #endregion

        #region Instance Methods
        /// <summary>
        /// Fills the object with data from a IDataReader.
        /// </summary>
        /// <param name="dr">The dr.</param>
        /// <remarks>This method was added as a performance boost since it perform better than the implicit conversion from IDataReader to this type.</remarks>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                this.Id = GetInt64(dr, "Id");
            if (!dr.IsDBNull(dr.GetOrdinal("FileId")))
                this.FileId = GetString(dr, "FileId");
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentUniqueIdentifier")))
                this.DocumentUniqueIdentifier = GetString(dr, "DocumentUniqueIdentifier");
            if (!dr.IsDBNull(dr.GetOrdinal("MessageId")))
                this.MessageId = GetInt64(dr, "MessageId");
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType")))
                this.DocumentType = (DocumentAsyncTypeEnum)GetInt32(dr, "DocumentType");
            if (!dr.IsDBNull(dr.GetOrdinal("CanErasePhysicalDocument")))
                this.CanErasePhysicalDocument = dr.GetFieldType(dr.GetOrdinal("CanErasePhysicalDocument")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("CanErasePhysicalDocument"))) : (Boolean)(Object)dr.GetBoolean(dr.GetOrdinal("CanErasePhysicalDocument"));
        }
        #endregion

        #endregion
    }
    public partial class GetAllExpiredAsyncDocumentsQueryResultSet : GetAllExpiredAsyncDocumentsQueryResultSetGenerated
    {
    }
    #endregion

    #region GetAsynchronousDocumentByMessageIdQueryResultSet

    public partial class GetAsynchronousDocumentByMessageIdQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
        public virtual long DocumentId { get; set; }

        public virtual bool ProcessingFinished { get; set; }

        #endregion

        #region Methods

        #region Static Methods

        #endregion

        #region Instance Methods
        /// <summary>
        /// Fills the object with data from a IDataReader.
        /// </summary>
        /// <param name="dr">The dr.</param>
        /// <remarks>This method was added as a performance boost since it perform better than the implicit conversion from IDataReader to this type.</remarks>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentId")))
                this.DocumentId = GetInt64(dr, "DocumentId");
            if (!dr.IsDBNull(dr.GetOrdinal("ProcessingFinished")))
                this.ProcessingFinished = dr.GetFieldType(dr.GetOrdinal("ProcessingFinished")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("ProcessingFinished"))) : (Boolean)(Object)dr.GetBoolean(dr.GetOrdinal("ProcessingFinished"));
        }
        #endregion

        #endregion
    }
    public partial class GetAsynchronousDocumentByMessageIdQueryResultSet : GetAsynchronousDocumentByMessageIdQueryResultSetGenerated
    {
    }
    #endregion

    #endregion
}
