using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is an object of type AttributeGroup.
	/// </summary>
	public class PlatformExternalItemSelecterGroup : PlatformExternalItemSelecterGroupGenerated
	{
		/// <summary>
		/// Every view of this item returns this same class name, so each one is tied to
		/// PlatformExternalItem rather than to its own type.
		/// </summary>
		public override string ClassName
		{
			get
			{
				return "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem";
			}
		}
	} // end of PlatformExternalItemSelecterGroup
}
