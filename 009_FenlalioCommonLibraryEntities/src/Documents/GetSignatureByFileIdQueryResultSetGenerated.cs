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
    #region GetSignatureByFileIdQueryResultSetGenerated    /// <summary>
    /// There are no comments for GetSignatureByFileIdQueryResultSet in the schema.    /// </summary>
    public class GetSignatureByFileIdQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties

		
        /// <summary>
        /// There are no comments for SignatureId in the schema.
        /// </summary>
		public virtual long  SignatureId 
		{
			// Filled only from the SignatureId column of the file-id lookup result.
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
			// A null SignatureId column is skipped, leaving the property at its default of zero
			// rather than failing the read.
			if (!dr.IsDBNull(dr.GetOrdinal("SignatureId"))) SignatureId = GetInt64(dr, "SignatureId");
		}
		#endregion
    }
    #endregion
}
