using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
#region

#endregion

namespace Fenlalio.CommonLibrary.Entities.Communications
{
/// <summary>
/// <para>Data Access Object for Communication Messages plus Contents and Attachments</para>
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class CommunicationEnvelopeRepositoryGenerated : EntityRepository<CommunicationEnvelope>
{
    public const string PROC_INSERT = "dbo.CommunicationEnvelopeInsert";

    public const string PROC_UPDATE = "dbo.CommunicationEnvelopeUpdate";

    public const string PROC_DELETE = "dbo.CommunicationEnvelopeDelete";

    /// <summary> 
    /// Constructor for this repository 
    /// </summary> 
    /// <param name ="databaseName">The database on wich this repository works</param> 
    public CommunicationEnvelopeRepositoryGenerated(string databaseName) : 
            base(databaseName)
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

    private void AddCommonParameters(DbCommand command, CommunicationEnvelope entity, int mode)
    {
    }

    protected override void AddInsertParameters(DbCommand command, CommunicationEnvelope entity)
    {
        this.AddCommonParameters(command, entity, 1);
    }

    protected override void AddUpdateParameters(DbCommand command, CommunicationEnvelope entity)
    {
        this.AddCommonParameters(command, entity, 2);
    }

    /// <summary> 
    /// Returns a CommunicationEnvelope by its Id 
    /// </summary> 
    /// <param name ="Id">The identifier of the row in the db</param> 
    /// <returns>an CommunicationEnvelope or null</returns> 
    public override CommunicationEnvelope GetById(long Id)
    {
        return this.GetById(Id, default(System.Nullable<bool>), false);
    }

    /// <summary> 
    /// Returns a CommunicationEnvelope by its Id 
    /// </summary> 
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <param name ="Id">The identifier of the row in the db</param> 
    /// <returns>an CommunicationEnvelope or null</returns> 
    public override CommunicationEnvelope GetById(long Id, System.Nullable<bool> GetAuditFields)
    {
        return this.GetById(Id, GetAuditFields, false);
    }

    /// <summary> 
    /// Returns a CommunicationEnvelope by its Id 
    /// </summary> 
    /// <param name ="ignoreCaches">If true then the cache is never used during this operation (when reading)</param>
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <param name ="Id">The identifier of the row in the db</param> 
    /// <returns>an CommunicationEnvelope or null</returns>
    public override CommunicationEnvelope GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
    {
        CommunicationEnvelope result;

        RepositoryParameterCollection dbParameters = new RepositoryParameterCollection();

        dbParameters.AddInParameter("Id", DbType.Int64, base.GetDbValue(Id));

        if (GetAuditFields.HasValue && GetAuditFields.Value)
        {
            result = this.GetCustom(dbParameters, "[dbo].[CommunicationEnvelopeGetById]", ignoreCaches, true);
        }
        else
        {
            result = this.GetCustom(dbParameters, "[dbo].[CommunicationEnvelopeGetByIdWithoutAuditFields]", ignoreCaches, false);
        }
        return result;
    }

    /// <summary> 
    /// Returns all CommunicationEnvelope 
    /// </summary> 
    /// <returns>a generic list of instances of the class CommunicationEnvelope or null</returns> 
    public virtual EntityList<CommunicationEnvelope> GetAll()
    {
        return this.GetAll(default(System.Nullable<bool>), false);
    }

    /// <summary> 
    /// Returns all CommunicationEnvelope 
    /// </summary> 
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <returns>a generic list of instances of the class CommunicationEnvelope or null</returns> 
    public virtual EntityList<CommunicationEnvelope> GetAll(System.Nullable<bool> GetAuditFields)
    {
        return this.GetAll(GetAuditFields, false);
    }

    /// <summary> 
    /// Returns all CommunicationEnvelope 
    /// </summary> 
    /// <param name ="ignoreCaches">If true then the cache is never used during this operation (when reading)</param>
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <returns>a generic list of instances of the class CommunicationEnvelope or null</returns>
    public virtual EntityList<CommunicationEnvelope> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches)
    {
        EntityList<CommunicationEnvelope> result;

        if (GetAuditFields.HasValue && GetAuditFields.Value)
        {
            result = base.GetCustomList("[dbo].[CommunicationEnvelopeGetAll]", ignoreCaches, true);
        }
        else
        {
            result = base.GetCustomList("[dbo].[CommunicationEnvelopeGetAllWithoutAuditFields]", ignoreCaches, false);
        }
        return result;
    }

    /// <summary> 
    /// Returns a CommunicationEnvelope by its unique identifier 
    /// </summary> 
    /// <param name ="UniqueIdentifier">The unique identifier of the row in the db</param> 
    /// <returns>an CommunicationEnvelope or null</returns> 
    public virtual CommunicationEnvelope GetByUniqueIdentifier(string UniqueIdentifier)
    {
        return this.GetByUniqueIdentifier(UniqueIdentifier, default(System.Nullable<bool>), false);
    }

    /// <summary> 
    /// Returns a CommunicationEnvelope by its unique identifier 
    /// </summary> 
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <param name ="UniqueIdentifier">The unique identifier of the row in the db</param> 
    /// <returns>an CommunicationEnvelope or null</returns> 
    public virtual CommunicationEnvelope GetByUniqueIdentifier(string UniqueIdentifier,
                                                               System.Nullable<bool> GetAuditFields)
    {
        return this.GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
    }

    /// <summary> 
    /// Returns a CommunicationEnvelope by its unique identifier 
    /// </summary> 
    /// <param name ="ignoreCaches">If true then the cache is never used during this operation (when reading)</param>
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <param name ="UniqueIdentifier">The unique identifier of the row in the db</param> 
    /// <returns>an CommunicationEnvelope or null</returns>
    public virtual CommunicationEnvelope GetByUniqueIdentifier(string UniqueIdentifier,
                                                               System.Nullable<bool> GetAuditFields, bool ignoreCaches)
    {
        CommunicationEnvelope result;

        RepositoryParameterCollection dbParameters = new RepositoryParameterCollection();

        dbParameters.AddInParameter("UniqueIdentifier", DbType.String, base.GetDbValue(UniqueIdentifier));

        if (GetAuditFields.HasValue && GetAuditFields.Value)
        {
            result = this.GetCustom(dbParameters, "[dbo].[CommunicationEnvelopeGetByUniqueIdentifier]", ignoreCaches
                                    , true);
        }
        else
        {
            result = this.GetCustom(dbParameters,
                "[dbo].[CommunicationEnvelopeGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
        }
        return result;
    }

    /// <summary> 
    /// Returns all CommunicationEnvelope 
    /// </summary> 
    /// <returns>a generic list of instances of the class CommunicationEnvelope or null</returns> 
    public virtual EntityList<CommunicationEnvelope> Export(string ContentFilename, System.DateTime StartDate,
                                                           System.DateTime EndDate)
    {
        return this.Export(ContentFilename, StartDate, EndDate, default(System.Nullable<bool>), false);
    }

    /// <summary> 
    /// Returns all CommunicationEnvelope 
    /// </summary> 
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <returns>a generic list of instances of the class CommunicationEnvelope or null</returns> 
    public virtual EntityList<CommunicationEnvelope> Export(string ContentFilename, System.DateTime StartDate,
                                                           System.DateTime EndDate, System.Nullable<bool> GetAuditFields)
    {
        return this.Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
    }

    /// <summary> 
    /// Returns all CommunicationEnvelope 
    /// </summary> 
    /// <param name ="ignoreCaches">If true then the cache is never used during this operation (when reading)</param>
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <returns>a generic list of instances of the class CommunicationEnvelope or null</returns>
    public virtual EntityList<CommunicationEnvelope> Export(string ContentFilename, System.DateTime StartDate
                                                        , System.DateTime EndDate, System.Nullable<bool> GetAuditFields 
                                                        , bool ignoreCaches)
    {
        EntityList<CommunicationEnvelope> result;

        RepositoryParameterCollection dbParameters = new RepositoryParameterCollection();

        dbParameters.AddInParameter("ContentFilename", DbType.String, base.GetDbValue(ContentFilename));
        dbParameters.AddInParameter("StartDate", DbType.DateTime2, base.GetDbValue(StartDate));
        dbParameters.AddInParameter("EndDate", DbType.DateTime2, base.GetDbValue(EndDate));

        result = base.GetCustomList(dbParameters, "[dbo].[CommunicationEnvelopeExport]", ignoreCaches
                                        , GetAuditFields.HasValue ? GetAuditFields.Value : false, default(System.Nullable<int>));

        return result;
    }
}

/// <summary> 
/// Data Access Object for CommunicationEnvelope 
/// </summary> 
/// <remarks> 
/// <para>This class was automatically generated and CANNOT be changed</para>
/// to add custom methods use the "CommunicationEnvelopeRepository" class by inheriting from this class
/// </remarks> 
/// <revision> 
/// Revision History Created: 14-May-2021 18:06:19 
/// </revision> 
public class CommunicationEnvelopeRepository : CommunicationEnvelopeRepositoryGenerated
{
    /// <summary> 
    /// Constructor for this repository 
    /// </summary> 
    /// <param name ="databaseName">The database on wich this repository works</param>
    public CommunicationEnvelopeRepository(string databaseName) : 
            base(databaseName)
    {
    }
}
}
