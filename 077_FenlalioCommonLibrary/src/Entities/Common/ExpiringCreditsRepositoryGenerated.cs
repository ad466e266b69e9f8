using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Fenlalio.CommonLibrary.Entities.Common {
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ExpiringCreditsRepositoryGenerated : EntityRepository<ExpiringCredits> {
			public const string PROC_INSERT="dbo.ExpiringCreditsInsert";
			public const string PROC_UPDATE="dbo.ExpiringCreditsUpdate";
			public const string PROC_DELETE="dbo.ExpiringCreditsDelete";

		public ExpiringCreditsRepositoryGenerated (string databaseName)
				: base(databaseName)
			{
			}
			
			protected 	override	string		InsertProc																				{ get { return PROC_INSERT; }}
			protected 	override	string		UpdateProc																				{ get { return PROC_UPDATE; }}
			protected 	override	string		DeleteProc																				{ get { return PROC_DELETE; }}
			
			private void AddCommonParameters(DbCommand command, ExpiringCredits entity, int mode)
			{				
												}

			
			
			
			protected 	override void	 		AddInsertParameters(DbCommand command, ExpiringCredits entity)
			{
				AddCommonParameters(command, entity, 1);
			}

			
			
			
			protected 	override void	 		AddUpdateParameters(DbCommand command, ExpiringCredits entity)
			{
				AddCommonParameters(command, entity, 2);
			}

        	/// <summary>
			/// Gets an ExpiringCredits by its Id
			/// </summary>
			/// <param name="Id"></param>
			public override ExpiringCredits GetById(System.Int64 Id)
			{
                return GetById(Id, null, false);
			}
			
        	/// <summary>
			/// Gets an ExpiringCredits by its Id
			/// </summary>
			/// <param name="Id"></param>
			/// <param name="getAuditFields">Whether to retrieve audit fields or not.</param>
			public override ExpiringCredits GetById(System.Int64 Id, System.Boolean? GetAuditFields)
			{
                return GetById(Id, GetAuditFields, false);
			}

        	/// <summary>
			/// Gets an ExpiringCredits by its Id
			/// </summary>
			/// <param name="Id"></param>
			/// <param name="getAuditFields">Whether to retrieve audit fields or not.</param>
			/// <param name="ignoreCaches">Whether to overlook possible cached versions and get the object directly from the database.</param>
			public override ExpiringCredits GetById(System.Int64 Id, System.Boolean? GetAuditFields, bool ignoreCaches)
			{
				ExpiringCredits retVal;		
				RepositoryParameterCollection parameters = new RepositoryParameterCollection();	
				parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
					// determine which proc to call
					if (GetAuditFields.HasValue && GetAuditFields.Value)
					{
						retVal = GetCustom(parameters, "[dbo].[ExpiringCreditsGetById]", ignoreCaches, true);
					}
					else
					{
						retVal = GetCustom(parameters, "[dbo].[ExpiringCreditsGetByIdWithoutAuditFields]", ignoreCaches, false);
					}
  				return (retVal);					
			}

			#region Get All

			/// <summary>
			/// Gets all expiring credits without audit fields
			/// </summary>
			public virtual EntityList<ExpiringCredits> GetAll()
			{
				return GetAll(null, false);
			}
			
			public virtual EntityList<ExpiringCredits> GetAll(System.Boolean? GetAuditFields)
			{
				return GetAll(GetAuditFields, false);
			}
			
			public virtual EntityList<ExpiringCredits> GetAll(System.Boolean? GetAuditFields, bool ignoreCaches)
			{
				EntityList<ExpiringCredits> retVal;
				
				// determine which proc to call
				if (GetAuditFields.HasValue && GetAuditFields.Value)
				{
					retVal = GetCustomList("[dbo].[ExpiringCreditsGetAll]", ignoreCaches, true);
				}
				else
				{
					retVal = GetCustomList("[dbo].[ExpiringCreditsGetAllWithoutAuditFields]", ignoreCaches, false);
				}
				
				return (retVal);
			}
	
			#endregion

	}
}
