using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is an object of type AttributeGroup.
	/// </summary>
	public class PlatformExternalItemInternalView : PlatformExternalItemInternalViewGenerated
	{
		/// <summary>
		/// This gives the same class name as the other views of PlatformExternalItem, so all of
		/// them are bound to that one class.
		/// </summary>
		public override string ClassName
		{
			get
			{
				return "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem";
			}
		}
	} // end of PlatformExternalItemInternalView
}
