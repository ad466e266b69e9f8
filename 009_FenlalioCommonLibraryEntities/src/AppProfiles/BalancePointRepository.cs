/*
 * Extends the generated balance-point repository with a short lookup and a bulk save. The lookup
 * fixes most filters of the six-argument GetBalancePointByCompanyCodeAndName. The save sends the
 * whole entity list to a single stored-procedure call, as one BalancePointBulkSave value plus
 * audit fields from the current business transaction context. A null or empty list makes no call.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{	
	#region EntityCWLB

	public class BalancePointRepository : BalancePointRepositoryGenerated
	{
		#region Constructors

		public BalancePointRepository(string databaseName) : base(databaseName){  }

		#endregion

		/// <summary>
		/// The active balance points of a company's credit queue, whatever their user or visibility.
		/// </summary>
		public virtual PagedList<GetBalancePointByCompanyCodeAndNameQueryResultSet> GetBalancePointByCompanyCodeAndName(string CompanyCode, string QueueName)
		{
			// The overload it calls forwards ignoreCaches as false, so caches are not bypassed.
			return GetBalancePointByCompanyCodeAndName(CompanyCode, QueueName, null, null, false, true);
		}

		#region Protected Methods

		public void BalancePointSave(EntityList<BalancePoint> entities)
		{
			if(entities != null && entities.Count > 0)
			{
				RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("ValuesSave", DbType.Object, CreateSaveType(entities));
				parameters.AddInParameter("AuditIsVisible", DbType.Boolean, true);
				// Audit values are read once per call from the current context and apply to every
				// row in the batch.
				parameters.AddInParameter("CreateAuthor", DbType.String, BusinessTransaction.CurrentContext.ResponsibleUser);
				parameters.AddInParameter("CreateDate", DbType.DateTime2, BusinessTransaction.CurrentContext.ClientApplicationDateTime);
				parameters.AddInParameter("CreateSubstitute", DbType.String, BusinessTransaction.CurrentContext.RepresentativeUser);
                // Without a role, DBNull is still added so the procedure always receives
                // CreateSubstituteRole; with one, its value is cast to short to match Int16.
                if(BusinessTransaction.CurrentContext.LoginUserRole != null)
                {
                    parameters.AddInParameter("CreateSubstituteRole", DbType.Int16, (short)BusinessTransaction.CurrentContext.LoginUserRole.Value); 
                }
                else
                {
                    parameters.AddInParameter("CreateSubstituteRole", DbType.Int16, DBNull.Value);
                }
				parameters.AddInParameter("CreateAppName", DbType.String, BusinessTransaction.CurrentContext.ClientApplicationName);
				parameters.AddInParameter("CreateTransactionId", DbType.Guid, BusinessTransaction.CurrentContext.UniqueId);
				ExecuteNonQuery(parameters, "[dbo].[BalancePointBulkSave]");
			}
		}

		private BalancePointBulkSave CreateSaveType(EntityList<BalancePoint> entities)
        {
			return new BalancePointBulkSave(entities);
		}

		#endregion
	}

	#endregion
}
