using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GalneRa.EntityCodeGenerator", "1.0.0.0")]
	public abstract class StringValuePairRepositoryGenerated : EntityRepository<StringValuePair>
	{        
        /// <summary>
        /// StringValuePairInsert stored procedure name
        /// </summary>
        public const string PROC_INSERT = "dbo.StringValuePairInsert";
        /// <summary>
        /// StringValuePairUpdate stored procedure name
        /// </summary>
        public const string PROC_UPDATE = "dbo.StringValuePairUpdate";
        /// <summary>
        /// StringValuePairDelete stored procedure name
        /// </summary>
        public const string PROC_DELETE = "dbo.StringValuePairDelete";

		public StringValuePairRepositoryGenerated(string databaseName)
			: base(databaseName)
		{}

        #region Repository type params
        protected override string InsertProc { get { return PROC_INSERT; } }

        protected override string UpdateProc { get { return PROC_UPDATE; } }

        protected override string DeleteProc { get { return PROC_DELETE; } }

        #endregion
        #region GetObjects which have references to me
        
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objectNames = new List<string>();
            
            return objectNames;
        }

        #endregion
		
		#region Save methods (insert, update, delete)
		#region Add[Insert/Update/Delete]Parameters
		private void AddCommonParameters(DbCommand command, StringValuePair entity, int mode)
		{
            if (mode == 2)
                Database.AddInParameter( command, "Id", System.Data.DbType.Int64, GetDbValue( entity.Id ) ); 
            
            
			Database.AddInParameter( command, "Key", System.Data.DbType.String, GetDbValue( entity.Key ) );
			Database.AddInParameter( command, "Value", System.Data.DbType.String, GetDbValue( entity.Value ) );
			Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
        protected override void AddInsertParameters(DbCommand command, StringValuePair entity)
        {
            AddCommonParameters(command, entity, 1);
        } // AddInsertParameters()

        protected override void AddUpdateParameters(DbCommand command, StringValuePair entity)
        {
            AddCommonParameters(command, entity, 2);
        } // AddUpdateParameters()

        protected override void AddDeleteParameters(DbCommand command, StringValuePair entity)
        {
			Database.AddInParameter( command, "Id", System.Data.DbType.Int64, GetDbValue( entity.Id ) ); 
        } // AddDeleteParameters()
		#endregion
		#region On[Insert/Update] methods
        protected override void OnBeforeInsert(StringValuePair entity)
        {
            
        } // OnBeforeInsert

        protected override void OnBeforeUpdate(StringValuePair entity)
        {
        } // OnBeforeUpdate
		#endregion
        #region [Insert/Update/Delete]Children
        protected override void InsertChildren(StringValuePair entity)
        {               
            
        } // InsertChildren

        public override void UpdateChildrenReference(StringValuePair entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(StringValuePair entity)
        {
        } // UpdateChildren

        protected override void DeleteChildren(StringValuePair entity)
        {            
        } // DeleteChildren
        #endregion
		#endregion

        #region Bulk Save methods related methods
        protected override InsertTable<StringValuePair> CreateInsertTable()
        {
            return new StringValuePairInsertTable();
        }
        
        protected override UpdateTable<StringValuePair> CreateUpdateTable()
        {
            return new StringValuePairUpdateTable();
        }
        
        protected override string GetCUDProcedureName()
        {
        	return "[dbo].[StringValuePairBulkCUD]";
        }
        
       #endregion
        
        #region Save

        #endregion
        
		#region Internal Get Methods
		
		#endregion

        #region Public Repository Methods

		public override StringValuePair GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}
		
		public override StringValuePair GetById(Int64 Id, Boolean? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		public override StringValuePair GetById(Int64 Id, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			StringValuePair returnItem;
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            
			if( GetAuditFields != null && GetAuditFields.Value == true )
            {
                returnItem = GetCustom(paramCollection, "[dbo].[StringValuePairGetById]", ignoreCaches, true);
            }
            else
            {               
                returnItem = GetCustom(paramCollection, "[dbo].[StringValuePairGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return returnItem;
		}
		
		public virtual EntityList<StringValuePair> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<StringValuePair> GetAll(Boolean? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<StringValuePair> GetAll(Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			EntityList<StringValuePair> returnList;
			if( GetAuditFields != null && GetAuditFields.Value == true )
            {
                returnList = GetCustomList("[dbo].[StringValuePairGetAll]", ignoreCaches, true);
            }
            else
            {               
                returnList = GetCustomList("[dbo].[StringValuePairGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return returnList;
		}
		
		
		#region BulkLoad
		public virtual EntityList<StringValuePair> BulkLoad(EntityIdListDataRecord StringValuePairIds, Int64? StartIdx, Int64? EndIdx)
		{
			return BulkLoad(StringValuePairIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<StringValuePair> BulkLoad(EntityIdListDataRecord StringValuePairIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
		{
			return BulkLoad(StringValuePairIds, StartIdx, EndIdx, GetAuditFields, false);
		}
        
        public virtual EntityList<StringValuePair> BulkLoad(EntityIdListDataRecord StringValuePairIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
            EntityList<StringValuePair> returnList;
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
            paramCollection.AddInParameter("StringValuePairIds", System.Data.DbType.Object, GetDbValue(StringValuePairIds));
            if( StringValuePairIds == null )
			    paramCollection.Last().Value = null;
			paramCollection.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
			paramCollection.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));
			
			if( GetAuditFields != null && GetAuditFields.Value == true )
            {
                returnList = GetCustomList(paramCollection, "[dbo].[StringValuePairBulkLoad]", ignoreCaches, true);
            }
            else
            {               
                returnList = GetCustomList(paramCollection, "[dbo].[StringValuePairBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return returnList;
		}
		#endregion
		
        #endregion
	}
    
    public class StringValuePairRepository : StringValuePairRepositoryGenerated
    {
        public StringValuePairRepository(string databaseName) : base(databaseName)
        {
            
        }
    }
    #region Bulk Save related classes
    public class StringValuePairInsertTable : InsertTable<StringValuePair>, IEnumerable<SqlDataRecord>
    {
        #region Constructors
        public StringValuePairInsertTable()
        {

        }

        public StringValuePairInsertTable(IEnumerable<StringValuePair> list)
            : base(list)
        {
        }
        #endregion
           
        #region UpdateTable class methods
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Key", SqlDbType.NVarChar, 400), new SqlMetaData("Value", SqlDbType.NVarChar, 4000), new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (StringValuePair obj in this)
            {
                record.SetString(0, obj.Key);
                
                if(obj.Value != null)                
                    record.SetString(1, obj.Value);
                else                
                    record.SetDBNull(1);
                record.SetInt32(2, obj.PersistOrder);
                obj.PrepareDataRecord(record);
                yield return record;
            }
        }
        #endregion
    }
    
    public class StringValuePairUpdateTable : UpdateTable<StringValuePair>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;
        
        #region Constructors
        public StringValuePairUpdateTable()
        {

        }

        public StringValuePairUpdateTable(IEnumerable<StringValuePair> list)
            : base(list)
        {
        }
        #endregion
           
        #region UpdateTable class methods
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Key", SqlDbType.NVarChar, 400), new SqlMetaData("Value", SqlDbType.NVarChar, 4000), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (StringValuePair obj in this)
            {
                record.SetString(0, obj.Key);
                
                if(obj.Value != null)                
                    record.SetString(1, obj.Value);
                else                
                    record.SetDBNull(1);
                record.SetInt64(2, obj.Id);
                record.SetInt32(3, obj.VersionNumber);
                record.SetInt32(4, counter++);
                
                obj.PrepareDataRecord(record);
                yield return record;
            }
        }
        #endregion
    }

    public class StringValuePairDeleteTable : DeleteTable
    {
        public StringValuePairDeleteTable(IEnumerable<Int64> items) : base(items)
        {
        }
    }

    #endregion
}
