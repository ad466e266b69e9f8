/*
 * Lists the sort orders an alert-group search accepts, with each field offered both ascending and
 * descending.
 */
namespace Fenlalio.CommonLibrary.Entities.Alerts
	{
	public enum AlertGroupSearchOrderParamEnum
		{
		UniqueIdentifierASC,
		UniqueIdentifierDESC,
		NameASC,
		NameDESC,
		Name_CZ_ASC,
		Name_CZ_DESC,
		ActiveASC,
		ActiveDESC,
		VersionDateASC,
		VersionDateDESC
		}
	}
