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
	/// This class represents the GetSentenceDataForCacheQueryResultSet
	/// </para>
	/// </summary>
	public class GetSentenceDataForCacheQueryResultSetGenerated : BaseEntity4Search, IFillable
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
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceType</para>
		/// </summary>
		public virtual SentenceTypeEnum SentenceType {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets FallBackSentence</para>
		/// </summary>
		public virtual long FallBackSentence {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for GetSentenceDataForCacheQueryResultSetGenerated
		/// </para>
		/// </summary>
		public GetSentenceDataForCacheQueryResultSetGenerated()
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


		// GetOrdinal throws if the column is missing from the row, so every column named here must
		// be in the result. A null column leaves the property unchanged.
		if( ! dr.IsDBNull(dr.GetOrdinal("Code"))){ 
				this.Code = BaseEntity.GetString(dr, "Code");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("Id"))){ 
				// A null Id leaves zero on a new instance, which cannot be told apart from a real
				// zero.
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceType"))){ 
				// The cast does no range check, so an integer outside the enum's defined members
				// is kept as it is.
				this.SentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "SentenceType");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("FallBackSentence"))){ 
				// FallBackSentence is not nullable, so a null column leaves zero rather than
				// signalling that there is no fallback.
				this.FallBackSentence = BaseEntity.GetInt64(dr, "FallBackSentence");
			}
		}
		#endregion
		
	}
}
