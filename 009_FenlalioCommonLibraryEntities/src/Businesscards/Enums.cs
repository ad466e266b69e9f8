/*
 * Declares the location and type choices for business cards.
 */
namespace Fenlalio.CommonLibrary.Entities.Businesscards
	{
	public enum CardLocationEnum
		{
		Default,
		Wall
		}

	public enum CardTypeEnum
		{
		Standard,
		Simple,
		Gov,
		ANCP,
		RequestViewBusinessCard,
		RequestCompanyMembership
		}
	}
