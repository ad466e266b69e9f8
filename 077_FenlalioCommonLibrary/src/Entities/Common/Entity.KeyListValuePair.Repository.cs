using System;
using System.Data;
using System.Data.Common;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	///<summary>
	///	Database repository class for Entities on table 'dbo.KeyListValuePair'. 
	///</summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class KeyListValuePairRepositoryGenerated
        : EntityRepository< KeyListValuePair >
	{
	#region AggregationQueries
	#endregion

		#region ReadProcNames

		#endregion


		#region UpdateProcNames
		public const String PROC_INSERT = "dbo.KeyListValuePairInsert";
		public const String PROC_UPDATE = "dbo.KeyListValuePairUpdate";
		public const String PROC_DELETE = "dbo.KeyListValuePairDelete";
		#endregion

		public KeyListValuePairRepositoryGenerated(string databaseName) : base(databaseName) {}

        protected override String InsertProc
        {
            get { return PROC_INSERT; }
        }

        protected override String UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        protected override String DeleteProc
        {
            get { return PROC_DELETE; }
        }

		#region AddParameters
		private void AddCommonParameters(DbCommand command, KeyListValuePair entity, int mode)
		{
		}
	protected override void AddInsertParameters(DbCommand command, KeyListValuePair entity )
			{ AddCommonParameters(command, entity, 1); }
		protected override void AddUpdateParameters(DbCommand command, KeyListValuePair entity )
			{ AddCommonParameters(command, entity, 2); }
		#endregion

		#region Read methods



		public override KeyListValuePair GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}

		public override KeyListValuePair GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Gets a instance of KeyListValuePair from Database, filtering it by the primary key.
		/// </summary>
		/// <param name="Id">Primary key field which references the object to be retrieved.</param>
		/// <returns>A instance of  KeyListValuePair that corresponds to the provided parameter values.</returns>
		public override KeyListValuePair GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
		    KeyListValuePair result;
		    RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
		    if (GetAuditFields.HasValue && GetAuditFields.Value)
		        result = GetCustom(parameters, "[dbo].[KeyListValuePairGetById]", ignoreCaches, true );
			else
		        result = GetCustom(parameters, "[dbo].[KeyListValuePairGetByIdWithoutAuditFields]", ignoreCaches, false );
			return result;
		}

		public virtual EntityList<KeyListValuePair> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<KeyListValuePair> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		/// <summary>
		/// Gets all instances of KeyListValuePair.
		/// </summary>
		/// <returns>A generic collection of KeyListValuePair instances.</returns>
		public virtual EntityList<KeyListValuePair> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<KeyListValuePair> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustomList("[dbo].[KeyListValuePairGetAll]", ignoreCaches, true );
			else
				result = GetCustomList("[dbo].[KeyListValuePairGetAllWithoutAuditFields]", ignoreCaches, false );
			return result;
		}
		#endregion
	}

    public class KeyListValuePairRepository : KeyListValuePairRepositoryGenerated
    {
        public KeyListValuePairRepository(string databaseName) : base(databaseName) { }
    }
}
