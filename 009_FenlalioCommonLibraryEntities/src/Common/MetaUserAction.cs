using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// User actions metadata
	/// </summary>
	public partial class MetaUserAction : MetaUserActionGenerated
    {
    }
}
