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
	/// This class represents the GetSentencesByLanguageCodeQueryResultSet
	/// </para>
	/// </summary>
	public class GetSentencesByLanguageCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets ScreenCode</para>
		/// </summary>
		public virtual string ScreenCode {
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
		/// <para xml:lang="en">Gets or Sets LanguageCode</para>
		/// </summary>
		public virtual string LanguageCode {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets LovLabel</para>
		/// </summary>
		public virtual string LovLabel {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets LovHelpText</para>
		/// </summary>
		public virtual string LovHelpText {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets LovItemLabel</para>
		/// </summary>
		public virtual string LovItemLabel {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets LovItemHelpText</para>
		/// </summary>
		public virtual string LovItemHelpText {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets ElementLabel</para>
		/// </summary>
		public virtual string ElementLabel {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets HelpText</para>
		/// </summary>
		public virtual string HelpText {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets PerspectivePlaceholderLabel</para>
		/// </summary>
		public virtual string PerspectivePlaceholderLabel {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets PerspectivePlaceholderHelpText</para>
		/// </summary>
		public virtual string PerspectivePlaceholderHelpText {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets ToolTip</para>
		/// </summary>
		public virtual string ToolTip {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets ProcedureProfileElement</para>
		/// </summary>
		public virtual string ProcedureProfileElement {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets ValidationMessages</para>
		/// </summary>
		public virtual string ValidationMessages {
			get;
			set;
		}

		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for GetSentencesByLanguageCodeQueryResultSetGenerated
		/// </para>
		/// </summary>
		public GetSentencesByLanguageCodeQueryResultSetGenerated()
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


		// All fourteen columns must be present or GetOrdinal throws. Any null column leaves its
		// string property null on a new instance. If the instance is reused, the value from the
		// previous row is kept instead.
		if( ! dr.IsDBNull(dr.GetOrdinal("ScreenCode"))){ 
				this.ScreenCode = BaseEntity.GetString(dr, "ScreenCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceCode"))){ 
				// A null column is skipped, not cleared.
				this.SentenceCode = BaseEntity.GetString(dr, "SentenceCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LanguageCode"))){ 
				// A null column is skipped, not cleared.
				this.LanguageCode = BaseEntity.GetString(dr, "LanguageCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LovLabel"))){ 
				// Each text column is handled separately, so a row can fill any subset of these
				// properties.
				this.LovLabel = BaseEntity.GetString(dr, "LovLabel");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LovHelpText"))){ 
				// A null column is skipped, not cleared.
				this.LovHelpText = BaseEntity.GetString(dr, "LovHelpText");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LovItemLabel"))){ 
				// A null column is skipped, not cleared.
				this.LovItemLabel = BaseEntity.GetString(dr, "LovItemLabel");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("LovItemHelpText"))){ 
				// A null column is skipped, not cleared.
				this.LovItemHelpText = BaseEntity.GetString(dr, "LovItemHelpText");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("ElementLabel"))){ 
				// A null column is skipped, not cleared.
				this.ElementLabel = BaseEntity.GetString(dr, "ElementLabel");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("HelpText"))){ 
				// A null column is skipped, not cleared.
				this.HelpText = BaseEntity.GetString(dr, "HelpText");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("PerspectivePlaceholderLabel"))){ 
				// A null column is skipped, not cleared.
				this.PerspectivePlaceholderLabel = BaseEntity.GetString(dr, "PerspectivePlaceholderLabel");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("PerspectivePlaceholderHelpText"))){ 
				// A null column is skipped, not cleared.
				this.PerspectivePlaceholderHelpText = BaseEntity.GetString(dr, "PerspectivePlaceholderHelpText");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("ToolTip"))){ 
				// A null column is skipped, not cleared.
				this.ToolTip = BaseEntity.GetString(dr, "ToolTip");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("ProcedureProfileElement"))){ 
				// A null column is skipped, not cleared.
				this.ProcedureProfileElement = BaseEntity.GetString(dr, "ProcedureProfileElement");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("ValidationMessages"))){ 
				// Read as a single string; nothing here splits it into separate messages.
				this.ValidationMessages = BaseEntity.GetString(dr, "ValidationMessages");
			}
		}
		#endregion
		
	}
}
