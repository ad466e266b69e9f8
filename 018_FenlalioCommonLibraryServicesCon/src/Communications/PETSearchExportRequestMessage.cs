using System.ServiceModel;
using System.Web;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// RequestMessage: PETSearchExportRequestMessage
	/// Request a search of PET items. 
	/// </summary>
	public partial class PETSearchExportRequestMessage : Generated.PETSearchExportRequestMessageGenerated
	{
    }
}
