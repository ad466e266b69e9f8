using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Dynamic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Entities;

namespace Fenlalio.Receiver.Entities.Documents
{
/// <summary>
/// DocumentRoleRepositoryGenerated Database Repository Procedure Creator 
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class DocumentRoleRepositoryGenerated : EntityRepository<DocumentRole> 
{
  public const string PROC_INSERT = "dbo.DocumentRoleInsert";
  public const string PROC_UPDATE = "dbo.DocumentRoleUpdate";
  public const string PROC_DELETE = "dbo.DocumentRoleDelete";
  public DocumentRoleRepositoryGenerated(string databaseName)
    : base(databaseName)
  {
  }

  protected override string InsertProc { get { return PROC_INSERT; } }
  protected override string UpdateProc { get { return PROC_UPDATE; } }
  protected override string DeleteProc { get { return PROC_DELETE; } }

    public override List<string> getObjectNamesWhichHaveReferences2me()
    {
    List<string> returnList= new List<string>();


    return returnList;
    }
  private void AddCommonParameters(DbCommand command, DocumentRole entity, int mode)
  {
    if (mode == 2)
      Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
      Database.AddInParameter(command, "DocName", DbType.String, GetDbValue(entity.DocName));
      Database.AddInParameter(command, "DocId", DbType.String, GetDbValue(entity.DocId));
      Database.AddInParameter(command, "IsEncrypted", DbType.Boolean, GetDbValue(entity.IsEncrypted));
      Database.AddInParameter(command, "Role", DbType.String, GetDbValue(entity.Role));
      Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
  }

  protected override void AddInsertParameters(DbCommand command, DocumentRole entity)
  {
    AddCommonParameters(command, entity, 1);
  }

  protected override void AddUpdateParameters(DbCommand command, DocumentRole entity)
  {
    AddCommonParameters(command, entity, 2);
  }

  protected override void AddDeleteParameters(DbCommand command, DocumentRole entity)
  {
    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
  }

  protected override void OnBeforeInsert(DocumentRole entity)
  {
    // insert
  }

  protected override void OnBeforeUpdate(DocumentRole entity)
  {
    // update
  }

  protected override void InsertChildren(DocumentRole entity)
  {
    if (entity.SignatureListFilled) { DocumentSignatureGenerated.Repository.Save(entity.SignatureList); }
  }
  
  public override void UpdateChildrenReference(DocumentRole entity)
  {
    base.UpdateChildrenReference(entity);
  }
  
  protected override void UpdateChildren(DocumentRole entity)
  {
    if (entity.SignatureListFilled || entity.SignatureListRemovedIdsFilled) DocumentSignatureGenerated.Repository.Save(entity.SignatureList);
  }

  protected override void DeleteChildren(DocumentRole entity)
  {
    if (entity != null && entity.SignatureList != null && entity.SignatureList.Count > 0)
    {
          entity.SignatureList.Clear();
          DocumentSignatureGenerated.Repository.Save(entity.SignatureList);
    }
  }
    protected override InsertTable<DocumentRole> CreateInsertTable()
    {
        return new DocumentRoleInsertTable();
    }

    protected override UpdateTable<DocumentRole> CreateUpdateTable()
    {
        return new DocumentRoleUpdateTable();
    }

    protected override string GetCUDProcedureName()
    {
        return "[dbo].[DocumentRoleBulkCUD]";
    }
    
    public override DocumentRole GetById(long Id)
    {
        return GetById(Id, null, false);
    }
    public override DocumentRole GetById(long Id, bool? GetAuditFields)
    {
        return GetById(Id, GetAuditFields, false);
    }

    public override DocumentRole GetById(
        long Id, bool? GetAuditFields, bool ignoreCaches)

    {
        DocumentRole returnEntity;
        RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();        
        parameterCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
        if ((GetAuditFields.HasValue && GetAuditFields.Value))
        {
             returnEntity = GetCustom(parameterCollection, "[dbo].[DocumentRoleGetById]", ignoreCaches, true);
        }
        else
        {
           returnEntity = GetCustom(parameterCollection, "[dbo].[DocumentRoleGetByIdWithoutAuditFields]", ignoreCaches, false);
        }
        return returnEntity;
    }

    public virtual EntityList<DocumentRole> GetAll()
    {
        return GetAll(null, false);
    }
    public virtual EntityList<DocumentRole> GetAll(bool? GetAuditFields)
    {
        return GetAll(GetAuditFields, false);
    }


    public virtual EntityList<DocumentRole> GetAll(
        bool? GetAuditFields, bool ignoreCaches)
    {
        EntityList<DocumentRole> returnList;

        if ((GetAuditFields.HasValue && GetAuditFields.Value))
        {
            returnList = GetCustomList("[dbo].[DocumentRoleGetAll]", ignoreCaches, true);
        }
        else
        {
           returnList = GetCustomList("[dbo].[DocumentRoleGetAllWithoutAuditFields]", ignoreCaches, false);
        }
        return returnList;
    }

    public virtual EntityList<DocumentRole> BulkLoad(
        EntityIdListDataRecord DocumentRoleIds, long? StartIdx, long? EndIdx)
    {
        return BulkLoad(DocumentRoleIds, StartIdx, EndIdx, null, false);
    }
    public virtual EntityList<DocumentRole> BulkLoad(
        EntityIdListDataRecord DocumentRoleIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
    {
        return BulkLoad(DocumentRoleIds, StartIdx, EndIdx, GetAuditFields, false);
    }


    public virtual EntityList<DocumentRole> BulkLoad(
        EntityIdListDataRecord DocumentRoleIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
    {
        EntityList<DocumentRole> returnList;
        RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();        
        parameterCollection.AddInParameter("DocumentRoleIds", DbType.Object, GetDbValue(DocumentRoleIds));
        if (DocumentRoleIds == null) parameterCollection.Last().Value = null;
        parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue? StartIdx: 1)));
        parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue? EndIdx: Int64.MaxValue)));
        if ((GetAuditFields.HasValue && GetAuditFields.Value))
        {
              returnList = GetCustomList(parameterCollection, "[dbo].[DocumentRoleBulkLoad]", ignoreCaches, true, null);
        }
        else
        {
           returnList = GetCustomList(parameterCollection, "[dbo].[DocumentRoleBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
        }
        return returnList;
    }
}
}
