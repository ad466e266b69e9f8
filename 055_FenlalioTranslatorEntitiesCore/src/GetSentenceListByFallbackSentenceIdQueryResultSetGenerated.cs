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
	/// This class represents the GetSentenceListByFallbackSentenceIdQueryResultSet
	/// </para>
	/// </summary>
	public class GetSentenceListByFallbackSentenceIdQueryResultSetGenerated : BaseEntity4Search, IFillable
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
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for GetSentenceListByFallbackSentenceIdQueryResultSetGenerated
		/// </para>
		/// </summary>
		public GetSentenceListByFallbackSentenceIdQueryResultSetGenerated()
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


		// Each column checked here must be in the result set, or GetOrdinal throws.
		if( ! dr.IsDBNull(dr.GetOrdinal("Code"))){ 
				this.Code = BaseEntity.GetString(dr, "Code");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("Id"))){ 
				// A null Id leaves the default of zero.
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceType"))){ 
				// An unchecked cast: undefined integer values pass through as enum values.
				this.SentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "SentenceType");
			}
		}
		#endregion
		
	}
}
