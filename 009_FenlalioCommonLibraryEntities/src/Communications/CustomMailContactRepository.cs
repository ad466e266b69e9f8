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
/// <para>Data Access Object for Mail Contacts</para>
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class CustomMailContactRepositoryGenerated : EntityRepository<CustomMailContact>
{
    public const string PROC_INSERT = "dbo.CustomMailContactInsert";

    public const string PROC_UPDATE = "dbo.CustomMailContactUpdate";

    public const string PROC_DELETE = "dbo.CustomMailContactDelete";

    /// <summary> 
    /// Constructor for this repository 
    /// </summary> 
    /// <param name ="databaseName">The database on wich this repository works</param> 
    public CustomMailContactRepositoryGenerated(string databaseName) : 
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

    private void AddCommonParameters(DbCommand command, CustomMailContact entity, int mode)
    {
    }

    protected override void AddInsertParameters(DbCommand command, CustomMailContact entity)
    {
        this.AddCommonParameters(command, entity, 1);
    }

    protected override void AddUpdateParameters(DbCommand command, CustomMailContact entity)
    {
        this.AddCommonParameters(command, entity, 2);
    }

    /// <summary> 
    /// Returns a CustomMailContact by its Id 
    /// </summary> 
    /// <param name ="Id">The identifier of the row in the db</param> 
    /// <returns>an CustomMailContact or null</returns> 
    public override CustomMailContact GetById(long Id)
    {
        return this.GetById(Id, default(System.Nullable<bool>), false);
    }

    /// <summary> 
    /// Returns a CustomMailContact by its Id 
    /// </summary> 
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <param name ="Id">The identifier of the row in the db</param> 
    /// <returns>an CustomMailContact or null</returns> 
    public override CustomMailContact GetById(long Id, System.Nullable<bool> GetAuditFields)
    {
        return this.GetById(Id, GetAuditFields, false);
    }

    /// <summary> 
    /// Returns a CustomMailContact by its Id 
    /// </summary> 
    /// <param name ="ignoreCaches">If true then the cache is never used during this operation (when reading)</param>
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <param name ="Id">The identifier of the row in the db</param> 
    /// <returns>an CustomMailContact or null</returns>
    public override CustomMailContact GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
    {
        CustomMailContact result;

        RepositoryParameterCollection dbParameters = new RepositoryParameterCollection();

        dbParameters.AddInParameter("Id", DbType.Int64, base.GetDbValue(Id));

        if (GetAuditFields.HasValue && GetAuditFields.Value)
        {
            result = this.GetCustom(dbParameters, "[dbo].[CustomMailContactGetById]", ignoreCaches, true);
        }
        else
        {
            result = this.GetCustom(dbParameters, "[dbo].[CustomMailContactGetByIdWithoutAuditFields]", ignoreCaches, false);
        }
        return result;
    }

    /// <summary> 
    /// Returns all CustomMailContact 
    /// </summary> 
    /// <returns>a generic list of instances of the class CustomMailContact or null</returns> 
    public virtual EntityList<CustomMailContact> GetAll()
    {
        return this.GetAll(default(System.Nullable<bool>), false);
    }

    /// <summary> 
    /// Returns all CustomMailContact 
    /// </summary> 
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <returns>a generic list of instances of the class CustomMailContact or null</returns> 
    public virtual EntityList<CustomMailContact> GetAll(System.Nullable<bool> GetAuditFields)
    {
        return this.GetAll(GetAuditFields, false);
    }

    /// <summary> 
    /// Returns all CustomMailContact 
    /// </summary> 
    /// <param name ="ignoreCaches">If true then the cache is never used during this operation (when reading)</param>
    /// <param name ="GetAuditFields">If true the method also retrieves audit fields - Optional</param>
    /// <returns>a generic list of instances of the class CustomMailContact or null</returns>
    public virtual EntityList<CustomMailContact> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches)
    {
        EntityList<CustomMailContact> result;

        if (GetAuditFields.HasValue && GetAuditFields.Value)
        {
            result = base.GetCustomList("[dbo].[CustomMailContactGetAll]", ignoreCaches, true);
        }
        else
        {
            result = base.GetCustomList("[dbo].[CustomMailContactGetAllWithoutAuditFields]", ignoreCaches, false);
        }
        return result;
    }
}

/// <summary> 
/// Data Access Object for CustomMailContact 
/// </summary> 
/// <remarks> 
/// <para>This class was automatically generated and CANNOT be changed</para>
/// to add custom methods use the "CustomMailContactRepository" class by inheriting from this class
/// </remarks> 
/// <revision> 
/// Revision History Created: 18-May-2016 08:39:01 
/// </revision> 
public class CustomMailContactRepository : CustomMailContactRepositoryGenerated
{
    /// <summary> 
    /// Constructor for this repository 
    /// </summary> 
    /// <param name ="databaseName">The database on wich this repository works</param>
    public CustomMailContactRepository(string databaseName) : 
            base(databaseName)
    {
    }
}
}
