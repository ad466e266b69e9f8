using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  public abstract partial class NoticeCompanyRepositoryGenerated : EntityRepository<NoticeCompany>
  {
    public const string PROC_INSERT = @"dbo.NoticeCompanyInsert";

    public const string PROC_UPDATE = @"dbo.NoticeCompanyUpdate";

    public const string PROC_DELETE = @"dbo.NoticeCompanyDelete";

    public NoticeCompanyRepositoryGenerated(string databaseName)
      : base(databaseName)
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

    #region Parameter methods...
    private void AddCommonParameters(DbCommand command, NoticeCompany entity, int mode)
    {
    }

    protected override void AddInsertParameters(DbCommand command, NoticeCompany entity)
    {
      AddCommonParameters(command, entity, 1);
    }

    protected override void AddUpdateParameters(DbCommand command, NoticeCompany entity)
    {
      AddCommonParameters(command, entity, 2);
    }
    #endregion

    #region Find/retrieve methods...

    public override NoticeCompany GetById(long Id)
    {
      return GetById(Id, null, false);
    }

    public override NoticeCompany GetById(long Id, bool? GetAuditFields)
    {
      return GetById(Id, GetAuditFields, false);
    }

    public override NoticeCompany GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
    {
      var parameters = new RepositoryParameterCollection();
      parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
      if (GetAuditFields.HasValue && GetAuditFields.Value)
        return GetCustom(parameters, "[dbo].[NoticeCompanyGetById]", ignoreCaches);
      else
        return GetCustom(parameters, "[dbo].[NoticeCompanyGetByIdWithoutAuditFields]", ignoreCaches);
    }

    public virtual EntityList<NoticeCompany> GetAll()
    {
      return GetAll(null);
    }

    public virtual EntityList<NoticeCompany> GetAll(bool? GetAuditFields)
    {
      return GetAll(GetAuditFields, false);
    }

    public virtual EntityList<NoticeCompany> GetAll(bool? GetAuditFields, bool ignoreCaches)
    {
      if (GetAuditFields.HasValue && GetAuditFields.Value)
        return GetCustomList("[dbo].[NoticeCompanyGetAll]", ignoreCaches, true);
      else
        return GetCustomList("[dbo].[NoticeCompanyGetAllWithoutAuditFields]", ignoreCaches, false);
    }
    #endregion
  }

  /// <summary>
  /// General purpose repository class for table "NoticeCompany".
  ///</summary>
  public class NoticeCompanyRepository : NoticeCompanyRepositoryGenerated
  {
    /// <summary>
    /// 
    /// </summary>
    /// <param name="databaseName">logical name of the database on which this repository operates. This database must be defined in DAAB's web.config/app.config settings file. </param>
    public NoticeCompanyRepository(string databaseName)
      : base(databaseName)
    {
    }
  }
}
