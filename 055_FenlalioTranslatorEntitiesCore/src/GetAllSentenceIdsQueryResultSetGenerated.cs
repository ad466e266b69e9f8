using System.Data;
using Fenlalio.CommonLibrary.Entities;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Translator.Entities.Core
{
	/// <summary>
	/// <para xml:lang="en">
	/// This class represents the GetAllSentenceIdsQueryResultSet
	/// </para>
	/// </summary>
	public class GetAllSentenceIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets Id</para>
		/// </summary>
		public virtual long Id {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for GetAllSentenceIdsQueryResultSetGenerated
		/// </para>
		/// </summary>
		public GetAllSentenceIdsQueryResultSetGenerated()
		{
		}
		#endregion
		#region Fill

		/// <summary>
		/// <para xml:lang="en">
		/// This method receives data from the Data Base and fills the instance
		/// </para>
		/// </summary>
		///<param name="dr">Row from the Data Base</param>
		public void Fill(IDataReader dr)

		{


		// The Id column must exist in the row, or GetOrdinal throws. A null Id leaves zero, which
		// looks the same as a real id of zero.
		if( ! dr.IsDBNull(dr.GetOrdinal("Id"))){ 
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}
		}
		#endregion
		
	}
}
