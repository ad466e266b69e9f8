using System.ServiceModel;
using System.Web;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// ResponseMessage: PETFullDetailResponseMessage
	/// Response of PETFullDetailRequestMessage. 
	/// </summary>
	public partial class PETFullDetailResponseMessage : Generated.PETFullDetailResponseMessageGenerated
	{
    }
}
