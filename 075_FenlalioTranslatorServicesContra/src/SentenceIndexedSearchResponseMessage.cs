/*
 * Concrete message contract for the indexed sentence search reply, extending the generated
 * response with one extra body member.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
   	/// <summary>
	/// MessageContract class <c>SentenceIndexedSearchResponseMessage</c>.
	/// Represents a transfer object class.
	/// </summary>
	[MessageContract]
    public class SentenceIndexedSearchResponseMessage : SentenceIndexedSearchResponseMessageGenerated
	{
		/// <summary>
		/// Sent beside the inherited QueryResult list, so one reply carries both the matched
		/// sentences and available-translation results; this auto-property stays null until set.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> AvailableTranslations { get; set; }
	}
}
