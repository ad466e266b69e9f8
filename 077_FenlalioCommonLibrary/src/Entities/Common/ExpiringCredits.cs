/*
 * Fills the entity from a data reader row, copying each of the four columns only when it is not
 * DBNull, so a null column leaves the property unchanged.
 */
using System;
using System.Data;
namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// This object represents the properties and methods of a ExpiringCredits.
	/// </summary>
	[Serializable]
	public class ExpiringCredits : ExpiringCreditsGenerated
	{
		protected override void FillInternal(IDataReader dr)		
		{
			// A skipped column never reaches the property setter, so no persistence value is
			// recorded for it.
			if(!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
				CompanyCode = GetString(dr,"CompanyCode");
			if(!dr.IsDBNull(dr.GetOrdinal("CreditQueueId")))
				CreditQueueId = GetInt64(dr,"CreditQueueId");
			if(!dr.IsDBNull(dr.GetOrdinal("CreditQueueName")))
				CreditQueueName = GetString(dr,"CreditQueueName");
			if(!dr.IsDBNull(dr.GetOrdinal("ExpiringCreditsCount")))
				ExpiringCreditsCount = GetInt32(dr,"ExpiringCreditsCount");
		}
	}
}
