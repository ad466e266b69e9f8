using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlTypes;
using System.Linq;

using Newtonsoft.Json;

using Microsoft.SqlServer.Server;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	#region BomDescriptorRepositoryGenerated
	
	/// <summary>
	/// Repository for <see cref="BomDescriptor" /> entities.
	/// It is advised that you place your customizations in the <see cref="BomDescriptorRepository" /> class and keep this file
	/// carefully coded for general use.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class BomDescriptorRepositoryGenerated : EntityRepository<BomDescriptor>
	{
		#region BomDescriptorRepositoryGenerated ctor
	
		/// <summary>
		/// The BomDescriptor repository used the <see cref="BomDescriptorRepository" /> constructor,
		/// but inheriting classes may call this constructor to create custom repositories
		/// </summary>
		public BomDescriptorRepositoryGenerated(string databaseName)
			: base(databaseName)
		{ 
		}
	
		#endregion BomDescriptorRepositoryGenerated ctor
		#region Procedure name properties

		/// <summary>
		/// The name of the insert procedure
		/// </summary>
		public const string PROC_INSERT = "dbo.BomDescriptorInsert";
	
		/// <summary>
		/// The name of the update procedure
		/// </summary>
		public const string PROC_UPDATE = "dbo.BomDescriptorUpdate";
	
		/// <summary>
		/// The name of the delete procedure
		/// </summary>
		public const string PROC_DELETE = "dbo.BomDescriptorDelete";

		/// <summary>
		/// The name of the insert procedure
		/// </summary>
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}
	
		/// <summary>
		/// The name of the update procedure
		/// </summary>
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}
	
		/// <summary>
		/// The name of the delete procedure
		/// </summary>
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		#endregion Procedure name properties
		#region getObjectNamesWhichHaveReferences2me

		/// <summary>
		/// Gets a list of entity and property names that have reference to the generated entity. 
		/// </summary>
		/// <returns>List of strings</returns>
		/// <remarks>Format is ObjectName~PropertyName~OneToMany</remarks>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> results = new List<string>();
			return results;
		}

		#endregion getObjectNamesWhichHaveReferences2me
		#region Repository methods

		#region AddCommonParameters

		/// <summary>
		/// Add common parameters
		/// </summary>
		private void AddCommonParameters(DbCommand command, BomDescriptor entity, int mode)
		{
			if (mode == 2)
			{
				//2 = Update mode
				this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			this.Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			this.Database.AddInParameter(command, "Label", DbType.String, GetDbValue(entity.Label));
			this.Database.AddInParameter(command, "Alias", DbType.String, GetDbValue(entity.Alias));
			this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		#endregion AddCommonParameters
		#region AddParameters

		/// <summary>
		/// Persists a new <see cref="BomDescriptor" /> entity.
		/// </summary>
		/// <param name="command">The DbCommand instance used for execution</param>
		/// <param name="entity">The entity to persist</param>
		protected override void AddInsertParameters(DbCommand command, BomDescriptor entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Updates an existing <see cref="BomDescriptor" /> entity.
		/// </summary>
		/// <param name="command">The DbCommand instance used for execution</param>
		/// <param name="entity">The entity to persist</param>
		protected override void AddUpdateParameters(DbCommand command, BomDescriptor entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Deletes an existing <see cref="BomDescriptor" /> entity.
		/// </summary>
		/// <param name="command">The DbCommand instance used for execution</param>
		/// <param name="entity">The entity to delete</param>
		protected override void AddDeleteParameters(DbCommand command, BomDescriptor entity)
		{
			this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		#endregion AddParameters
		#region OnBeforePersist

		/// <summary>
		/// Called just before persisting the <see cref="BomDescriptor" /> entity to the database, when inserting
		/// </summary>
		protected override void OnBeforeInsert(BomDescriptor entity)
		{
		}

		/// <summary>
		/// Called just before persisting the <see cref="BomDescriptor" /> entity to the database, when updating
		/// </summary>
		protected override void OnBeforeUpdate(BomDescriptor entity)
		{
		}

		#endregion OnBeforePersist
		#region CUD methods

		#region insert children

		/// <summary>
		/// Persist any children of the current entity. 
		/// </summary>
		protected override void InsertChildren(BomDescriptor entity)
		{
		}

		#endregion insert children
		#region UpdateChildren

		/// <summary>
		/// Updates the child <see cref="BomDescriptor" /> objects
		/// </summary>
		public override void UpdateChildrenReference(BomDescriptor entity)
		{
			base.UpdateChildrenReference(entity);
			// 1 - parent child -  none
		}

		/// <summary>
		/// none
		/// </summary>
		protected override void UpdateChildren(BomDescriptor entity)
		{
		}

		#endregion UpdateChildren
		#region DeleteChildren

		/// <summary>
		/// Deletes the child <see cref="BomDescriptor" /> objects
		/// </summary>
		protected override void DeleteChildren(BomDescriptor entity)
		{
			// 1 - parent - child none
		}

		#endregion DeleteChildren

		#endregion CUD methods
		#region CreateInsertTable

		/// <summary>
		/// Create the DataTable used to call the BulkInsert SP
		/// </summary>
		protected override InsertTable<BomDescriptor> CreateInsertTable()
		{
			return new BomDescriptorInsertTable();
		}

		#endregion CreateInsertTable

		#region CreateUpdateTable
      
		/// <summary>
		/// Create the DataTable used to call the BulkUpdate SP
		/// </summary>
		protected override UpdateTable<BomDescriptor> CreateUpdateTable()
		{
			return new BomDescriptorUpdateTable();
		}

		#endregion CreateUpdateTable

		#region GetCUDProcedureName

		/// <summary>
		/// Gets the name of the procedure that handlers creates, updates and deletes.
		/// </summary>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[BomDescriptorBulkCUD]";
		}

		#endregion GetCUDProcedureName

		#region GetById
        
		/// <summary>
		/// Get a <see cref="BomDescriptor" /> entity by its id
		/// </summary>
		public override BomDescriptor GetById(long Id)
		{
			return GetById(Id, null);
		}

		/// <summary>
		/// Get a <see cref="BomDescriptor" /> entity by its id
		/// </summary>
		public override BomDescriptor GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		#endregion GetById
		#region GetById

		/// <summary>
		/// Get a <see cref="BomDescriptor" /> entity by its id
		/// </summary>
		public override BomDescriptor GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			BomDescriptor item;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				item = GetCustom(parameters, "[dbo].[BomDescriptorGetById]", ignoreCaches, true);
			}
			else
			{
				item = GetCustom(parameters, "[dbo].[BomDescriptorGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}

		#endregion GetById
		#region GetAll

		/// <summary>
		/// Gets all the <see cref="BomDescriptor" /> entities in the system
		/// </summary>  
		public virtual EntityList<BomDescriptor> GetAll()
		{
			return GetAll(null);
		}

		/// <summary>
		/// Gets all the <see cref="BomDescriptor" /> entities in the system
		/// </summary>  
		public virtual EntityList<BomDescriptor> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Gets all the <see cref="BomDescriptor" /> entities in the system
		/// </summary>  
		public virtual EntityList<BomDescriptor> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BomDescriptor> items;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items = GetCustomList("[dbo].[BomDescriptorGetAll]", ignoreCaches, true);
			}
			else
			{
				items = GetCustomList("[dbo].[BomDescriptorGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return items;
		}

		#endregion GetAll
		#region BulkLoad

		/// <summary>
		/// Gets all <see cref="BomDescriptor" /> entities by the specified collection of ids
		/// </summary>
		/// <param name="BomDescriptorIds">List of integers</param>
		/// <param name="StartIdx">The index of the first result to get</param>
		/// <param name="EndIdx">The index of the last result to get (bigger or equal to StartIdx)</param>
		public virtual EntityList<BomDescriptor> BulkLoad(EntityIdListDataRecord BomDescriptorIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(BomDescriptorIds, StartIdx, EndIdx, null);
		}

		/// <summary>
		/// Gets all <see cref="BomDescriptor" /> entities by the specified collection of ids
		/// </summary>
		/// <param name="BomDescriptorIds">List of integers</param>
		/// <param name="GetAuditFields">Whether to also get the audit fields</param>
		/// <param name="StartIdx">The index of the first result to get</param>
		/// <param name="EndIdx">The index of the last result to get (bigger or equal to StartIdx)</param>
		public virtual EntityList<BomDescriptor> BulkLoad(EntityIdListDataRecord BomDescriptorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(BomDescriptorIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Gets all <see cref="BomDescriptor" /> entities by the specified collection of ids
		/// </summary>
		/// <param name="BomDescriptorIds">List of integers</param>
		/// <param name="GetAuditFields">Whether to also get the audit fields</param>
		/// <param name="StartIdx">The index of the first result to get</param>
		/// <param name="EndIdx">The index of the last result to get (bigger or equal to StartIdx)</param>
		public virtual EntityList<BomDescriptor> BulkLoad(EntityIdListDataRecord BomDescriptorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BomDescriptor> items;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("BomDescriptorIds", DbType.Object, GetDbValue(BomDescriptorIds));
			if (BomDescriptorIds == null)
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items = GetCustomList(parameters, "[dbo].[BomDescriptorBulkLoad]", ignoreCaches, true);
			}
			else
			{
				items = GetCustomList(parameters, "[dbo].[BomDescriptorBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return items;
		}

		#endregion BulkLoad

		#endregion Repository methods

	}
	#endregion BomDescriptorRepositoryGenerated
    #region BomDescriptorRepository
    
    /// <summary>
    /// Repository for <see cref="BomDescriptor" /> entities.
    /// </summary>
    public class BomDescriptorRepository : BomDescriptorRepositoryGenerated
    {
         #region BomDescriptorRepository ctor
   
    	/// <summary>
    	/// default constructor
   		/// </summary>
		public BomDescriptorRepository(string databaseName) : base(databaseName)
		{ 
		}
   
    	#endregion BomDescriptorRepository ctor

    }
    #endregion BomDescriptorRepository

    #region BomDescriptorInsertTable

    /// <summary>
    /// Insert DataTable used by the BomDescriptorInsert Store Procedure.
    /// </summary>
    public class BomDescriptorInsertTable : InsertTable<BomDescriptor>, IEnumerable<SqlDataRecord>
    {
        #region Constructors

        /// <summary>
        /// Constructs an empty BomDescriptorInsertTable DataTable.
        /// </summary>
        public BomDescriptorInsertTable() : base()
        {
        }

        /// <summary>
        /// Constructs a BomDescriptorInsertTable DataTable from the specified collection
        /// </summary>
        public BomDescriptorInsertTable(IEnumerable<BomDescriptor> list) : base(list)
        {
        }

        #endregion Constructors

       	#region GetEnumerator

       	/// <summary>
        /// A iterator method for returning data for SQL transfer.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord sdr = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), new SqlMetaData("Label", SqlDbType.NVarChar, 100), new SqlMetaData("Alias", SqlDbType.NVarChar, 20), new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach(BomDescriptor o in this)
            {				
					sdr.SetString(0, o.Name);
					sdr.SetString(1, o.Label);
					sdr.SetString(2, o.Alias);
					sdr.SetInt32(3, o.PersistOrder);
				o.PrepareDataRecord(sdr);
                yield return sdr;
            }
        }

        #endregion GetEnumerator

    }

    #endregion BomDescriptorInsertTable
    #region BomDescriptorUpdateTable

    /// <summary>
    /// Update DataTable used by the BomDescriptorUpdate Store Procedure.
    /// NOTE - if you change anything about this table, you need to also change the BomDescriptorBulkCUD procedure!!
    /// </summary>
    public class BomDescriptorUpdateTable : UpdateTable<BomDescriptor>, IEnumerable<SqlDataRecord>
    {
        #region Constructors

        /// <summary>
        /// Constructs an empty BomDescriptorUpdateTable DataTable.
        /// </summary>
        public BomDescriptorUpdateTable() : base()
        {
        }

        /// <summary>
        /// Constructs a BomDescriptorUpdateTable DataTable from the specified collection
        /// </summary>
        public BomDescriptorUpdateTable(IEnumerable<BomDescriptor> list) : base(list)
        {
        }

        #endregion Constructors

        private int counter = 0;

       	#region GetEnumerator

       	/// <summary>
        /// A iterator method for returning data for SQL transfer.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord sdr = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), new SqlMetaData("Label", SqlDbType.NVarChar, 100), new SqlMetaData("Alias", SqlDbType.NVarChar, 20), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach(BomDescriptor o in this)
            {
					sdr.SetString(0, o.Name);
					sdr.SetString(1, o.Label);
					sdr.SetString(2, o.Alias);
					sdr.SetInt64(3, o.Id);
					sdr.SetInt32(4, o.VersionNumber);
					sdr.SetInt32(5, counter++);
				o.PrepareDataRecord(sdr);
                yield return sdr;
            }
        }

        #endregion GetEnumerator

    }

    #endregion BomDescriptorUpdateTable
    #region BomDescriptorDeleteTable

    /// <summary>
    /// Delete DataTable used by the BomDescriptorDelete Stored Procedure.
    /// </summary>
    public class BomDescriptorDeleteTable : DeleteTable
    {
        #region Constructors

        /// <summary>
        /// Constructs a BomDescriptorDeleteTable DataTable from the specified collection
        /// </summary>
        public BomDescriptorDeleteTable(IEnumerable<long> items) : base(items)
        {
        }

        #endregion Constructors
    }
    #endregion BomDescriptorDeleteTable
}
