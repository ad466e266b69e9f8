using System;
using System.CodeDom.Compiler;
using System.Data;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <remarks>
	/// Don't change AUTO GENERATED code. All changes will be loss above next repository generation!
	/// </remarks>

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public class ReferenceDataSearchQueryParameters : BaseEntity4Search
	{
	  public string AllWords2Search {get; set; }
  public Nullable <ReferenceDataTypeEnum> Type {get; set; }
  public Nullable <ReferenceDataSearchOrderParamEnum> OrderParam {get; set; }
	}

	/// <remarks>
	/// Don't change AUTO GENERATED code. All changes will be loss above next repository generation!
	/// </remarks>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public class ReferenceDataSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
	  
        public virtual ReferenceDataTypeEnum Type {get; set; }  
 
	public void Fill(IDataReader dr)
	{
		if (!dr.IsDBNull(dr.GetOrdinal("Type")))
        {
            Type = (ReferenceDataTypeEnum)GetInt32(dr, "Type");
        }
	}

	}
	
    /// <remarks>
	/// This object represents the result-set for ReferenceDataSearchQueryResultSet stored procedure.
	/// </remarks>
	public class ReferenceDataSearchQueryResultSet : ReferenceDataSearchQueryResultSetGenerated
	{
    }
}
