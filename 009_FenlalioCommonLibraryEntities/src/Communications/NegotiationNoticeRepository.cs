using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;
namespace Fenlalio.CommonLibrary.Entities.Communications
{
  [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  public abstract partial class NegotiationNoticeRepositoryGenerated : EntityRepository<NegotiationNotice>
  {
    public const string PROC_INSERT = @"dbo.NegotiationNoticeInsert";
    public const string PROC_UPDATE = @"dbo.NegotiationNoticeUpdate";
    public const string PROC_DELETE = @"dbo.NegotiationNoticeDelete";

    public NegotiationNoticeRepositoryGenerated(string databaseName)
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

    private void AddCommonParameters(DbCommand command, NegotiationNotice entity, int mode)
    {
    }

    protected override void AddInsertParameters(DbCommand command, NegotiationNotice entity)
    {
      AddCommonParameters(command, entity, 1);
    }

    protected override void AddUpdateParameters(DbCommand command, NegotiationNotice entity)
    {
      AddCommonParameters(command, entity, 2);
    }

    public override NegotiationNotice GetById(long Id)
    {
      return GetById(Id, null, false);
    }

    public override NegotiationNotice GetById(long Id, bool? GetAuditFields)
    {
      return GetById(Id, GetAuditFields, false);
    }

    public override NegotiationNotice GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
    {
      var parameters = new RepositoryParameterCollection();
      parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
      if (GetAuditFields.HasValue && GetAuditFields.Value)
        return GetCustom(parameters, "[dbo].[NegotiationNoticeGetById]", ignoreCaches);
      else
        return GetCustom(parameters, "[dbo].[NegotiationNoticeGetByIdWithoutAuditFields]", ignoreCaches);
    }

    public virtual EntityList<NegotiationNotice> GetAll()
    {
      return GetAll(null);
    }

    public virtual EntityList<NegotiationNotice> GetAll(bool? GetAuditFields)
    {
      return GetAll(GetAuditFields, false);
    }

    public virtual EntityList<NegotiationNotice> GetAll(bool? GetAuditFields, bool ignoreCaches)
    {
      if (GetAuditFields.HasValue && GetAuditFields.Value)
        return GetCustomList("[dbo].[NegotiationNoticeGetAll]", ignoreCaches, true);
      else
        return GetCustomList("[dbo].[NegotiationNoticeGetAllWithoutAuditFields]", ignoreCaches, false);
    }
  }

  ///<summary>
  /// General purpose repository class for table "NegotiationNotice".
  ///</summary>
  public class NegotiationNoticeRepository : NegotiationNoticeRepositoryGenerated
  {
    ///<summary>
    ///</summary>
    ///<param name="databaseName">logical name of the database on which this repository operates. This database must be defined in DAAB's web.config/app.config settings file. </param>
    public NegotiationNoticeRepository(string databaseName)
      : base(databaseName)
    {
    }
  }
}
