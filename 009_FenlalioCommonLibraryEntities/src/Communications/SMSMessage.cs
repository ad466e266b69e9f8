using System;
using Fenlalio.CommonLibrary.Entities.Communications;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	///  Entity for SMSMessage.
	///  This class wraps domain logic - add domain logic here
	///  If you wish to achieve best separation of concerns add the new methods to this class 
	///		instead of adding it in generated classes
	/// </summary>
	[Serializable()]
	public class SMSMessage : SMSMessageGenerated
	{
		#region Public Constructors

		/// <summary>
		/// Parameterless constructor is required: the generated Clone builds copies with new
		/// SMSMessage(), so removing it breaks cloning.
		/// </summary>
		public SMSMessage() : base() { }

		#endregion
	}
}
