using System;
using System.Data;
using System.Data.Common;

using System.Linq;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.Entities.Common;



namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Base Generic Repository for entity MoreInfo
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MoreInfoRepositoryGenerated : EntityRepository<MoreInfo>
	{
		/// <summary>
		/// Constant for the insert procedure of this entity type
		/// </summary>
		public const string PROC_INSERT = "dbo.MoreInfoInsert";
		/// <summary>
		/// Constant for the update procedure of this entity type
		/// </summary>
		public const string PROC_UPDATE = "dbo.MoreInfoUpdate";
		/// <summary>
		/// Constant for the delete procedure of this entity type
		/// </summary>
		public const string PROC_DELETE = "dbo.MoreInfoDelete";

		/// <summary>
		/// Initialize Repository, and add delegates and event handlers if necessary
		/// </summary>
		public MoreInfoRepositoryGenerated(string databaseName) : base(databaseName)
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

	/// <summary>
	/// Mode 1 is used for insert and 2 for update. No parameters are added, so the stored
	/// procedures receive only what the base repository supplies.
	/// </summary>
	private void AddCommonParameters(DbCommand command, MoreInfo entity, int mode)
	{
	}

		#region Methods - AddInsertParameters, AddUpdateParameters, SetIdParameterValue

		/// <summary>
		/// Adds values to the parameters of the insert proc
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, MoreInfo entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Adds values to the parameters of the update proc
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, MoreInfo entity)
		{
			AddCommonParameters(command, entity, 2);

		}
		#endregion // Methods - AddInsertParameters, AddUpdateParameters, SetIdParameterValue

		#region Custom Methods GetById
		/// <summary>
		/// Gets an instance of an entity with specified Id.
		/// </summary>
        /// <returns type="Fenlalio.CommonLibrary.Entities.Common.MoreInfo">An instance of Fenlalio.CommonLibrary.Entities.Common.MoreInfo class loaded with data from the database</returns>
		public override MoreInfo GetById(long Id)
		{
			return GetById(Id, null);
		}

        /// <summary>
		/// Gets an instance of an entity with specified Id.
		/// </summary>
        /// <returns type="Fenlalio.CommonLibrary.Entities.Common.MoreInfo">An instance of Fenlalio.CommonLibrary.Entities.Common.MoreInfo class loaded with data from the database</returns>
		public override MoreInfo GetById(long Id, Nullable<bool> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Gets an instance of an entity with specified Id.
		/// If ignoreCaches = false, cache is consulted first, and only if its not in cache
		/// will the database be called directly.
		/// </summary>
        /// <returns type="Fenlalio.CommonLibrary.Entities.Common.MoreInfo">An instance of Fenlalio.CommonLibrary.Entities.Common.MoreInfo class loaded with data from the database</returns>
		public override MoreInfo GetById(long Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			MoreInfo result;
			var parameters = new RepositoryParameterCollection();
			// Id is passed through GetDbValue before it reaches the procedure.
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            // A null GetAuditFields counts as false and selects the procedure without audit
            // fields. The last argument tells GetCustom whether audit columns are present in the
            // result.
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
				result = GetCustom(parameters, "[dbo].[MoreInfoGetById]", ignoreCaches, true);
            }
            else
            {
				result = GetCustom(parameters, "[dbo].[MoreInfoGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
			}
		#endregion // Custom Methods GetById

		#region Get all Methods
		/// <summary>
		/// Get all instances of type MoreInfo
		/// If ignoreCaches = false, cache is consulted first, and only if its not in cache
		/// will the database be called directly.
		/// </summary>
        /// <returns type="Fenlalio.CommonLibrary.Entities.Common.MoreInfo">An Entity List of Fenlalio.CommonLibrary.Entities.Common.MoreInfo class loaded with data from the database</returns>
		public virtual EntityList<MoreInfo> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// Get all instances of type MoreInfo
		/// If ignoreCaches = false, cache is consulted first, and only if its not in cache
		/// will the database be called directly.
		/// </summary>
        /// <returns type="Fenlalio.CommonLibrary.Entities.Common.MoreInfo">An Entity List of Fenlalio.CommonLibrary.Entities.Common.MoreInfo class loaded with data from the database</returns>
		public virtual EntityList<MoreInfo> GetAll(Nullable<bool> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Get all instances of type MoreInfo
		/// If ignoreCaches = false, cache is consulted first, and only if its not in cache
		/// will the database be called directly.
		/// </summary>
        /// <returns type="Fenlalio.CommonLibrary.Entities.Common.MoreInfo">An Entity List of Fenlalio.CommonLibrary.Entities.Common.MoreInfo class loaded with data from the database</returns>
		public virtual EntityList<MoreInfo> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<MoreInfo> result;
            // As with GetById, both null and false select the procedure without audit fields, and
            // the last argument must match the procedure's columns.
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
			    result = GetCustomList("[dbo].[MoreInfoGetAll]", ignoreCaches, true);
            }
            else
            {
    			result = GetCustomList("[dbo].[MoreInfoGetAllWithoutAuditFields]", ignoreCaches, false);
	    	}
			return result;
		}

		#endregion // Get all Methods
	}

	/// <summary>
	/// A concrete repository that extends the generated MoreInfo repository
	/// </summary>
	public class MoreInfoRepository : MoreInfoRepositoryGenerated
	{
		public MoreInfoRepository(string databaseName) : base(databaseName)
		{
		}
	}
}
