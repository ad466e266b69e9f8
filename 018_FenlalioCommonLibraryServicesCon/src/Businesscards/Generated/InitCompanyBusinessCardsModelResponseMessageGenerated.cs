/*
 * Response message for the company cards init call. It places a BusinessCardDataContract and two
 * nullable card descriptors in the SOAP body, and the service fills them for the caller.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated
{
	[MessageContract]
	public class InitCompanyBusinessCardsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// The card is a reference member, so a response may arrive with no card and callers should
		/// check it for null.
		/// </summary>
		[MessageBodyMember]
		public BusinessCardDataContract Card
		{
			get { return _card; }
			set { _card = value; }
		}
		private BusinessCardDataContract _card;

		/// <summary>
		/// CardType and CardLocation are nullable enums. Each one stays null when the service
		/// leaves it unset.
		/// </summary>
		[MessageBodyMember]
		public CardTypeDataContract? CardType
		{
			get { return _cardType; }
			set { _cardType = value; }
		}
		private CardTypeDataContract? _cardType;

		[MessageBodyMember]
		public CardLocationDataContract? CardLocation
		{
			get { return _cardLocation; }
			set { _cardLocation = value; }
		}
		private CardLocationDataContract? _cardLocation;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public InitCompanyBusinessCardsModelResponseMessageGenerated () : base() {}
	}
}
