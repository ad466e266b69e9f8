/*
 * Declares two sort-order enums for batch input process searches; both hold the same ten members
 * in the same order, so equally named members share the same number.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput
	{
	public enum BatchInputProcessIndexedSearchOrderParamEnum
		{
		NameASC,
		NameDESC,
		Name_CZ_ASC,
		Name_CZ_DESC,
		DescriptionASC,
		DescriptionDESC,
		Description_CZ_ASC,
		Description_CZ_DESC,
		VersionDateASC,
		VersionDateDESC
		}

	public enum BatchInputProcessSearchOrderParamEnum
		{
		NameASC,
		NameDESC,
		Name_CZ_ASC,
		Name_CZ_DESC,
		DescriptionASC,
		DescriptionDESC,
		Description_CZ_ASC,
		Description_CZ_DESC,
		VersionDateASC,
		VersionDateDESC
		}
	}
