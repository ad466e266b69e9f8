using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Converts event-catalog kinds from their service-contract form into the business-entity form,
    /// for single optional values and for paged lists.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Maps one optional contract kind to the matching entity kind, member by member by name.
		/// The numeric values of the two enums are never compared or cast, so the two enums may
		/// number their members differently. A null input maps to null. A non-null value that
		/// matches none of the listed members throws instead of being passed through. That value
		/// could be a member added to the contract enum but not to this table, or an undefined
		/// integer cast into the enum.
		/// </summary>
		public static System.Nullable<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum> Transform(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.EventCatalogNameDataContract> enumDcValue)
		{
// Null is a valid "no kind given" input and is handled in the else branch. Only the non-null path
// can throw.
if (enumDcValue != null)
{
// The checks run top to bottom and the first equal member wins. Each check names a different
// contract member, so with distinct member values the order has no effect. If two contract members
// ever shared one numeric value, only the earlier check could match.
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityActivated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityActivated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityAssigned)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityAssigned);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityDisabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InappropriateActivityHandled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InappropriateActivityHandled);
}
// The combined moved-and-renamed kind is a separate member. It is not converted into the separate
// moved and renamed kinds, and those two are never combined into it. The same holds for the
// check-out, version and folder variants further down.
if (enumDcValue.Value == EventCatalogNameDataContract.EntityMovedAndRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityMovedAndRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityMoved)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityMoved);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityArchived)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityArchived);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityArchiveRestored)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityArchiveRestored);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckedOut)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckedOut);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckedBackIn)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckedBackIn);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckedInOut)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckedInOut);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckOutDiscarded)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckOutDiscarded);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckOutForceDiscarded)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckOutForceDiscarded);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckOutMovedAndRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckOutMovedAndRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckOutMoved)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckOutMoved);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityCheckOutRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityCheckOutRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionAdded)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionAdded);
}
// Member names are used exactly as both enums spell them. Renaming one side alone breaks the build
// here rather than silently mismatching.
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionDiscarted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionDiscarted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionForceDiscarted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionForceDiscarted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionReverted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionReverted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionMovedAndRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionMovedAndRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionMoved)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionMoved);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionArchived)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionArchived);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityVersionArchiveRestored)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityVersionArchiveRestored);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PropertyCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PropertyCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PropertyUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PropertyUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PropertyActivated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PropertyActivated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PropertyAssigned)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PropertyAssigned);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PropertyDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PropertyDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.PropertyDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.PropertyDisabled);
}
// The root institution hierarchy import and the plain institution hierarchy import, mapped further
// down, are distinct kinds and stay distinct after conversion.
if (enumDcValue.Value == EventCatalogNameDataContract.RootInstitutionHierarchyImported)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RootInstitutionHierarchyImported);
}
if (enumDcValue.Value == EventCatalogNameDataContract.AclBlockUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.AclBlockUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ServiceStoppedByUser)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ServiceStoppedByUser);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ServiceActivatedByUser)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ServiceActivatedByUser);
}
if (enumDcValue.Value == EventCatalogNameDataContract.ServiceEventGenerated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.ServiceEventGenerated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.UserCenterDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.UserCenterDisabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.SystemCenterDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.SystemCenterDisabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.UserInterfaceDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.UserInterfaceDisabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.DocumentManagementCenterDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.DocumentManagementCenterDisabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.DocumentManagementInterfaceDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.DocumentManagementInterfaceDisabled);
}
// The raw user-action kinds come in object-set and collection pairs for each target. Each member
// of a pair maps only to its own counterpart.
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserMasterEntityVersionObjectSet)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserMasterEntityVersionObjectSet);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserMasterEntityCollection)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserMasterEntityCollection);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserModelMasterEntityObjectSet)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserModelMasterEntityObjectSet);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserModelMasterEntityCollection)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserModelMasterEntityCollection);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserEntityObjectSet)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserEntityObjectSet);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserEntityCollection)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserEntityCollection);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserFolderInstanceObjectSet)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserFolderInstanceObjectSet);
}
if (enumDcValue.Value == EventCatalogNameDataContract.RawActionTakedByUserFolderInstanceCollection)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.RawActionTakedByUserFolderInstanceCollection);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityFolderAdded)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityFolderAdded);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityFolderDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityFolderDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityFolderMoved)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityFolderMoved);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityFolderMovedAndRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityFolderMovedAndRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityFolderRenamed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityFolderRenamed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.EntityFolderUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.EntityFolderUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionSuspended)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionSuspended);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionResumed)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionResumed);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionEnabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionEnabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionDisabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionGroupCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionGroupCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionGroupUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionGroupUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionGroupDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionGroupDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionGroupEnabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionGroupEnabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionGroupDisabled)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionGroupDisabled);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionMasterEntityCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionMasterEntityCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionMasterEntityUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionMasterEntityUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionMasterEntityDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionMasterEntityDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionProfileCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionProfileCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionProfileUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionProfileUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionProfileDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionProfileDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionServiceMappingCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionServiceMappingCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionServiceMappingUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionServiceMappingUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionServiceMappingDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionServiceMappingDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionProfileKeyCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionProfileKeyCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionProfileKeyUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionProfileKeyUpdated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InteractionProfileKeyDeleted)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InteractionProfileKeyDeleted);
}
if (enumDcValue.Value == EventCatalogNameDataContract.InstitutionHierarchyImported)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.InstitutionHierarchyImported);
}
if (enumDcValue.Value == EventCatalogNameDataContract.MasterEntityModelCreated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.MasterEntityModelCreated);
}
if (enumDcValue.Value == EventCatalogNameDataContract.MasterEntityModelUpdated)
{
				return new Nullable<EventCatalogNameEnum>(EventCatalogNameEnum.MasterEntityModelUpdated);
}
// This is reached only for a non-null value with no matching check. Throwing here keeps an
// unmapped kind from being reported as a wrong or default entity kind. Adding a member to the
// contract enum without a check here makes every conversion of that value fail at run time, not at
// compile time.
throw new NotSupportedException();
}
 else 
{
// No kind in means no kind out. No default entity kind is substituted.
return null;
}
		}
		/// <summary>
		/// Converts a paged contract list into an entity list and keeps the HasMoreEntities flag.
		/// Returns null for null or empty input, and throws if any item is a kind the single-value
		/// mapping does not cover.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.EventCatalogNameDataContract> enumDcListValue)
		{
// This stays null unless the input has at least one item. The early null return depends on this
// initial value.
CustomList<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum> returnValue = null;
// A null list and an empty list both produce null rather than an empty CustomList, so callers must
// null-check the result even when the service returned a list with no items.
if (enumDcListValue != null && enumDcListValue.Count > 0)
{
// A new list is created for each call, so changes the caller makes to the result never reach the
// contract list.
returnValue = new CustomList<Fenlalio.CommonLibrary.Entities.Common.EventCatalogNameEnum>();
// The "more results" flag is copied before any item is converted. It belongs to the paging state
// of the whole result, so it is kept as sent even when this page has few items.
returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
// Items are converted in order and added one by one, so the result keeps the service-side
// ordering. If any item is a kind the single-value overload does not map, its
// NotSupportedException escapes from inside this loop. The whole call then fails and no partially
// filled list is returned.
foreach (var enumDcValue in enumDcListValue.Items)
{
// This resolves to the single-value Transform above. Every item is mapped by the same table, so a
// kind added to the contract enum must be added there before lists that contain it can be
// converted.
returnValue.Add(Transform(enumDcValue));
}
}
// The return value is either null or a list that holds exactly one converted item per input item,
// in input order.
return returnValue;
}
    }
}
