/*
 * Maps one vertical language row into Code, Id, Name and BaseState; Fill reads each by column name
 * and assigns it only when the column is not DB null.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class GetVerticalLanguagesQueryResultSetGenerated : BaseEntity4Search, IFillable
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
				// BaseState arrives as an int and is cast to BaseStateEnum, which also accepts
				// values that have no named member.
				BaseState = (BaseStateEnum) BaseEntity.GetInt32(dr, "BaseState");
			}

        }
	}
}
