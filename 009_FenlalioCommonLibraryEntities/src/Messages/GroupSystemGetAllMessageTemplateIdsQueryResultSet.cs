using System;
using System.Data;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Return Type for the Query <see cref = "MessageTemplateGenerated.GetAllMessageTemplateIdsQuery" />:  Get All Message Templates
    /// </summary>
	public partial class GetAllMessageTemplateIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
        /// <summary>
		/// Entity Field. SqlDbType: bigint, Allow Nulls: False
		/// </summary>
		public virtual long Id { get; set;}
        #endregion. 

        #region Methods
        /// <summary>
		/// Populate a typed queryResultSet from values in a generic IDataRecord. 
		/// </summary>
        /// <param name="dr"><see cref="IDataRecord"/></param>
		public void Fill(IDataReader dr)
        {
            // Id is declared non-null, but a NULL value in the row is skipped rather than read, so
            // Id keeps its default of 0. GetOrdinal throws if the reader has no column named "Id".
            if (!dr.IsDBNull(dr.GetOrdinal("Id"))) {
              this.Id = BaseEntity.GetInt64(dr, "Id");
            }
		}
        #endregion. 
 	}

    /// <summary>
    /// Return Type for the Query <see cref = "MessageTemplateGenerated.GetAllMessageTemplateIdsQuery" />:  Get All Message Templates
    /// </summary>
	/// <remarks>
	/// Query to obtain all IDs of Message Templates.
	/// </remarks>		
	public partial class GetAllMessageTemplateIdsQueryResultSet : GetAllMessageTemplateIdsQueryResultSetGenerated
	{ 
        /// <summary>
        /// Only a constructor is declared here; Id and Fill come from the generated base class.
        /// </summary>
        public GetAllMessageTemplateIdsQueryResultSet() : base() {} 
    }

}
