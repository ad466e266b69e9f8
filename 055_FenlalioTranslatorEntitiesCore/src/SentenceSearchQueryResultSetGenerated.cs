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
	/// This class represents the SentenceSearchQueryResultSet
	/// </para>
	/// </summary>
	public class SentenceSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets Id</para>
		/// </summary>
		public virtual long Id {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets Code</para>
		/// </summary>
		public virtual string Code {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceType</para>
		/// </summary>
		public virtual SentenceTypeEnum SentenceType {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for SentenceSearchQueryResultSetGenerated
		/// </para>
		/// </summary>
		public SentenceSearchQueryResultSetGenerated()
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


		// Each column checked here must be present, or GetOrdinal throws. A null Id leaves zero.
		if( ! dr.IsDBNull(dr.GetOrdinal("Id"))){ 
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("Code"))){ 
				// A null column is skipped, not cleared.
				this.Code = BaseEntity.GetString(dr, "Code");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceType"))){ 
				// An unchecked cast: undefined integers become enum values.
				this.SentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "SentenceType");
			}
		}
		#endregion
		
	}
}
