/*
 * Maps one indexed language search row into Id, Name, Code, the two flag image fields and State.
 * Fill looks up each of the six columns by name, so column order in the result does not matter,
 * and assigns a property only when its column is not DB null.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class LanguageIndexedSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual long Id {get; set;}
		public virtual string Name {get; set;}
		public virtual string Code {get; set;}
		public virtual string FlagImageHash {get; set;}
		public virtual string FlagImageURI {get; set;}
		public virtual BaseStateEnum State {get; set;}

    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				Name = BaseEntity.GetString(dr, "Name");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				Code = BaseEntity.GetString(dr, "Code");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FlagImageHash")))
			{
				FlagImageHash = BaseEntity.GetString(dr, "FlagImageHash");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FlagImageURI")))
			{
				FlagImageURI = BaseEntity.GetString(dr, "FlagImageURI");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				// A NULL State leaves State at the enum's zero value on a new object.
				State = (BaseStateEnum) BaseEntity.GetInt32(dr, "State");
			}

        }
	}
}
