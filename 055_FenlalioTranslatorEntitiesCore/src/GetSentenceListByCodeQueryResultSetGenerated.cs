using System.Data;
using System.Text;
using Fenlalio.CommonLibrary.Entities;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Translator.Entities.Core
{
	/// <summary>
	/// <para xml:lang="en">
	/// This class represents the GetSentenceListByCodeQueryResultSet
	/// </para>
	/// </summary>
	public class GetSentenceListByCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets Code</para>
		/// </summary>
		public virtual string Code {
			get;
			set;
		}
		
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
		/// Constructor for GetSentenceListByCodeQueryResultSetGenerated
		/// </para>
		/// </summary>
		public GetSentenceListByCodeQueryResultSetGenerated()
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


		// GetOrdinal throws if the column is missing. A null Code leaves the property null on a
		// new instance.
		if( ! dr.IsDBNull(dr.GetOrdinal("Code"))){ 
				this.Code = BaseEntity.GetString(dr, "Code");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("Id"))){ 
				// A null Id leaves the default of zero.
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}
		}
		#endregion
		
	}
}
