using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is an object of type AttributeGroup.
	/// </summary>
	public class PlatformExternalItemSimpleView : PlatformExternalItemSimpleViewGenerated
	{
		/// <summary>
		/// This returns the same class name as the other PlatformExternalItem views, so it maps to
		/// that class and not to a name of its own.
		/// </summary>
		public override string ClassName
		{
			get
			{
				return "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem";
			}
		}
	} // end of PlatformExternalItemSimpleView
}
