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
	/// This class represents the SentenceGetAllByLanguageAndGroupQueryResultSet
	/// </para>
	/// </summary>
	public class SentenceGetAllByLanguageAndGroupQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceId</para>
		/// </summary>
		public virtual long SentenceId {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceCode</para>
		/// </summary>
		public virtual string SentenceCode {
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
		/// <para xml:lang="en">Gets or Sets MasterValueText</para>
		/// </summary>
		public virtual string MasterValueText {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceValueId</para>
		/// </summary>
		public virtual long SentenceValueId {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceValueText</para>
		/// </summary>
		public virtual string SentenceValueText {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets LanguageId</para>
		/// </summary>
		public virtual long LanguageId {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets FallbackValueText</para>
		/// </summary>
		public virtual string FallbackValueText {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for SentenceGetAllByLanguageAndGroupQueryResultSetGenerated
		/// </para>
		/// </summary>
		public SentenceGetAllByLanguageAndGroupQueryResultSetGenerated()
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


		// Every column checked here must exist in the row, or GetOrdinal throws.
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceId"))){ 
				this.SentenceId = BaseEntity.GetInt64(dr, "SentenceId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceCode"))){ 
				// A null column is skipped, not cleared.
				this.SentenceCode = BaseEntity.GetString(dr, "SentenceCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceType"))){ 
				// An unchecked cast: undefined integers become enum values.
				this.SentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "SentenceType");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("MasterValueText"))){ 
				// A null column is skipped, not cleared.
				this.MasterValueText = BaseEntity.GetString(dr, "MasterValueText");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceValueId"))){ 
				// A null SentenceValueId leaves zero, so a missing value row looks like id zero.
				this.SentenceValueId = BaseEntity.GetInt64(dr, "SentenceValueId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceValueText"))){ 
				// Null stays null on a new instance, which separates a missing translation from an
				// empty string.
				this.SentenceValueText = BaseEntity.GetString(dr, "SentenceValueText");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LanguageId"))){ 
				// A null column leaves the default of zero.
				this.LanguageId = BaseEntity.GetInt64(dr, "LanguageId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("FallbackValueText"))){ 
				// A null column is skipped, not cleared.
				this.FallbackValueText = BaseEntity.GetString(dr, "FallbackValueText");
			}
		}
		#endregion
		
	}
}
