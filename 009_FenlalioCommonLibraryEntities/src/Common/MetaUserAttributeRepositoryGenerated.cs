using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Repositories;
using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;



namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// There are no comments for Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute in the schema.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MetaUserAttributeRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<MetaUserAttribute>
	{
		public const string PROC_INSERT = "dbo.MetaUserAttributeInsert";
		public const string PROC_UPDATE = "dbo.MetaUserAttributeUpdate";
		public const string PROC_DELETE = "dbo.MetaUserAttributeDelete";

		#region Methods
		public MetaUserAttributeRepositoryGenerated(string databaseName): base(databaseName)
		{
		}		
		
		protected override string InsertProc { get  {
			return PROC_INSERT;} 
		}		
		protected override string UpdateProc { get  {
			return PROC_UPDATE;} 
		}		
		protected override string DeleteProc { get  {
			return PROC_DELETE;} 
		}
		/// <summary>
		/// Retrieve a list of ObjectName(s) which have reference to MetaUserAttribute
		/// </summary>
		/// <returns>List of all the object names which are referencing to MetaUserAttribute</returns>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
		    List<string> tablesWhichCallMe = new List<string>();
			return tablesWhichCallMe;
		}
		
		private void AddCommonParameters(DbCommand command, MetaUserAttribute entity, int mode)
		{
			if (mode == 2) 
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "ObjectClassName", DbType.String, GetDbValue(entity.ObjectClassName));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Key", DbType.String, GetDbValue(entity.Key));
			Database.AddInParameter(command, "Text", DbType.String, GetDbValue(entity.Text));
			Database.AddInParameter(command, "Type", DbType.String, GetDbValue(entity.Type));
			Database.AddInParameter(command, "IsRequired", DbType.Boolean, GetDbValue(entity.IsRequired));
			Database.AddInParameter(command, "LimitedValues", DbType.String, GetDbValue(entity.LimitedValues));
			Database.AddInParameter(command, "IsMultiSelection", DbType.Boolean, GetDbValue(entity.IsMultiSelection));
			Database.AddInParameter(command, "Deleted", DbType.Boolean, GetDbValue(entity.Deleted));
			Database.AddInParameter(command, "MetaObjectContextMetaUserAttribute", DbType.Int64, GetDbValue(entity.MetaObjectContextMetaUserAttributeId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		/// <summary>
		/// Adds parameters to the database insert stored procedure.
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, MetaUserAttribute entity)
		{
			AddCommonParameters(command, entity, 1);
		}

						
		/// <summary>
		/// Adds parameters to the database update stored procedure.
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, MetaUserAttribute entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Adds parameters to the database delete stored procedure.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, MetaUserAttribute entity)
		{			
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// Override functionality before single entity insert
		/// </summary>
		protected override void OnBeforeInsert(MetaUserAttribute entity)
		{
		}

		/// <summary>
		/// Override functionality before single entity update
		/// </summary>
		protected override void OnBeforeUpdate(MetaUserAttribute entity)
		{
		}

		/// <summary>
		/// Manage children insertion
		/// </summary>
		protected override void InsertChildren(MetaUserAttribute entity)
		{
		}

		/// <summary>
		/// Manage children referencing when using subgraph
		/// </summary>
		public override void UpdateChildrenReference(MetaUserAttribute entity)
		{
			base.UpdateChildrenReference(entity);
		}

		/// <summary>
		/// Manage children updates
		/// </summary>
		protected override void UpdateChildren(MetaUserAttribute entity)
		{
		}

		/// <summary>
		/// Manage children deletion
		/// </summary>
		protected override void DeleteChildren(MetaUserAttribute entity)
		{
		}

		/// <summary>
		/// Creates an instance of MetaUserAttributeInsertTable.
		/// </summary>
		protected override InsertTable<MetaUserAttribute> CreateInsertTable()
		{
			return new MetaUserAttributeInsertTable();
		}

		/// <summary>
		/// Creates an instance of MetaUserAttributeUpdateTable.
		/// </summary>
		protected override UpdateTable<MetaUserAttribute> CreateUpdateTable()
		{
			return new MetaUserAttributeUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[MetaUserAttributeBulkCUD]";
		}		

		
		/// <summary>
		/// There are no comments for MetaAttributeByCompanyCodeAndClassName in the schema.
		/// </summary>
		public virtual PagedList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet> GetMetaAttributeByCompanyCodeAndClassName(string CompanyCode, string ObjectClassName)
		{
			return GetMetaAttributeByCompanyCodeAndClassName(CompanyCode, ObjectClassName, false);
		}

		/// <summary>
		/// There are no comments for MetaAttributeByCompanyCodeAndClassName in the schema.
		/// </summary>
		public virtual PagedList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet> GetMetaAttributeByCompanyCodeAndClassName(string CompanyCode, string ObjectClassName, bool ignoreCaches)
		{
			PagedList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet> _result;
			RepositoryParameterCollection _parameters = new RepositoryParameterCollection();
			_parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			_parameters.AddInParameter("ObjectClassName", DbType.String, GetDbValue(ObjectClassName));

			_result = GetCustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet>(_parameters, "[dbo].[MetaUserAttributeGetMetaAttributeByCompanyCodeAndClassName]", ignoreCaches);
			return _result;
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeGetById in the schema.
		/// </summary>
		public override MetaUserAttribute GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeGetById in the schema.
		/// </summary>
		public override MetaUserAttribute GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeGetById in the schema.
		/// </summary>
		public override MetaUserAttribute GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			MetaUserAttribute _result;
			RepositoryParameterCollection _parameters = new RepositoryParameterCollection();
			_parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if ((GetAuditFields != null) && ((bool)GetAuditFields)) 
			{
				_result = GetCustom(_parameters, "[dbo].[MetaUserAttributeGetById]", ignoreCaches, true);
			}
			else 
			{
				_result = GetCustom(_parameters, "[dbo].[MetaUserAttributeGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return _result;
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeByMetaObjectContextMetaUserAttribute in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> ByMetaObjectContextMetaUserAttribute(Int64 MetaObjectContextId)
		{
			return ByMetaObjectContextMetaUserAttribute(MetaObjectContextId, null, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeByMetaObjectContextMetaUserAttribute in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> ByMetaObjectContextMetaUserAttribute(Int64 MetaObjectContextId, bool? GetAuditFields)
		{
			return ByMetaObjectContextMetaUserAttribute(MetaObjectContextId, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeByMetaObjectContextMetaUserAttribute in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> ByMetaObjectContextMetaUserAttribute(Int64 MetaObjectContextId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MetaUserAttribute> _result;
			RepositoryParameterCollection _parameters = new RepositoryParameterCollection();
			_parameters.AddInParameter("MetaObjectContextId", DbType.Int64, GetDbValue(MetaObjectContextId));
			if ((GetAuditFields != null) && ((bool)GetAuditFields)) 
			{
				_result = GetCustomList(_parameters, "[dbo].[MetaUserAttributeByMetaObjectContextMetaUserAttribute]", ignoreCaches, true);
			}
			else 
			{
				_result = GetCustomList(_parameters, "[dbo].[MetaUserAttributeByMetaObjectContextMetaUserAttributeWithoutAuditFields]", ignoreCaches, false);
			}
			return _result;
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeGetAll in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeGetAll in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeGetAll in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MetaUserAttribute> _result;
			if ((GetAuditFields != null) && ((bool)GetAuditFields)) 
			{
				_result = GetCustomList("[dbo].[MetaUserAttributeGetAll]", ignoreCaches, true);
			}
			else 
			{
				_result = GetCustomList("[dbo].[MetaUserAttributeGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return _result;
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeBulkLoad in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> BulkLoad(EntityIdListDataRecord MetaUserAttributeIds, Int64? StartIdx, Int64? EndIdx)
		{
			return BulkLoad(MetaUserAttributeIds, StartIdx, EndIdx, null, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeBulkLoad in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> BulkLoad(EntityIdListDataRecord MetaUserAttributeIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(MetaUserAttributeIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for MetaUserAttributeBulkLoad in the schema.
		/// </summary>
		public virtual EntityList<MetaUserAttribute> BulkLoad(EntityIdListDataRecord MetaUserAttributeIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MetaUserAttribute> _result;
			RepositoryParameterCollection _parameters = new RepositoryParameterCollection();
			_parameters.AddInParameter("MetaUserAttributeIds", DbType.Object, GetDbValue(MetaUserAttributeIds));
			if (MetaUserAttributeIds == null) 
			{
				_parameters.Last().Value = null;
			}
			_parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : 1)));
			_parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : Int64.MaxValue)));
			if ((GetAuditFields != null) && ((bool)GetAuditFields)) 
			{
				_result = GetCustomList(_parameters, "[dbo].[MetaUserAttributeBulkLoad]", ignoreCaches, true);
			}
			else 
			{
				_result = GetCustomList(_parameters, "[dbo].[MetaUserAttributeBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return _result;
		}
		#endregion
	}
}
