using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using System.Data.SqlClient;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.CodeDom.Compiler;
using System.Data.Common;


#region Entity
#region SentenceExtraction
namespace Fenlalio.Translator.Entities.Core
{
    [Serializable]
    public class SentenceExtraction : SentenceExtractionGenerated
    {
        public SentenceExtraction() : base() {}
    }
}
#endregion SentenceExtraction
#region SentenceExtraction - Repository
namespace Fenlalio.Translator.Entities.Core
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class SentenceExtractionRepositoryGenerated : EntityRepository<SentenceExtraction>
    {
	    public const string PROC_INSERT = "dbo.SentenceExtractionInsert";
	    public const string PROC_UPDATE = "dbo.SentenceExtractionUpdate";
	    public const string PROC_DELETE = "dbo.SentenceExtractionDelete";
	    private const int MODE_INSERT = 1;
	    private const int MODE_UPDATE = 2;

		public SentenceExtractionRepositoryGenerated(string databaseName) : base(databaseName) {}

		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			var toReturn = new List<string>();
			
			return toReturn;
		}

		private void AddCommonParameters(DbCommand command, SentenceExtraction entity, int mode)
		{
			if (mode == MODE_UPDATE)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "ScreenCode", DbType.String, GetDbValue(entity.ScreenCode));
			Database.AddInParameter(command, "SentenceCode", DbType.String, GetDbValue(entity.SentenceCode));
			Database.AddInParameter(command, "LanguageCode", DbType.String, GetDbValue(entity.LanguageCode));
			Database.AddInParameter(command, "LovLabel", DbType.String, GetDbValue(entity.LovLabel));
			Database.AddInParameter(command, "LovHelpText", DbType.String, GetDbValue(entity.LovHelpText));
			Database.AddInParameter(command, "LovItemLabel", DbType.String, GetDbValue(entity.LovItemLabel));
			Database.AddInParameter(command, "LovItemHelpText", DbType.String, GetDbValue(entity.LovItemHelpText));
			Database.AddInParameter(command, "ElementLabel", DbType.String, GetDbValue(entity.ElementLabel));
			Database.AddInParameter(command, "HelpText", DbType.String, GetDbValue(entity.HelpText));
			Database.AddInParameter(command, "PerspectivePlaceholderLabel", DbType.String, GetDbValue(entity.PerspectivePlaceholderLabel));
			Database.AddInParameter(command, "PerspectivePlaceholderHelpText", DbType.String, GetDbValue(entity.PerspectivePlaceholderHelpText));
			Database.AddInParameter(command, "Tooltip", DbType.String, GetDbValue(entity.Tooltip));
			Database.AddInParameter(command, "ValidationMessages", DbType.String, GetDbValue(entity.ValidationMessages));
			Database.AddInParameter(command, "ProcedureProfileElement", DbType.String, GetDbValue(entity.ProcedureProfileElement));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, SentenceExtraction entity)
		{
			AddCommonParameters(command, entity, MODE_INSERT);
		}

		protected override void AddUpdateParameters(DbCommand command, SentenceExtraction entity)
		{
			AddCommonParameters(command, entity, MODE_UPDATE);
		}

		protected override void AddDeleteParameters(DbCommand command, SentenceExtraction entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(SentenceExtraction entity) {}

		protected override void OnBeforeUpdate(SentenceExtraction entity) {}

		protected override void InsertChildren(SentenceExtraction entity) {}

		public override void UpdateChildrenReference(SentenceExtraction entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(SentenceExtraction entity) {}

		protected override void DeleteChildren(SentenceExtraction entity) {}

		protected override InsertTable<SentenceExtraction> CreateInsertTable()
		{
			return new SentenceExtractionInsertTable();
		}

		protected override UpdateTable<SentenceExtraction> CreateUpdateTable()
		{
			return new SentenceExtractionUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[SentenceExtractionBulkCUD]";
		}

		public virtual EntityList<SentenceExtraction> GetSentenceExtractionByLanguageCode(string LanguageCode)
		{
			return GetSentenceExtractionByLanguageCode(LanguageCode, null, false);
		}

		public virtual EntityList<SentenceExtraction> GetSentenceExtractionByLanguageCode(string LanguageCode, bool? GetAuditFields)
		{
			return GetSentenceExtractionByLanguageCode(LanguageCode, GetAuditFields, false);
		}

		public virtual EntityList<SentenceExtraction> GetSentenceExtractionByLanguageCode(string LanguageCode, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<SentenceExtraction> toReturn = null;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("LanguageCode", DbType.String, GetDbValue(LanguageCode));

			if (GetAuditFields != null && GetAuditFields.Value) { 
				toReturn = GetCustomList(parameters, @"[dbo].[SentenceExtractionGetSentenceExtractionByLanguageCode]", ignoreCaches, true); 
			} else {
				toReturn = GetCustomList(parameters, @"[dbo].[SentenceExtractionGetSentenceExtractionByLanguageCodeWithoutAuditFields]", ignoreCaches, false);
			}

			return toReturn;
		}
		public override SentenceExtraction GetById(Int64 Id) 
		{
			return GetById(Id, null, false);
		}

		public override SentenceExtraction GetById(Int64 Id, bool? GetAuditFields) 
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override SentenceExtraction GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches) 
		{
			SentenceExtraction toReturn;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields != null && GetAuditFields.Value) { 
				toReturn = GetCustom(parameters, @"[dbo].[SentenceExtractionGetById]", ignoreCaches, true); 
			} else {
				toReturn = GetCustom(parameters, @"[dbo].[SentenceExtractionGetByIdWithoutAuditFields]", ignoreCaches, false); 
			}

			return toReturn;
		}

		public virtual EntityList<SentenceExtraction> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<SentenceExtraction> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<SentenceExtraction> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<SentenceExtraction> toReturn = null;

			if (GetAuditFields != null && GetAuditFields.Value) { 
				toReturn = GetCustomList(@"[dbo].[SentenceExtractionGetAll]", ignoreCaches, true); 
			} else { 
				toReturn = GetCustomList(@"[dbo].[SentenceExtractionGetAllWithoutAuditFields]", ignoreCaches, false); 
			} 

			return toReturn;
		}
		public virtual EntityList<SentenceExtraction> BulkLoad(EntityIdListDataRecord SentenceExtractionIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(SentenceExtractionIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<SentenceExtraction> BulkLoad(EntityIdListDataRecord SentenceExtractionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(SentenceExtractionIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<SentenceExtraction> BulkLoad(EntityIdListDataRecord SentenceExtractionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<SentenceExtraction> toReturn = null;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("SentenceExtractionIds", DbType.Object, GetDbValue(SentenceExtractionIds)); if (SentenceExtractionIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1)); 
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue)); 

			if (GetAuditFields != null && GetAuditFields.Value) { 
				toReturn = GetCustomList(parameters, @"[dbo].[SentenceExtractionBulkLoad]", ignoreCaches, true); 
			} else {
				toReturn = GetCustomList(parameters, @"[dbo].[SentenceExtractionBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			return toReturn;
		}
    }
}
#endregion SentenceExtraction - Repository
#region SentenceExtraction - Repository
namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceExtractionRepository : SentenceExtractionRepositoryGenerated
	{
		public SentenceExtractionRepository(string databaseName) : base(databaseName) {}
	}	
}
#endregion SentenceExtraction - Repository
#region SentenceExtraction - Tables
namespace Fenlalio.Translator.Entities.Core
{
    public class SentenceExtractionInsertTable : InsertTable<SentenceExtraction>, IEnumerable<SqlDataRecord>
    {
		public SentenceExtractionInsertTable() : base() {}
		public SentenceExtractionInsertTable(IEnumerable<SentenceExtraction> list) : base(list) {}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = null;
			var dataRecord = new SqlDataRecord(new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 4000), new SqlMetaData("SentenceCode", SqlDbType.NVarChar, 4000), new SqlMetaData("LanguageCode", SqlDbType.NVarChar, 4000), new SqlMetaData("LovLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("LovHelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("LovItemLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("LovItemHelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("ElementLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("HelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("PerspectivePlaceholderLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("PerspectivePlaceholderHelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("Tooltip", SqlDbType.NVarChar, 4000), new SqlMetaData("ValidationMessages", SqlDbType.NVarChar, 4000), new SqlMetaData("ProcedureProfileElement", SqlDbType.NVarChar, 4000), new SqlMetaData("PersistOrder", SqlDbType.Int));
			foreach (var item in this)
			{
				if (item.ScreenCode != null) { dataRecord.SetString(0, item.ScreenCode); } else { dataRecord.SetDBNull(0); }
				if (item.SentenceCode != null) { dataRecord.SetString(1, item.SentenceCode); } else { dataRecord.SetDBNull(1); }
				if (item.LanguageCode != null) { dataRecord.SetString(2, item.LanguageCode); } else { dataRecord.SetDBNull(2); }
				if (item.LovLabel != null) { dataRecord.SetString(3, item.LovLabel); } else { dataRecord.SetDBNull(3); }
				if (item.LovHelpText != null) { dataRecord.SetString(4, item.LovHelpText); } else { dataRecord.SetDBNull(4); }
				if (item.LovItemLabel != null) { dataRecord.SetString(5, item.LovItemLabel); } else { dataRecord.SetDBNull(5); }
				if (item.LovItemHelpText != null) { dataRecord.SetString(6, item.LovItemHelpText); } else { dataRecord.SetDBNull(6); }
				if (item.ElementLabel != null) { dataRecord.SetString(7, item.ElementLabel); } else { dataRecord.SetDBNull(7); }
				if (item.HelpText != null) { dataRecord.SetString(8, item.HelpText); } else { dataRecord.SetDBNull(8); }
				if (item.PerspectivePlaceholderLabel != null) { dataRecord.SetString(9, item.PerspectivePlaceholderLabel); } else { dataRecord.SetDBNull(9); }
				if (item.PerspectivePlaceholderHelpText != null) { dataRecord.SetString(10, item.PerspectivePlaceholderHelpText); } else { dataRecord.SetDBNull(10); }
				if (item.Tooltip != null) { dataRecord.SetString(11, item.Tooltip); } else { dataRecord.SetDBNull(11); }
				if (item.ValidationMessages != null) { dataRecord.SetString(12, item.ValidationMessages); } else { dataRecord.SetDBNull(12); }
				if (item.ProcedureProfileElement != null) { dataRecord.SetString(13, item.ProcedureProfileElement); } else { dataRecord.SetDBNull(13); }
				dataRecord.SetInt32(14, item.PersistOrder);
				item.PrepareDataRecord(dataRecord);
				record = dataRecord;
				yield return record;
			}
		}
    }

    public class SentenceExtractionUpdateTable : UpdateTable<SentenceExtraction>, IEnumerable<SqlDataRecord>
    {
		int counter;
		
		public SentenceExtractionUpdateTable() : base() {}
		public SentenceExtractionUpdateTable(IEnumerable<SentenceExtraction> list) : base(list) {}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = null;
			var dataRecord = new SqlDataRecord(new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 4000), new SqlMetaData("SentenceCode", SqlDbType.NVarChar, 4000), new SqlMetaData("LanguageCode", SqlDbType.NVarChar, 4000), new SqlMetaData("LovLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("LovHelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("LovItemLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("LovItemHelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("ElementLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("HelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("PerspectivePlaceholderLabel", SqlDbType.NVarChar, 4000), new SqlMetaData("PerspectivePlaceholderHelpText", SqlDbType.NVarChar, 4000), new SqlMetaData("Tooltip", SqlDbType.NVarChar, 4000), new SqlMetaData("ValidationMessages", SqlDbType.NVarChar, 4000), new SqlMetaData("ProcedureProfileElement", SqlDbType.NVarChar, 4000), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
			counter = 0;
			foreach (var item in this)
			{
				if (item.ScreenCode != null) { dataRecord.SetString(0, item.ScreenCode); } else { dataRecord.SetDBNull(0); }
				if (item.SentenceCode != null) { dataRecord.SetString(1, item.SentenceCode); } else { dataRecord.SetDBNull(1); }
				if (item.LanguageCode != null) { dataRecord.SetString(2, item.LanguageCode); } else { dataRecord.SetDBNull(2); }
				if (item.LovLabel != null) { dataRecord.SetString(3, item.LovLabel); } else { dataRecord.SetDBNull(3); }
				if (item.LovHelpText != null) { dataRecord.SetString(4, item.LovHelpText); } else { dataRecord.SetDBNull(4); }
				if (item.LovItemLabel != null) { dataRecord.SetString(5, item.LovItemLabel); } else { dataRecord.SetDBNull(5); }
				if (item.LovItemHelpText != null) { dataRecord.SetString(6, item.LovItemHelpText); } else { dataRecord.SetDBNull(6); }
				if (item.ElementLabel != null) { dataRecord.SetString(7, item.ElementLabel); } else { dataRecord.SetDBNull(7); }
				if (item.HelpText != null) { dataRecord.SetString(8, item.HelpText); } else { dataRecord.SetDBNull(8); }
				if (item.PerspectivePlaceholderLabel != null) { dataRecord.SetString(9, item.PerspectivePlaceholderLabel); } else { dataRecord.SetDBNull(9); }
				if (item.PerspectivePlaceholderHelpText != null) { dataRecord.SetString(10, item.PerspectivePlaceholderHelpText); } else { dataRecord.SetDBNull(10); }
				if (item.Tooltip != null) { dataRecord.SetString(11, item.Tooltip); } else { dataRecord.SetDBNull(11); }
				if (item.ValidationMessages != null) { dataRecord.SetString(12, item.ValidationMessages); } else { dataRecord.SetDBNull(12); }
				if (item.ProcedureProfileElement != null) { dataRecord.SetString(13, item.ProcedureProfileElement); } else { dataRecord.SetDBNull(13); }
				dataRecord.SetInt64(14, item.Id);
				dataRecord.SetInt32(15, item.VersionNumber);
				dataRecord.SetInt32(16, counter++);
				item.PrepareDataRecord(dataRecord);
				record = dataRecord;
				yield return record;
			}
		}
    }

    public class SentenceExtractionDeleteTable : DeleteTable
    {
		public SentenceExtractionDeleteTable(IEnumerable<long> items) : base(items) {}
    }
}
#endregion Tables
#endregion Entity
