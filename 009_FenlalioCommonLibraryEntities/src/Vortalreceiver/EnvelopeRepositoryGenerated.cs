using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class EnvelopeRepositoryGenerated : EntityRepository<Envelope>
    {
        public const string PROC_INSERT = "dbo.EnvelopeInsert";
        public const string PROC_UPDATE = "dbo.EnvelopeUpdate";
        public const string PROC_DELETE = "dbo.EnvelopeDelete";

        public EnvelopeRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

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
            List<string> objectNamesWhichHaveReferences2me = new List<string>()
            {
            };
            return objectNamesWhichHaveReferences2me;
        }

        private void AddCommonParameters(DbCommand command, Envelope entity, int mode)
        {
            if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "FenlalioPackageEnvelopes", DbType.Int64, GetDbValue(entity.FenlalioPackageEnvelopesId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, Envelope entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, Envelope entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, Envelope entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(Envelope entity)
        {
        }

        protected override void OnBeforeUpdate(Envelope entity)
        {
        }

        protected override void InsertChildren(Envelope entity)
        {
            if (entity.DocumentsFilled)
                DocumentGenerated.Repository.Save(entity.Documents);
        }

        public override void UpdateChildrenReference(Envelope entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.DocumentsFilled)
            foreach (var item in entity.Documents)
                item.EnvelopeDocumentsId = entity.Id;
        }

        protected override void UpdateChildren(Envelope entity)
        {
            if (entity.DocumentsFilled || entity.DocumentsRemovedIdsFilled)
                DocumentGenerated.Repository.Save(entity.Documents);
        }

        protected override void DeleteChildren(Envelope entity)
        {
            if (entity != null && entity.Documents != null && entity.Documents.Count > 0)
            {
				entity.Documents.Clear();
				DocumentGenerated.Repository.Save(entity.Documents);
            }
        }

        protected override InsertTable<Envelope> CreateInsertTable()
        {
            return new EnvelopeInsertTable();
        }

        protected override UpdateTable<Envelope> CreateUpdateTable()
        {
            return new EnvelopeUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[EnvelopeBulkCUD]";
        }

        public override Envelope GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }

        public override Envelope GetById(Int64 Id, Boolean? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override Envelope GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
        {
            Envelope entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[EnvelopeGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[EnvelopeGetByIdWithoutAuditFields]", ignoreCaches);
            }
            return entity;
        }

        public virtual EntityList<Envelope> ByFenlalioPackageEnvelopes(Int64 FenlalioPackageId)
        {
            return ByFenlalioPackageEnvelopes(FenlalioPackageId, null, false);
        }

        public virtual EntityList<Envelope> ByFenlalioPackageEnvelopes(Int64 FenlalioPackageId, Boolean? GetAuditFields)
        {
            return ByFenlalioPackageEnvelopes(FenlalioPackageId, GetAuditFields, false);
        }

        public virtual EntityList<Envelope> ByFenlalioPackageEnvelopes(Int64 FenlalioPackageId, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Envelope> entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioPackageId", DbType.Int64, GetDbValue(FenlalioPackageId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustomList(parameters, "[dbo].[EnvelopeByFenlalioPackageEnvelopes]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustomList(parameters, "[dbo].[EnvelopeByFenlalioPackageEnvelopesWithoutAuditFields]", ignoreCaches);
            }
            return entity;
        }

        public virtual EntityList<Envelope> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<Envelope> GetAll(Boolean? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<Envelope> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Envelope> entity;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustomList("[dbo].[EnvelopeGetAll]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustomList("[dbo].[EnvelopeGetAllWithoutAuditFields]", ignoreCaches);
            }
            return entity;
        }

        public virtual EntityList<Envelope> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord EnvelopeIds, Int64? StartIdx, Int64? EndIdx)
        {
            return BulkLoad(EnvelopeIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<Envelope> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord EnvelopeIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
        {
            return BulkLoad(EnvelopeIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<Envelope> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord EnvelopeIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Envelope> entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("EnvelopeIds", DbType.Object, GetDbValue(EnvelopeIds));
            if (EnvelopeIds == null) parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustomList(parameters, "[dbo].[EnvelopeBulkLoad]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustomList(parameters, "[dbo].[EnvelopeBulkLoadWithoutAuditFields]", ignoreCaches);
            }
            return entity;
        }

    }
}
