using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Represents the result set of the the FileExtensionSearch method
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public class FileExtensionSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region Properties
				
		/// <summary>
		/// Gets/Sets the Id property, mapped to an Int64 column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual long Id { get; set; }

		/// <summary>
		/// Gets/Sets the Name property, mapped to a String column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual string Name { get; set; }

		/// <summary>
		/// Gets/Sets the Extension property, mapped to a String column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual string Extension { get; set; }

		/// <summary>
		/// Gets/Sets the Icon property, mapped to a String column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual string Icon { get; set; }

		/// <summary>
		/// Gets/Sets the Restricted property, mapped to a Boolean column on the Fenlalio.CommonLibrary.Entities.Documents.FileExtension table. 
		/// </summary> 
        public virtual bool Restricted { get; set; }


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

		    if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                Name = GetString(dr, "Name");
            }

		    if (!dr.IsDBNull(dr.GetOrdinal("Extension")))
            {
                Extension = GetString(dr, "Extension");
            }

		    if (!dr.IsDBNull(dr.GetOrdinal("Icon")))
            {
                Icon = GetString(dr, "Icon");
            }

		    if (!dr.IsDBNull(dr.GetOrdinal("Restricted")))
            {
                Restricted = dr.GetFieldType(dr.GetOrdinal("Restricted")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("Restricted"))) : dr.GetBoolean(dr.GetOrdinal("Restricted"));
            }

        }
        #endregion
    }
}
