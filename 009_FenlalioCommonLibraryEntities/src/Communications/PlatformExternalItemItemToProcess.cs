using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is an object of type AttributeGroup.
	/// </summary>
	public class PlatformExternalItemItemToProcess : PlatformExternalItemItemToProcessGenerated
	{
		/// <summary>
		/// This shares its class name with the other PlatformExternalItem views, so all of them
		/// resolve to one underlying class.
		/// </summary>
		public override string ClassName
		{
			get
			{
				return "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem";
			}
		}
	} // end of PlatformExternalItemItemToProcess
}
