namespace Fenlalio.CommonLibrary.Entities.Communications
{
	using System;

	/// <summary>
	/// Class that represents entity MailAttachment
	/// </summary>
	[Serializable]
	public class MailAttachment : MailAttachmentGenerated
	{
		/// <summary>
		/// A public parameterless constructor is required, because Clone and the repository create
		/// instances with new.
		/// </summary>
		public MailAttachment() : base()
		{
		}
	}
}
