using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary;
using System.Data.Common;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  /// <summary>
  /// Provides common database interaction methods + utilities for mail message
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  public abstract class MailMessageRepositoryGenerated : EntityRepository<MailMessage>
  {
    /// <summary>
    /// Stored Procedure name constant for inserting new object in db
    /// </summary>
    public const string PROC_INSERT = "dbo.MailMessageInsert";
    /// <summary>
    /// Stored Procedure name constant for updating object in db
    /// </summary>
    public const string PROC_UPDATE = "dbo.MailMessageUpdate";
    /// <summary>
    /// Stored Procedure name constant for deleting object in db
    /// </summary>
    public const string PROC_DELETE = "dbo.MailMessageDelete";

    public MailMessageRepositoryGenerated(string databaseName) : base(databaseName) { }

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

    /// <summary>
    /// Returns a list of object names which have reference to the current type of objects.
    /// </summary>
    public override List<string> getObjectNamesWhichHaveReferences2me()
    {
      List<string> objectNamesWhichHaveReferences2MeList = new List<string>();

      return objectNamesWhichHaveReferences2MeList; 
    }

    #region Database interaction

    private void AddCommonParameters(DbCommand command, MailMessage entity, int mode)
    {
      if (mode == 2)
      {
        Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
      }

      Database.AddInParameter(command, "Subject", DbType.String, GetDbValue(entity.Subject));
      Database.AddInParameter(command, "Body", DbType.String, GetDbValue(entity.Body));
      Database.AddInParameter(command, "SignedMessage", DbType.Boolean, GetDbValue(entity.SignedMessage));
      Database.AddInParameter(command, "AddDispositionNotification", DbType.Boolean, GetDbValue(entity.AddDispositionNotification));
      Database.AddInParameter(command, "Priority", DbType.Int32, GetDbValue(entity.Priority));
      Database.AddInParameter(command, "SignatureCertificateThumbprint", DbType.String, GetDbValue(entity.SignatureCertificateThumbprint));
      Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
    }

    /// <summary>
    ///  Adds the additional, non-standard parameters of object
    /// </summary>
    protected override void AddInsertParameters(DbCommand command, MailMessage entity)
    {
      AddCommonParameters(command, entity, 1);
    }

    /// <summary>
    ///  Adds the additional, non-standard parameters of object
    /// </summary>
    protected override void AddUpdateParameters(DbCommand command, MailMessage entity)
    {
      AddCommonParameters(command, entity, 2);
    }

    /// <summary>
    ///  Adds the key parameter of the object to delete
    /// </summary>
    protected override void AddDeleteParameters(DbCommand command, MailMessage entity)
    {
      Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
    }

    /// <summary>
    /// Method is fired before object inserting in database. Do the data preparation here if something changes during insert.
    /// </summary>
    /// <param name="entity">MailMessage entity</param>
    protected override void OnBeforeInsert(MailMessage entity)
    {
    }


    /// <summary>
    /// Method is fired before object updating in database. Do the data preparation here if something changes during updating.
    /// </summary>
    /// <param name="entity">MailMessage entity</param>
    protected override void OnBeforeUpdate(MailMessage entity)
    {
    }

    /// <summary>
    /// Inserts the children of an MailMessage entity (called after the insertion of the parent is completed)
    /// </summary>
    /// <param name="entity">The MailMessage entity containing the children to insert</param>
    protected override void InsertChildren(MailMessage entity)
    {
      if (entity.ReceiversFilled)
        MailContactGenerated.Repository.Save(entity.Receivers);

      if (entity.SenderFilled)
        entity.Sender.Persist();

      if (entity.AttachmentsFilled)
        MailAttachmentGenerated.Repository.Save(entity.Attachments);
    }

    /// <summary>
    /// Updates the references of the entity (usually children) to point to their correct parent after 
    /// a insert operation where the entity's children where saved BEFORE the entity parent itself.
    /// </summary>
    /// <param name="entity">The entity</param>
    public override void UpdateChildrenReference(MailMessage entity)
    {
      base.UpdateChildrenReference(entity);

      if (entity.ReceiversFilled)
      {
        foreach(MailContact child in entity.Receivers)
        {
          child.MailMessageReceiversId = entity.Id;
        }
      }

      if (entity.SenderFilled)
      {
        entity.Sender.MailMessageSenderId = entity.Id;
      }

      if (entity.AttachmentsFilled)
      {
        foreach(MailAttachment child in entity.Attachments)
        {
          child.MailMessageAttachmentsId = entity.Id;
        }
      }
    }

    /// <summary>
    /// Performs the update or insert of the MailMessage's child objects
    /// </summary>
    /// <param name="entity">The MailMessage entity containing the children</param>
    protected override void UpdateChildren(MailMessage entity)
    {
      if (entity.ReceiversFilled || entity.ReceiversRemovedIdsFilled)
        MailContactGenerated.Repository.Save(entity.Receivers);

      if (entity.SenderFilled)
        entity.Sender.Persist();

      if (entity.AttachmentsFilled || entity.AttachmentsRemovedIdsFilled)
        MailAttachmentGenerated.Repository.Save(entity.Attachments);
    }

    /// <summary>
    /// Deletes the children of an MailMessage entity (including nested children)
    /// </summary>
    /// <param name="entity">The MailMessage entity containing the children</param>
    protected override void DeleteChildren(MailMessage entity)
    {
      if (entity != null && entity.Receivers != null && entity.Receivers.Count > 0)
      {
        entity.Receivers.Clear();
        MailContactGenerated.Repository.Save(entity.Receivers);
      }
      if (entity.Sender != null)
      {
        entity.Sender.Delete();
      }
      if (entity != null && entity.Attachments != null && entity.Attachments.Count > 0)
      {
        entity.Attachments.Clear();
        MailAttachmentGenerated.Repository.Save(entity.Attachments);
      }
    }
    #endregion

    #region Batch processing

    /// <summary>
    /// Creates and returns a new object instance of MailMessageInsertTable.<br/>
    /// </summary>
    /// <returns>Returns an instance of MailMessageInsertTable(Generic InsertTable List) that is able to contain multiple MailMessage database records</returns>
    protected override InsertTable<MailMessage> CreateInsertTable()
    {
        return new MailMessageInsertTable();
    }

    /// <summary>
    /// Creates and returns a new object instance of MailMessageUpdateTable.<br/>
    /// </summary>
    /// <returns>Returns an instance of MailMessageUpdateTable(Generic UpdateTable List) that is able to contain multiple MailMessage database records</returns>
    protected override UpdateTable<MailMessage> CreateUpdateTable()
    {
        return new MailMessageUpdateTable();
    }

    /// <summary>
    /// Gets the stored procedure accepting the input from the InsertTable and executing multiple inserts
    /// </summary>
    protected override string GetCUDProcedureName()
    {
        return "[dbo].[MailMessageBulkCUD]";
    }

    #endregion

    #region GetById
    /// <summary>
    /// Gets an MailMessage instance (ifnot exists returns a null reference) defined by its keys
    /// </summary>
    /// <param name="Id">Parameter</param>
    public override MailMessage GetById(Int64 Id)
    {
      return GetById(Id, null, false);
    }

    /// <summary>
    /// Gets an MailMessage instance (ifnot exists returns a null reference) defined by its keys
    /// </summary>
    /// <param name="Id">Parameter</param>
    public override MailMessage GetById(Int64 Id, bool? GetAuditFields)
    {
      return GetById(Id, GetAuditFields, false);
    }

    /// <summary>
    /// Gets an MailMessage instance (ifnot exists returns a null reference) defined by its keys
    /// </summary>
    /// <param name="Id">Parameter</param>
    public override MailMessage GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
    {
      MailMessage ret;
      RepositoryParameterCollection parameters = new RepositoryParameterCollection();
      parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

      if (GetAuditFields != null && GetAuditFields.Value)
      {
        ret = GetCustom(parameters, "[dbo].[MailMessageGetById]", ignoreCaches, true);
      }
      else
      {
        ret = GetCustom(parameters, "[dbo].[MailMessageGetByIdWithoutAuditFields]", ignoreCaches, false);
      }
      return ret;
    }

    #endregion

    #region List Getters
    /// <summary>
    /// Gets an MailMessage list of all instances
    /// </summary>
    public virtual EntityList<MailMessage> GetAll()
    {
      return GetAll(null, false);
    }

    /// <summary>
    /// Gets an MailMessage list of all instances
    /// </summary>
    public virtual EntityList<MailMessage> GetAll(bool? GetAuditFields)
    {
      return GetAll(GetAuditFields, false);
    }

    /// <summary>
    /// Gets an MailMessage list of all instances
    /// </summary>
    public virtual EntityList<MailMessage> GetAll(bool? GetAuditFields, bool ignoreCaches)
    {
      EntityList<MailMessage> ret;
      if (GetAuditFields != null && GetAuditFields.Value)
      {
        ret = GetCustomList("[dbo].[MailMessageGetAll]", ignoreCaches, true);
      }
      else
      {
        ret = GetCustomList("[dbo].[MailMessageGetAllWithoutAuditFields]", ignoreCaches, false);
      }
      return ret;
    }

    /// <summary>
    /// Gets a range of MailMessage instances defined by a list of ids
    /// </summary>
    public virtual EntityList<MailMessage> BulkLoad(EntityIdListDataRecord MailMessageIds, Int64? StartIdx, Int64? EndIdx)
    {
      return BulkLoad(MailMessageIds, StartIdx, EndIdx, null, false);
    }

    /// <summary>
    /// Gets a range of MailMessage instances defined by a list of ids
    /// </summary>
    public virtual EntityList<MailMessage> BulkLoad(EntityIdListDataRecord MailMessageIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
    {
      return BulkLoad(MailMessageIds, StartIdx, EndIdx, GetAuditFields, false);
    }

    /// <summary>
    /// Gets a range of MailMessage instances defined by a list of ids
    /// </summary>
    public virtual EntityList<MailMessage> BulkLoad(EntityIdListDataRecord MailMessageIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches)
    {
      EntityList<MailMessage> ret;
      RepositoryParameterCollection parameters = new RepositoryParameterCollection();
      parameters.AddInParameter("MailMessageIds", DbType.Object, GetDbValue(MailMessageIds));
      if (MailMessageIds == null)
      {
        parameters.Last().Value = null;
      }
      parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
      parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
      if (GetAuditFields != null && GetAuditFields.Value)
      {
        ret = GetCustomList(parameters, "[dbo].[MailMessageBulkLoad]", ignoreCaches, true, null);
      }
      else
      {
        ret = GetCustomList(parameters, "[dbo].[MailMessageBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
      }
      return ret;
    }

    #endregion
  }
}
