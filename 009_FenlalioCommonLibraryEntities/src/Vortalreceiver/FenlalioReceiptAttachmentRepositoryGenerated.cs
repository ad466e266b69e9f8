using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Exceptions;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FenlalioReceiptAttachmentRepositoryGenerated : EntityRepository<FenlalioReceiptAttachment>
    {
        public FenlalioReceiptAttachmentRepositoryGenerated(string databaseName)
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

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> ret = new List<string>();
            return ret;
        }

        public const string PROC_INSERT = "dbo.FenlalioReceiptAttachmentInsert";
        public const string PROC_UPDATE = "dbo.FenlalioReceiptAttachmentUpdate";
        public const string PROC_DELETE = "dbo.FenlalioReceiptAttachmentDelete";

        private void AddCommonParameters(DbCommand command, FenlalioReceiptAttachment entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "AttachmentType", DbType.Int32, GetDbValue(entity.AttachmentType));
            Database.AddInParameter(command, "ItemUniqueIdentifier", DbType.String, GetDbValue(entity.ItemUniqueIdentifier));
            Database.AddInParameter(command, "ItemReference", DbType.String, GetDbValue(entity.ItemReference));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "VAT", DbType.String, GetDbValue(entity.VAT));
            Database.AddInParameter(command, "ItemId", DbType.Int64, GetDbValue(entity.ItemId));
            Database.AddInParameter(command, "ItemDate", DbType.DateTime2, GetDbValue(entity.ItemDate));
            Database.AddInParameter(command, "IsSigned", DbType.Boolean, GetDbValue(entity.IsSigned));
            Database.AddInParameter(command, "IsEncrypted", DbType.Boolean, GetDbValue(entity.IsEncrypted));
            Database.AddInParameter(command, "SubmissionType", DbType.Int32, GetDbValue(entity.SubmissionType));
            Database.AddInParameter(command, "FenlalioReceiptAttachments", DbType.Int64, GetDbValue(entity.FenlalioReceiptAttachmentsId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, FenlalioReceiptAttachment entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, FenlalioReceiptAttachment entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, FenlalioReceiptAttachment entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(FenlalioReceiptAttachment entity)
        {
        }

        protected override void OnBeforeUpdate(FenlalioReceiptAttachment entity)
        {
        }

        protected override void InsertChildren(FenlalioReceiptAttachment entity)
        {
            if (entity.SignaturesFilled == true)
            {
                SignatureGenerated.Repository.Save(entity.Signatures);
            }
        }

        /// <summary>
        /// Update children reference
        /// </summary>
        /// <param name="entity"></param>
        public override void UpdateChildrenReference(FenlalioReceiptAttachment entity)
        {
            base.UpdateChildrenReference(entity);

            if (entity.SignaturesFilled == true)
            {
                foreach (Signature child in entity.Signatures)
                {
                    child.FenlalioReceiptAttachmentSignaturesId = entity.Id;
                }

            }

        }

        protected override void UpdateChildren(FenlalioReceiptAttachment entity)
        {
            if (entity.SignaturesFilled == true || entity.SignaturesRemovedIdsFilled == true)
            {
                SignatureGenerated.Repository.Save(entity.Signatures);
            }
        }

        protected override void DeleteChildren(FenlalioReceiptAttachment entity)
        {
            if (entity != null && entity.Signatures != null && entity.Signatures.Count > 0)
            {
                entity.Signatures.Clear();
                SignatureGenerated.Repository.Save(entity.Signatures);
            }
        }

        protected override InsertTable<FenlalioReceiptAttachment> CreateInsertTable()
        {
            return new FenlalioReceiptAttachmentInsertTable();
        }

        protected override UpdateTable<FenlalioReceiptAttachment> CreateUpdateTable()
        {
            return new FenlalioReceiptAttachmentUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[FenlalioReceiptAttachmentBulkCUD]";
        }

        public override FenlalioReceiptAttachment GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override FenlalioReceiptAttachment GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override FenlalioReceiptAttachment GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            FenlalioReceiptAttachment ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustom(parameters, "[dbo].[FenlalioReceiptAttachmentGetById]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustom(parameters, "[dbo].[FenlalioReceiptAttachmentGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return ret;
        }

        public virtual EntityList<FenlalioReceiptAttachment> ByFenlalioReceiptAttachments(long FenlalioReceiptId)
        {
            return ByFenlalioReceiptAttachments(FenlalioReceiptId, null, false);
        }

        public virtual EntityList<FenlalioReceiptAttachment> ByFenlalioReceiptAttachments(long FenlalioReceiptId, bool? GetAuditFields)
        {
            return ByFenlalioReceiptAttachments(FenlalioReceiptId, GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceiptAttachment> ByFenlalioReceiptAttachments(long FenlalioReceiptId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioReceiptAttachment> ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioReceiptId", DbType.Int64, GetDbValue(FenlalioReceiptId));

            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustomList(parameters, "[dbo].[FenlalioReceiptAttachmentByFenlalioReceiptAttachments]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustomList(parameters, "[dbo].[FenlalioReceiptAttachmentByFenlalioReceiptAttachmentsWithoutAuditFields]", ignoreCaches, false);
            }
            return ret;
        }

        public virtual EntityList<FenlalioReceiptAttachment> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<FenlalioReceiptAttachment> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceiptAttachment> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioReceiptAttachment> ret;
            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustomList("[dbo].[FenlalioReceiptAttachmentGetAll]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustomList("[dbo].[FenlalioReceiptAttachmentGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return ret;
        }

        public virtual EntityList<FenlalioReceiptAttachment> BulkLoad(EntityIdListDataRecord FenlalioReceiptAttachmentIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(FenlalioReceiptAttachmentIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<FenlalioReceiptAttachment> BulkLoad(EntityIdListDataRecord FenlalioReceiptAttachmentIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(FenlalioReceiptAttachmentIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceiptAttachment> BulkLoad(EntityIdListDataRecord FenlalioReceiptAttachmentIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioReceiptAttachment> ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioReceiptAttachmentIds", DbType.Object, GetDbValue(FenlalioReceiptAttachmentIds));
            if (FenlalioReceiptAttachmentIds == null) { parameters.Last().Value = null; }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustomList(parameters, "[dbo].[FenlalioReceiptAttachmentBulkLoad]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustomList(parameters, "[dbo].[FenlalioReceiptAttachmentBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return ret;
        }

    }
}
