/*
 * Concrete MessageRecipient entity that adds only a public parameterless constructor and takes all
 * other behaviour from MessageRecipientGenerated.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	#pragma warning disable 1591

	[Serializable]
    public class MessageRecipient : MessageRecipientGenerated
	{
		#region Constructors

		public MessageRecipient()
        {
		}
		#endregion

	}
	
	#pragma warning restore 1591
}
