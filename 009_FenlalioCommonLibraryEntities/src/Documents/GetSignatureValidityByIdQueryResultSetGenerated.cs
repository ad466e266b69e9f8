using System;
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
    #region GetSignatureValidityByIdQueryResultSetGenerated    /// <summary>
    /// There are no comments for GetSignatureValidityByIdQueryResultSet in the schema.    /// </summary>
    public class GetSignatureValidityByIdQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties

		
        /// <summary>
        /// There are no comments for IsFileValid in the schema.
        /// </summary>
		public virtual bool  IsFileValid 
		{
			get;
			set;
		}


		
        /// <summary>
        /// There are no comments for SignatureFileId in the schema.
        /// </summary>
		public virtual string  SignatureFileId 
		{
			get;
			set;
		}


		
        /// <summary>
        /// There are no comments for SignatureLocation in the schema.
        /// </summary>
		public virtual string  SignatureLocation 
		{
			// Read from the SignatureLocation column of the validity lookup.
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
			// The column may arrive as Int32 or as bit; an Int32 is converted so any nonzero value
			// reads as true, and a null leaves the flag false.
			if (!dr.IsDBNull(dr.GetOrdinal("IsFileValid"))) IsFileValid = dr.GetFieldType(dr.GetOrdinal("IsFileValid")).Name.Equals("Int32")?Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsFileValid"))):dr.GetBoolean(dr.GetOrdinal("IsFileValid"));
			// Null columns are skipped, so these strings stay null rather than empty when the row
			// has no file id or location.
			if (!dr.IsDBNull(dr.GetOrdinal("SignatureFileId"))) SignatureFileId = GetString(dr, "SignatureFileId");
			if (!dr.IsDBNull(dr.GetOrdinal("SignatureLocation"))) SignatureLocation = GetString(dr, "SignatureLocation");
		}
		#endregion
    }
    #endregion
}
