/*
 * Maps one row of the active vertical language list into Code, Id and Name: Fill reads each column
 * by name and skips it when it is DB null, so that property keeps its earlier value.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class GetAllActiveVerticalLanguagesQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual string Code {get; set;}
		public virtual long Id {get; set;}
		public virtual string Name {get; set;}

    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				Code = BaseEntity.GetString(dr, "Code");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				Name = BaseEntity.GetString(dr, "Name");
			}

        }
	}
}
