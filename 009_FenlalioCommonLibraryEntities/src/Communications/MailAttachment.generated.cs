using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	#region MailAttachmentRepositoryGenerated
	
	
	/// <remarks>
	/// Строки кода данного класса были сгенерированы с помощью EntityCodeGenerator
	/// скрипт генерации существует в папке gencode, но для повторного его прогона лучше проконсультироваться.
	/// Пользовательские методы сюда писать ЗАПРЕЩЕНО, для этого есть класс MailAttachmentRepository.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MailAttachmentRepositoryGenerated : EntityRepository<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment>
	{
		public const string PROC_INSERT = "dbo.MailAttachmentInsert";
		public const string PROC_UPDATE = "dbo.MailAttachmentUpdate";
		public const string PROC_DELETE = "dbo.MailAttachmentDelete";
		
		#region Constructor
		
		public MailAttachmentRepositoryGenerated(string databaseName) : base(databaseName) { }
		
		#endregion
		
		#region Properties
		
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
		#endregion
		
		#region Code for method getObjectNamesWhichHaveReferences2me
		public override List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> objectNamesWhichHaveReferences2me = new List<string>();
			return objectNamesWhichHaveReferences2me;
		}
		#endregion
		
		#region Insert / Update / Delete
		
		private void AddCommonParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity, int mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "FileId", DbType.String, GetDbValue(entity.FileId));
            Database.AddInParameter(command, "OwnerCode", DbType.String, GetDbValue(entity.OwnerCode));
            Database.AddInParameter(command, "OwnerType", DbType.String, GetDbValue(entity.OwnerType));
            Database.AddInParameter(command, "TempFile", DbType.Boolean, GetDbValue(entity.TempFile));
            Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "MailMessageAttachments", DbType.Int64, GetDbValue(entity.MailMessageAttachmentsId));            
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
		protected override void AddInsertParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		
		protected override void AddDeleteParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		#region Callback methods
		
		protected override void OnBeforeInsert(Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity) { }

		protected override void OnBeforeUpdate(Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity) { }
		
		#endregion
		
		#region References
		
		protected override void InsertChildren(Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity) {  }
		
		public override void UpdateChildrenReference(Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity)
		{
			base.UpdateChildrenReference(entity);
		}
		
		protected override void UpdateChildren(Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity) {  }
		
		protected override void DeleteChildren(Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity) {  }
		
		#endregion
		#endregion
		
		#region InsertTable / UpdateTable
		
		protected override InsertTable<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> CreateInsertTable()
		{
			return new MailAttachmentInsertTable();
		}

		protected override UpdateTable<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> CreateUpdateTable()
		{
			return new MailAttachmentUpdateTable();
		}
		#endregion
		
		#region CUD
		
		protected override string GetCUDProcedureName() {
			return "[dbo].[MailAttachmentBulkCUD]";
		}
		#endregion
		#region SelectByPrimaryKey methods
		
		public override Fenlalio.CommonLibrary.Entities.Communications.MailAttachment GetById(System.Int64 Id)
		{
			return GetById(Id, null, false);
		}
		
		public override Fenlalio.CommonLibrary.Entities.Communications.MailAttachment GetById(System.Int64 Id, System.Boolean? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		public override Fenlalio.CommonLibrary.Entities.Communications.MailAttachment GetById(System.Int64 Id, System.Boolean? GetAuditFields, bool ignoreCaches)
		{
			Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity;

			RepositoryParameterCollection pCol = new RepositoryParameterCollection();
			pCol.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			
			if (GetAuditFields != null && GetAuditFields.Value)
            {
				entity = GetCustom(pCol, "[dbo].[MailAttachmentGetById]", ignoreCaches, true);
            }
			else
            {
				entity = GetCustom(pCol, "[dbo].[MailAttachmentGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

			return entity;
		}
		
		#endregion
		#region SelectByNonPrimaryKey methods
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> ByMailMessageAttachments(System.Int64 MailMessageId)
		{
			return ByMailMessageAttachments(MailMessageId, null, false);
		}
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> ByMailMessageAttachments(System.Int64 MailMessageId, System.Boolean? GetAuditFields)
		{
			return ByMailMessageAttachments(MailMessageId, GetAuditFields, false);
		}
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> ByMailMessageAttachments(System.Int64 MailMessageId, System.Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> entity;
			RepositoryParameterCollection pCol = new RepositoryParameterCollection();
			pCol.AddInParameter("MailMessageId", DbType.Int64, GetDbValue(MailMessageId));
			
			if (GetAuditFields != null && GetAuditFields.Value)
            {
				entity = GetCustomList(pCol, "[dbo].[MailAttachmentByMailMessageAttachments]", ignoreCaches, true);
            }
			else
            {
				entity = GetCustomList(pCol, "[dbo].[MailAttachmentByMailMessageAttachmentsWithoutAuditFields]", ignoreCaches, false);
            }

			return entity;	
		}
		
		#endregion
		#region SelectAll methods
			
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> GetAll(System.Boolean? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> GetAll(System.Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> entity;
			
			if (GetAuditFields != null && GetAuditFields.Value)
            {
				entity = GetCustomList("[dbo].[MailAttachmentGetAll]", ignoreCaches, true);
            }
			else
            {
				entity = GetCustomList("[dbo].[MailAttachmentGetAllWithoutAuditFields]", ignoreCaches, false);
            }

			return entity;
		}
		
		#endregion
		#region BulkLoad methods
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MailAttachmentIds, System.Int64? StartIdx, System.Int64? EndIdx)
		{
			return BulkLoad(MailAttachmentIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MailAttachmentIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields)
		{
			return BulkLoad(MailAttachmentIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MailAttachmentIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> entity;

			RepositoryParameterCollection pCol = new RepositoryParameterCollection();
			pCol.AddInParameter("MailAttachmentIds", DbType.Object, GetDbValue(MailAttachmentIds));
			if (MailAttachmentIds == null)
				pCol.Last().Value = null;

			pCol.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx != null ? StartIdx : 1)));
			pCol.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx != null ? EndIdx : Int64.MaxValue)));
			if (GetAuditFields != null && GetAuditFields.Value)
            {
				entity = GetCustomList(pCol, "[dbo].[MailAttachmentBulkLoad]", ignoreCaches, true);
            }
			else
            {
				entity = GetCustomList(pCol, "[dbo].[MailAttachmentBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }

			return entity;
		}
		
		#endregion
	}
	
	#endregion
	
	#region MailAttachmentTables
	
	/// <summary>
	/// Class used for bulk insert sql parameter containing MailAttachments
	/// </summary>
	public class MailAttachmentInsertTable : InsertTable<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, IEnumerable
	{
		public MailAttachmentInsertTable() { }
		
		public MailAttachmentInsertTable(IEnumerable<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> list) : base(list) { }
		
		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			var sqlRec = new Microsoft.SqlServer.Server.SqlDataRecord(
				new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 300),
				new Microsoft.SqlServer.Server.SqlMetaData("FileId", SqlDbType.NVarChar, 300),
				new Microsoft.SqlServer.Server.SqlMetaData("OwnerCode", SqlDbType.NVarChar, 50),
				new Microsoft.SqlServer.Server.SqlMetaData("OwnerType", SqlDbType.NVarChar, 300),
				new Microsoft.SqlServer.Server.SqlMetaData("TempFile", SqlDbType.Bit),
				new Microsoft.SqlServer.Server.SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
				new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
				new Microsoft.SqlServer.Server.SqlMetaData("MailMessageAttachments", SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int));		
		
			foreach (Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity in this)
			{
				if (entity.Name != null)
				{
					sqlRec.SetString(0, entity.Name);
				}
				else
				{
					sqlRec.SetDBNull(0);
				}
				
				if (entity.FileId != null)
				{
					sqlRec.SetString(1, entity.FileId);
				}
				else
				{
					sqlRec.SetDBNull(1);
				}
				
				if (entity.OwnerCode != null)
				{
					sqlRec.SetString(2, entity.OwnerCode);
				}
				else
				{
					sqlRec.SetDBNull(2);
				}
				
				if (entity.OwnerType != null)
				{
					sqlRec.SetString(3, entity.OwnerType);
				}
				else
				{
					sqlRec.SetDBNull(3);
				}
				
				if (entity.TempFile != null)
				{
					sqlRec.SetBoolean(4, entity.TempFile.Value);
				}
				else
				{
					sqlRec.SetDBNull(4);
				}
				
				if (entity.UserCode != null)
				{
					sqlRec.SetString(5, entity.UserCode);
				}
				else
				{
					sqlRec.SetDBNull(5);
				}
				
				if (entity.CompanyCode != null)
				{
					sqlRec.SetString(6, entity.CompanyCode);
				}
				else
				{
					sqlRec.SetDBNull(6);
				}
				
				if (entity.MailMessageAttachmentsId != null)
				{
					sqlRec.SetInt64(7, entity.MailMessageAttachmentsId.Value);
				}
				else
				{
					sqlRec.SetDBNull(7);
				}
				sqlRec.SetInt32(8, entity.PersistOrder);
				entity.PrepareDataRecord(sqlRec);
				yield return sqlRec;
			}
		}
	}
	
	/// <summary>
	/// Class used for bulk update sql parameter containing MailAttachments
	/// </summary>
	public class MailAttachmentUpdateTable : UpdateTable<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, IEnumerable
	{
		private int counter;

		public MailAttachmentUpdateTable() 
		{ 
			counter = 0;
		}
		
		public MailAttachmentUpdateTable(IEnumerable<Fenlalio.CommonLibrary.Entities.Communications.MailAttachment> list) : base(list) { }
		
		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			var sqlRec = new Microsoft.SqlServer.Server.SqlDataRecord(
				new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 300),
				new Microsoft.SqlServer.Server.SqlMetaData("FileId", SqlDbType.NVarChar, 300),
				new Microsoft.SqlServer.Server.SqlMetaData("OwnerCode", SqlDbType.NVarChar, 50),
				new Microsoft.SqlServer.Server.SqlMetaData("OwnerType", SqlDbType.NVarChar, 300),
				new Microsoft.SqlServer.Server.SqlMetaData("TempFile", SqlDbType.Bit),
				new Microsoft.SqlServer.Server.SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
				new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
				new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("MailMessageAttachments", SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int),
				new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));		
		
			counter = 0;
			foreach (Fenlalio.CommonLibrary.Entities.Communications.MailAttachment entity in this)
			{
				if (entity.Name != null)
				{
					sqlRec.SetString(0, entity.Name);
				}
				else
				{
					sqlRec.SetDBNull(0);
				}
				
				if (entity.FileId != null)
				{
					sqlRec.SetString(1, entity.FileId);
				}
				else
				{
					sqlRec.SetDBNull(1);
				}
				
				if (entity.OwnerCode != null)
				{
					sqlRec.SetString(2, entity.OwnerCode);
				}
				else
				{
					sqlRec.SetDBNull(2);
				}
				
				if (entity.OwnerType != null)
				{
					sqlRec.SetString(3, entity.OwnerType);
				}
				else
				{
					sqlRec.SetDBNull(3);
				}
				
				if (entity.TempFile != null)
				{
					sqlRec.SetBoolean(4, entity.TempFile.Value);
				}
				else
				{
					sqlRec.SetDBNull(4);
				}
				
				if (entity.UserCode != null)
				{
					sqlRec.SetString(5, entity.UserCode);
				}
				else
				{
					sqlRec.SetDBNull(5);
				}
				
				if (entity.CompanyCode != null)
				{
					sqlRec.SetString(6, entity.CompanyCode);
				}
				else
				{
					sqlRec.SetDBNull(6);
				}
				sqlRec.SetInt64(7, entity.Id);
				
				if (entity.MailMessageAttachmentsId != null)
				{
					sqlRec.SetInt64(8, entity.MailMessageAttachmentsId.Value);
				}
				else
				{
					sqlRec.SetDBNull(8);
				}
				sqlRec.SetInt32(9, entity.VersionNumber);
				sqlRec.SetInt32(10, counter);
				counter++;
				entity.PrepareDataRecord(sqlRec);
				yield return sqlRec;
			}
		}
	}

	public class MailAttachmentDeleteTable : DeleteTable
	{
		public MailAttachmentDeleteTable(IEnumerable<long> items) : base(items) { }
	}

	#endregion
}
