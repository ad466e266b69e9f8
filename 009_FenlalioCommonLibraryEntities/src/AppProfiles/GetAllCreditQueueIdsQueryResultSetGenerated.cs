using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;



namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	#region Entity class

	/// <summary>
	/// entity class for GetAllCreditQueueIdsQueryResultSet
    /// </summary>
    public class GetAllCreditQueueIdsQueryResultSetGenerated: BaseEntity4Search, IFillable
	{
	
		/// <summary>
		/// Entity Id
		/// </summary>
		public virtual long Id { get; set; }


        /// <summary>
        /// Fills the object values by using the data reader
        /// </summary>
        /// <param name="dr">active data reader</param>
		public void Fill(IDataReader dr)
		{
			// A NULL Id column is skipped, so Id keeps its prior value (zero on a new object)
			// instead of the read throwing.
			if(!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				Id = GetInt64(dr, "Id");
			}
		}

    }
    #endregion

}
