/*
 * Maps one row of vertical codes into Code, Id, Name and BaseState; Fill assigns each only when
 * its column is not DB null.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class GetVerticalCodesByLanguageIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual string Code {get; set;}
		public virtual long Id {get; set;}
		public virtual string Name {get; set;}
		public virtual BaseStateEnum BaseState {get; set;}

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

			if (!dr.IsDBNull(dr.GetOrdinal("BaseState")))
			{
				// The stored integer is cast to BaseStateEnum; C# allows any int here, so a value
				// without a named member still lands in BaseState.
				BaseState = (BaseStateEnum) BaseEntity.GetInt32(dr, "BaseState");
			}

        }
	}
}
