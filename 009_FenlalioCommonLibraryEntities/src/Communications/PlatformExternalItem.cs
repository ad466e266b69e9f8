using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This object represents the properties and methods of a PlatformExternalItem.
	/// </summary>
	[Serializable]
	public class PlatformExternalItem : PlatformExternalItemGenerated
	{
	} // end of PlatformExternalItem
}
