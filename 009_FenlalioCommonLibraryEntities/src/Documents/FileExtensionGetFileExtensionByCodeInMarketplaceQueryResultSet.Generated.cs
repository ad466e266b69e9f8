using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Represents the result set of the the FileExtensionGetFileExtensionByCodeInMarketplace method
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public class GetFileExtensionByCodeInMarketplaceQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
				
		/// <summary>
		/// Gets/Sets the Code property, mapped to a String column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual string Code { get; set; }

		/// <summary>
		/// Gets/Sets the Name property, mapped to a String column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual string Name { get; set; }

		/// <summary>
		/// Gets/Sets the Extension property, mapped to a String column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual string Extension { get; set; }


        #endregion

        #region Ordinal Column Retrieval
        /// <summary>
        /// Fills the object with data from the database.
        /// </summary>
		/// <param name="dr"></param>		        
        public void Fill(IDataReader dr)
        {
		    if (!dr.IsDBNull(dr.GetOrdinal("Code")))
            {
                Code = GetString(dr, "Code");
            }

		    if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                Name = GetString(dr, "Name");
            }

		    if (!dr.IsDBNull(dr.GetOrdinal("Extension")))
            {
                Extension = GetString(dr, "Extension");
            }

        }
        #endregion
    }
}
