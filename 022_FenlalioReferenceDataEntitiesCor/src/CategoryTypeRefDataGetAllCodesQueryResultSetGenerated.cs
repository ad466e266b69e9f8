using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

using System.CodeDom.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// This class holds the Result Set Columns from the CategoryTypeRefDataGetAllCodes Stored Procedure.
	/// </summary>
    public class CategoryTypeRefDataGetAllCodesQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region CLR Properties
    	/// <summary>
        /// This property represents the CLR bindable value for Code . 
    	/// <para>
    	/// A <c>dbNull</c> value in the database translates to a <c>null</c> automatic property value 
    	/// in the result set entity.</para>    	
    	/// </summary>
		public virtual System.String Code { get; set; }
		
		#endregion    
    	
		/// <summary>
		/// This method prepares an instance of <see cref="CategoryTypeRefDataGetAllCodesQueryResultSet"/>
		/// by mapping the result set columns to automatic properties in this instance.
		/// </summary>
		/// <param name="dr">The data reader object positioned on the current record to map</param>
		public void Fill(IDataReader dr)
        {
            // The result set must contain a Code column, or GetOrdinal fails. A database NULL
            // leaves Code at null rather than passing DBNull to GetString.
            if(!dr.IsDBNull(dr.GetOrdinal("Code"))) Code = BaseEntity.GetString(dr, "Code");
        
        }
        
    }
}
