using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Linq;

#region Namespaces

#endregion Namespaces

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    #region GetAllSignatureIdsQueryResultSetGenerated    /// <summary>
    /// There are no comments for GetAllSignatureIdsQueryResultSet in the schema.    /// </summary>
    public class GetAllSignatureIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties

		
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
		public virtual long  Id 
		{
			// Filled from the Id column of the paged all-ids query.
			get;
			set;
		}

        #endregion

        #region Methods

	
        /// <summary>
        /// Fills the members of the instance with values that are read from the given DataReader.
        /// </summary>
        public void Fill(IDataReader dr)
        {
			// A null Id column is skipped, leaving zero, so a zero here can mean a missing value
			// rather than a real id.
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) Id = GetInt64(dr, "Id");
		}
		#endregion
    }
    #endregion
}
