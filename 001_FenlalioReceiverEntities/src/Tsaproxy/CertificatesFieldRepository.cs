using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using System.CodeDom.Compiler;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    /// <summary>
    ///  The base CertificatesField repository generated class - should not be modified!
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class CertificatesFieldRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<CertificatesField>
    {
		
        public CertificatesFieldRepositoryGenerated(string databaseName) : base(databaseName) { }

		public const string PROC_INSERT = "dbo.CertificatesFieldInsert";
		public const string PROC_UPDATE = "dbo.CertificatesFieldUpdate";
		public const string PROC_DELETE = "dbo.CertificatesFieldDelete";

        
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
            List<string> returnObjectNamesWhichHaveReferences2me = new List<string>();



            return returnObjectNamesWhichHaveReferences2me;
		}

        #region Event Handling

		private void AddCommonParameters(DbCommand command, CertificatesField entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Value));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

		}

		protected override void AddInsertParameters(DbCommand command, CertificatesField entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, CertificatesField entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		
		protected override void AddDeleteParameters(DbCommand command, CertificatesField entity)
        {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

		protected override void OnBeforeInsert(CertificatesField entity)
		{
		}

		protected override void OnBeforeUpdate(CertificatesField entity)
		{
		}

		protected override void InsertChildren(CertificatesField entity)
		{
		}
		
		public override void UpdateChildrenReference(CertificatesField entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(CertificatesField entity)
		{
		}

		protected override void DeleteChildren(CertificatesField entity)
		{
		}

		#endregion
		#region Bulk Methods
		
		protected override InsertTable<CertificatesField> CreateInsertTable()
		{
			return new CertificatesFieldInsertTable();
		}
		
		protected override UpdateTable<CertificatesField> CreateUpdateTable()
		{
			return new CertificatesFieldUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CertificatesFieldBulkCUD]";
		}
		#endregion
		
		#region Select Methods

		public override CertificatesField GetById(Int64 Id)
		{
        	return GetById(Id, null, false);
		}
		
		public override CertificatesField GetById(Int64 Id, bool? GetAuditFields)
		{
        	return GetById(Id, GetAuditFields, false);
		}
		public override CertificatesField GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CertificatesField returnValue;
					
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields != null && GetAuditFields.Value)
			returnValue = GetCustom(parameters, "[dbo].[CertificatesFieldGetById]", ignoreCaches, true);
			else
			returnValue = GetCustom(parameters, "[dbo].[CertificatesFieldGetByIdWithoutAuditFields]", ignoreCaches, false);

			return returnValue;
		}
			
		public virtual EntityList<CertificatesField> GetAll()
		{
        	return GetAll(null, false);
		}
		
		public virtual EntityList<CertificatesField> GetAll(bool? GetAuditFields)
		{
        	return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<CertificatesField> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CertificatesField> returnCollection;

        	if (GetAuditFields != null && GetAuditFields.Value)
			returnCollection = GetCustomList("[dbo].[CertificatesFieldGetAll]", ignoreCaches, true);
			else
			returnCollection = GetCustomList("[dbo].[CertificatesFieldGetAllWithoutAuditFields]", ignoreCaches, false);

            return returnCollection;
		}

        public virtual EntityList<CertificatesField> BulkLoad(EntityIdListDataRecord CertificatesFieldIds, long? StartIdx, long? EndIdx)
        {
        	return BulkLoad(CertificatesFieldIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<CertificatesField> BulkLoad(EntityIdListDataRecord CertificatesFieldIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
        	return BulkLoad(CertificatesFieldIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<CertificatesField> BulkLoad(EntityIdListDataRecord CertificatesFieldIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<CertificatesField> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CertificatesFieldIds", DbType.Object, GetDbValue(CertificatesFieldIds));
            if (CertificatesFieldIds == null) parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

			if (GetAuditFields != null && GetAuditFields.Value)
			returnValue = GetCustomList(parameters, "[dbo].[CertificatesFieldBulkLoad]", ignoreCaches, true);
			else
			returnValue = GetCustomList(parameters, "[dbo].[CertificatesFieldBulkLoadWithoutAuditFields]", ignoreCaches, false);

            return returnValue;
        }
		#endregion
    }

    #region Repository Class

    public partial class CertificatesFieldRepository : CertificatesFieldRepositoryGenerated
    {
        public CertificatesFieldRepository(string databaseName) : base(databaseName) { }
    }
    #endregion
}
