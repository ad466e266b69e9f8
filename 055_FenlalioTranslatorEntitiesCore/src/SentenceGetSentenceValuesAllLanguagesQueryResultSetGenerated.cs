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
	/// This class represents the SentenceGetSentenceValuesAllLanguagesQueryResultSet
	/// </para>
	/// </summary>
	public class SentenceGetSentenceValuesAllLanguagesQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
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
		/// <para xml:lang="en">Gets or Sets LanguageName</para>
		/// </summary>
		public virtual string LanguageName {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for SentenceGetSentenceValuesAllLanguagesQueryResultSetGenerated
		/// </para>
		/// </summary>
		public SentenceGetSentenceValuesAllLanguagesQueryResultSetGenerated()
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


		// All four columns must be present in the row, or GetOrdinal throws.
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceValueId"))){ 
				this.SentenceValueId = BaseEntity.GetInt64(dr, "SentenceValueId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceValueText"))){ 
				// Null stays null on a new instance, so a language without a value can be told
				// apart from an empty string.
				this.SentenceValueText = BaseEntity.GetString(dr, "SentenceValueText");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LanguageId"))){ 
				// A null column leaves the default of zero.
				this.LanguageId = BaseEntity.GetInt64(dr, "LanguageId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LanguageName"))){ 
				// A null column is skipped, not cleared.
				this.LanguageName = BaseEntity.GetString(dr, "LanguageName");
			}
		}
		#endregion
		
	}
}
