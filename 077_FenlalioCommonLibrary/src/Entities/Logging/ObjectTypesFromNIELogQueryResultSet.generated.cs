/*
 * A search result row that holds a single Name string and is filled from a data reader through
 * IFillable.Fill.
 */
using System.CodeDom;
using System.Data;
using System.Data.Common;
using System.Text;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class ObjectTypesFromNIELogQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual string Name
		{
			get;
            set;
		}

		public void Fill(IDataReader dr)
		{
			// A DBNull Name is skipped and keeps its previous value, which is null on a new row.
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) Name = BaseEntity.GetString(dr, "Name");
		}
		
	}
}
