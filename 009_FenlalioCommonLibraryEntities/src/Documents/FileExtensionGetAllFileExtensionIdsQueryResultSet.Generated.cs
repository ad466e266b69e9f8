using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Represents the result set of the the FileExtensionGetAllFileExtensionIds method
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public class GetAllFileExtensionIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
				
		/// <summary>
		/// Gets/Sets the Id property, mapped to an Int64 column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual long Id { get; set; }


        #endregion

        #region Ordinal Column Retrieval
        /// <summary>
        /// Fills the object with data from the database.
        /// </summary>
		/// <param name="dr"></param>		        
        public void Fill(IDataReader dr)
        {
		    if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                Id = GetInt64(dr, "Id");
            }

        }
        #endregion
    }
}
