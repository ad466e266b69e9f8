using System;

namespace Fenlalio.CommonLibrary.Entities.Communications
{	
	/// <summary>
	/// This object represents the properties and methods of a MailContact.
	/// </summary>
	[Serializable()]
	public class MailContact : MailContactGenerated
	{
		#region constructur
		/// <summary>
		/// Parameterless constructor used by Clone and repository loading to create instances.
		/// </summary>
		public MailContact() {} 
		#endregion
	}
}
