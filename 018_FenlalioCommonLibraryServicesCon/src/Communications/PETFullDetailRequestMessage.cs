using System.ServiceModel;
using System.Web;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// RequestMessage: PETFullDetailRequestMessage
	/// Retrieve full details from a specific PET item. 
	/// </summary>
	public partial class PETFullDetailRequestMessage : Generated.PETFullDetailRequestMessageGenerated
	{
    }
}
