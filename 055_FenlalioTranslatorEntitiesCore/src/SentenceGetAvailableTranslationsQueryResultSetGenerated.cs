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
	/// This class represents the SentenceGetAvailableTranslationsQueryResultSet
	/// </para>
	/// </summary>
	public class SentenceGetAvailableTranslationsQueryResultSetGenerated : BaseEntity4Search, IFillable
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
		/// <para xml:lang="en">Gets or Sets LanguageId</para>
		/// </summary>
		public virtual long LanguageId {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets LanguageCode</para>
		/// </summary>
		public virtual string LanguageCode {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets FlagImageHash</para>
		/// </summary>
		public virtual string FlagImageHash {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets FlagImageURI</para>
		/// </summary>
		public virtual string FlagImageURI {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for SentenceGetAvailableTranslationsQueryResultSetGenerated
		/// </para>
		/// </summary>
		public SentenceGetAvailableTranslationsQueryResultSetGenerated()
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


		// All five columns must be in the row, or GetOrdinal throws.
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceId"))){ 
				this.SentenceId = BaseEntity.GetInt64(dr, "SentenceId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LanguageId"))){ 
				// A null column leaves the default of zero.
				this.LanguageId = BaseEntity.GetInt64(dr, "LanguageId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LanguageCode"))){ 
				// A null column is skipped, not cleared.
				this.LanguageCode = BaseEntity.GetString(dr, "LanguageCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("FlagImageHash"))){ 
				// Read as plain text with no checking.
				this.FlagImageHash = BaseEntity.GetString(dr, "FlagImageHash");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("FlagImageURI"))){ 
				// Read as plain text; the value is not parsed or validated as a URI.
				this.FlagImageURI = BaseEntity.GetString(dr, "FlagImageURI");
			}
		}
		#endregion
		
	}
}
