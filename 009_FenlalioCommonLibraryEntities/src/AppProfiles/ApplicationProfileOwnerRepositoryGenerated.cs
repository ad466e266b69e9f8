using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
 [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
 public abstract class ApplicationProfileOwnerRepositoryGenerated : EntityRepository<ApplicationProfileOwner>
 {
  public const string PROC_INSERT = "dbo.ApplicationProfileOwnerInsert";
  public const string PROC_UPDATE = "dbo.ApplicationProfileOwnerUpdate";
  public const string PROC_DELETE = "dbo.ApplicationProfileOwnerDelete";

  public ApplicationProfileOwnerRepositoryGenerated(string databaseName) : base(databaseName) {}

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
   var list = new List<string>();

   return list;
  }

  private void AddCommonParameters(DbCommand command, ApplicationProfileOwner entity, int mode)
  {

   if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
   Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
   Database.AddInParameter(command, "OwnerCode", DbType.String, GetDbValue(entity.OwnerCode));
   Database.AddInParameter(command, "OwnerType", DbType.Int32, GetDbValue(entity.OwnerType));
   Database.AddInParameter(command, "IsCustomized", DbType.Boolean, GetDbValue(entity.IsCustomized));
   Database.AddInParameter(command, "ApplicationUserProfileOwners", DbType.Int64, GetDbValue(entity.ApplicationUserProfileOwnersId));
   Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
  }

  protected override void AddInsertParameters(DbCommand command, ApplicationProfileOwner entity)
  {
   AddCommonParameters(command, entity, 1);
  }

  protected override void AddUpdateParameters(DbCommand command, ApplicationProfileOwner entity)
  {
   AddCommonParameters(command, entity, 2);
  }

  protected override void AddDeleteParameters(DbCommand command, ApplicationProfileOwner entity)
  {
   Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
  }

  protected override void OnBeforeInsert(ApplicationProfileOwner entity)
  {
  }

  protected override void OnBeforeUpdate(ApplicationProfileOwner entity)
  {
  }

  protected override void InsertChildren(ApplicationProfileOwner entity)
  {
  }

  public override void UpdateChildrenReference(ApplicationProfileOwner entity)
  {
   base.UpdateChildrenReference(entity);
  }

  protected override void UpdateChildren(ApplicationProfileOwner entity)
  {
  }

  protected override void DeleteChildren(ApplicationProfileOwner entity)
  {
  }

  protected override InsertTable<ApplicationProfileOwner> CreateInsertTable()
  {
   return new ApplicationProfileOwnerInsertTable();
  }

  protected override UpdateTable<ApplicationProfileOwner> CreateUpdateTable()
  {
   return new ApplicationProfileOwnerUpdateTable();
  }

  protected override string GetCUDProcedureName()
  {
   return "[dbo].[ApplicationProfileOwnerBulkCUD]";
  }

  public virtual EntityList<ApplicationProfileOwner> DeleteApplicationProfileOnwerByAppId(EntityIdListDataRecord AppIds, String OwnerCode)
  {
   return DeleteApplicationProfileOnwerByAppId(AppIds, OwnerCode, null, false);
  }

  public virtual EntityList<ApplicationProfileOwner> DeleteApplicationProfileOnwerByAppId(EntityIdListDataRecord AppIds, String OwnerCode, Boolean? GetAuditFields)
  {
   return DeleteApplicationProfileOnwerByAppId(AppIds, OwnerCode, GetAuditFields, false);
  }

  public virtual EntityList<ApplicationProfileOwner> DeleteApplicationProfileOnwerByAppId(EntityIdListDataRecord AppIds, String OwnerCode, Boolean? GetAuditFields, bool ignoreCaches)
  {
   EntityList<ApplicationProfileOwner> ret;

   var parameters = new RepositoryParameterCollection();
   parameters.AddInParameter("AppIds", DbType.Object, GetDbValue(AppIds)); if (AppIds == null) parameters.Last().Value = null;
   parameters.AddInParameter("OwnerCode", DbType.String, GetDbValue(OwnerCode));

   ret = GetCustomList(parameters, "[dbo].[ApplicationProfileOwnerDeleteApplicationProfileOnwerByAppId]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
   return ret;
  }

  public override ApplicationProfileOwner GetById(long Id)
  {
   return GetById(Id, null, false);
  }

  public override ApplicationProfileOwner GetById(long Id, Boolean? GetAuditFields)
  {
   return GetById(Id, GetAuditFields, false);
  }

  public override ApplicationProfileOwner GetById(long Id, Boolean? GetAuditFields, bool ignoreCaches)
  {
   ApplicationProfileOwner ret;

   var parameters = new RepositoryParameterCollection();
   parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
   if (GetAuditFields.HasValue && GetAuditFields.Value)
   {
    ret = GetCustom(parameters, "[dbo].[ApplicationProfileOwnerGetById]", ignoreCaches, true);
   }
   else
   {
    ret = GetCustom(parameters, "[dbo].[ApplicationProfileOwnerGetByIdWithoutAuditFields]", ignoreCaches, false);
   }
   return ret;
  }

  public virtual EntityList<ApplicationProfileOwner> ByApplicationUserProfileOwners(long ApplicationUserProfileId)
  {
   return ByApplicationUserProfileOwners(ApplicationUserProfileId, null, false);
  }

  public virtual EntityList<ApplicationProfileOwner> ByApplicationUserProfileOwners(long ApplicationUserProfileId, Boolean? GetAuditFields)
  {
   return ByApplicationUserProfileOwners(ApplicationUserProfileId, GetAuditFields, false);
  }

  public virtual EntityList<ApplicationProfileOwner> ByApplicationUserProfileOwners(long ApplicationUserProfileId, Boolean? GetAuditFields, bool ignoreCaches)
  {
   EntityList<ApplicationProfileOwner> ret;

   var parameters = new RepositoryParameterCollection();
   parameters.AddInParameter("ApplicationUserProfileId", DbType.Int64, GetDbValue(ApplicationUserProfileId));
   if (GetAuditFields.HasValue && GetAuditFields.Value)
   {
    ret = GetCustomList(parameters, "[dbo].[ApplicationProfileOwnerByApplicationUserProfileOwners]", ignoreCaches, true);
   }
   else
   {
    ret = GetCustomList(parameters, "[dbo].[ApplicationProfileOwnerByApplicationUserProfileOwnersWithoutAuditFields]", ignoreCaches, false);
   }
   return ret;
  }

  public virtual EntityList<ApplicationProfileOwner> GetAll()
  {
   return GetAll(null, false);
  }

  public virtual EntityList<ApplicationProfileOwner> GetAll(Boolean? GetAuditFields)
  {
   return GetAll(GetAuditFields, false);
  }

  public virtual EntityList<ApplicationProfileOwner> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
  {
   EntityList<ApplicationProfileOwner> ret;
   if (GetAuditFields.HasValue && GetAuditFields.Value)
   {
    ret = GetCustomList("[dbo].[ApplicationProfileOwnerGetAll]", ignoreCaches, true);
   }
   else
   {
    ret = GetCustomList("[dbo].[ApplicationProfileOwnerGetAllWithoutAuditFields]", ignoreCaches, false);
   }
   return ret;
  }

  public virtual EntityList<ApplicationProfileOwner> BulkLoad(EntityIdListDataRecord ApplicationProfileOwnerIds, long? StartIdx, long? EndIdx)
  {
   return BulkLoad(ApplicationProfileOwnerIds, StartIdx, EndIdx, null, false);
  }

  public virtual EntityList<ApplicationProfileOwner> BulkLoad(EntityIdListDataRecord ApplicationProfileOwnerIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields)
  {
   return BulkLoad(ApplicationProfileOwnerIds, StartIdx, EndIdx, GetAuditFields, false);
  }

  public virtual EntityList<ApplicationProfileOwner> BulkLoad(EntityIdListDataRecord ApplicationProfileOwnerIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
  {
   EntityList<ApplicationProfileOwner> ret;

   var parameters = new RepositoryParameterCollection();
   parameters.AddInParameter("ApplicationProfileOwnerIds", DbType.Object, GetDbValue(ApplicationProfileOwnerIds)); if (ApplicationProfileOwnerIds == null) parameters.Last().Value = null;
   parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
   parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
   if (GetAuditFields.HasValue && GetAuditFields.Value)
   {
    ret = GetCustomList(parameters, "[dbo].[ApplicationProfileOwnerBulkLoad]", ignoreCaches, true);
   }
   else
   {
    ret = GetCustomList(parameters, "[dbo].[ApplicationProfileOwnerBulkLoadWithoutAuditFields]", ignoreCaches, false);
   }
   return ret;
  }
 }
}
