using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// Provides data access methods for FenlalioReceiverPackageSender
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiverPackageSenderRepositoryGenerated : EntityRepository<FenlalioReceiverPackageSender>
	{
		#region Constants & Fields

		/// <summary>
		/// Name of Proc used to Insert.
		/// </summary>
		public const string PROC_INSERT = "dbo.FenlalioReceiverPackageSenderInsert";

		/// <summary>
		/// Name of Proc used to Update.
		/// </summary>
		public const string PROC_UPDATE = "dbo.FenlalioReceiverPackageSenderUpdate";

		/// <summary>
		/// Name of Proc used to Delete.
		/// </summary>
		public const string PROC_DELETE = "dbo.FenlalioReceiverPackageSenderDelete";
		#endregion
		

		#region Constructor
		
		/// <summary>
		/// Initializes a new instance of the FenlalioReceiverPackageSenderRepositoryGenerated class.
		/// </summary>
		public FenlalioReceiverPackageSenderRepositoryGenerated(string databaseName): base(databaseName) {}
		#endregion
		
		#region Class Methods

		#region Insert Procs
		
		/// <summary>
		/// Gets the name of the stored procedure used for inserts.
		/// </summary>
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}
		
		/// <summary>
		/// Gets the name of the stored procedure used for updates.
		/// </summary>
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}
		
		/// <summary>
		/// Gets the name of the stored procedure used for deletes.
		/// </summary>
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}
		
		/// <summary>
		/// Add parameters common to both inserts and updates.
		/// </summary>
		/// <param name="command">Command to which to add the parameters.</param>
		/// <param name="entity">Entity being saved.</param>
		/// <param name="mode">1 = insert; 2 = update</param>
		private void AddCommonParameters(DbCommand command, FenlalioReceiverPackageSender entity, int mode)
		{
		}
		
		/// <summary>
		/// Adds parameters used when Entity is newly created.  
		/// </summary>
		/// <param name="command">Command to which to add the parameters. </param>
		/// <param name="entity">Entity being inserted.</param>
		protected override void AddInsertParameters(DbCommand command, FenlalioReceiverPackageSender entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		
		/// <summary>
		/// Applies parameters used when an Entity is saved. 
		/// </summary>
		/// <param name="command">Command to which to add the parameters. </param>
		/// <param name="entity">Entity being updated.</param>
		protected override void AddUpdateParameters(DbCommand command, FenlalioReceiverPackageSender entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		#endregion
		
		#region GetById
		/// <summary>
		/// Retrieves an instance of the FenlalioReceiverPackageSender by its Primary Key
		/// </summary>
		public override FenlalioReceiverPackageSender GetById(long Id)
		{
			return GetById(Id, null, false);
		}
		
		/// <summary>
		/// Retrieves an instance of the FenlalioReceiverPackageSender by its Primary Key
		/// </summary>
		public override FenlalioReceiverPackageSender GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		/// <summary>
		/// Retrieves an instance of the FenlalioReceiverPackageSender by its Primary Key
		/// </summary>
		public override FenlalioReceiverPackageSender GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			FenlalioReceiverPackageSender entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter(@"Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
				entity = GetCustom(parameters, "[dbo].[FenlalioReceiverPackageSenderGetById]", ignoreCaches,true);
			else
				entity = GetCustom(parameters, "[dbo].[FenlalioReceiverPackageSenderGetByIdWithoutAuditFields]", ignoreCaches,false);

			return entity;
		}
		#endregion
		
		#region GetAll
		/// <summary>
		/// Retrieves a list of the Entity. 
		/// </summary>
		public virtual EntityList<FenlalioReceiverPackageSender> GetAll()
		{
			return GetAll(null, false);
		}
		
		/// <summary>
		/// Retrieves a list of the Entity. 
		/// </summary>
		public virtual EntityList<FenlalioReceiverPackageSender> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// Retrieves a list of the Entity. 
		/// </summary>
		public virtual EntityList<FenlalioReceiverPackageSender> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<FenlalioReceiverPackageSender> entities;	

			if (GetAuditFields.HasValue && GetAuditFields.Value)
				entities = GetCustomList("[dbo].[FenlalioReceiverPackageSenderGetAll]", ignoreCaches,true);
			else
				entities = GetCustomList("[dbo].[FenlalioReceiverPackageSenderGetAllWithoutAuditFields]", ignoreCaches,false);

			return entities;
		}
		#endregion
		
		#endregion
	}//End of Class
}//End of Namespace
