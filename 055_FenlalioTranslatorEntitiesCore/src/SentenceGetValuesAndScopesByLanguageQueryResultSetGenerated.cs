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
	/// This class represents the SentenceGetValuesAndScopesByLanguageQueryResultSet
	/// </para>
	/// </summary>
	public class SentenceGetValuesAndScopesByLanguageQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets ValueId</para>
		/// </summary>
		public virtual long ValueId {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceId</para>
		/// </summary>
		public virtual long SentenceId {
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
		/// <para xml:lang="en">Gets or Sets SentenceValue</para>
		/// </summary>
		public virtual string SentenceValue {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for SentenceGetValuesAndScopesByLanguageQueryResultSetGenerated
		/// </para>
		/// </summary>
		public SentenceGetValuesAndScopesByLanguageQueryResultSetGenerated()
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
		if( ! dr.IsDBNull(dr.GetOrdinal("ValueId"))){ 
				this.ValueId = BaseEntity.GetInt64(dr, "ValueId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceId"))){ 
				// A null column leaves the default of zero.
				this.SentenceId = BaseEntity.GetInt64(dr, "SentenceId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LanguageCode"))){ 
				// A null column is skipped, not cleared.
				this.LanguageCode = BaseEntity.GetString(dr, "LanguageCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceValue"))){ 
				// A null column is skipped, not cleared.
				this.SentenceValue = BaseEntity.GetString(dr, "SentenceValue");
			}
		}
		#endregion
		
	}
}
