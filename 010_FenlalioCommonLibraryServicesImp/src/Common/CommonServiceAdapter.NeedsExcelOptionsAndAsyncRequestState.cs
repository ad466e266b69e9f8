/*
 * Translates three enum families between their service data-contract form and their entity form,
 * with Transform overloads for single values, nullable values and paged lists. Each value
 * converter compares the input against the known members one by one and returns the member of the
 * same name on the other side. A value that matches none of them throws NotSupportedException.
 * Nullable overloads map null to null. List overloads return null for a null or empty input;
 * otherwise they build a new list, copy HasMoreEntities and convert each element through a
 * single-value overload.
 */
using SOA = Fenlalio.CommonLibrary.SOA;
using DataContract = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Entities = Fenlalio.CommonLibrary.Entities.Common;
    /// <summary>
    /// Adapter to translate between data contracts and entities.
    /// </summary>
    public partial class CommonServiceAdapter : SOA.ServiceAdapterBase
    {
		#region Explicit Conversion Enum MetaObjectContextSearchOrderParamEnum
		
		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcValue"></param>
		/// <returns></returns>
		public static Entities.MetaObjectContextSearchOrderParamEnum? Transform(DataContract.MetaObjectContextSearchOrderParamDataContract? enumDcValue)
		{
			// A null contract value becomes a null entity value without any comparison; only a
			// value that is present is matched below.
			if (enumDcValue.HasValue)
			{
				// Members are matched by name through explicit comparisons, not by casting the
				// underlying number, so the two enums may number their members differently;
				// contract NameDESC returns entity NameDESC whatever integer each enum gives it.
				if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.NameASC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.NameASC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.NameDESC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.NameDESC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.FieldNameASC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.FieldNameASC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.FieldNameDESC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.FieldNameDESC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_ASC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_ASC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_DESC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_DESC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameASC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.ObjectClassNameASC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameDESC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.ObjectClassNameDESC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.CreateDateASC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.CreateDateASC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.CreateDateDESC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.CreateDateDESC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.VersionDateASC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.VersionDateASC;
				}
				else if (enumDcValue.Value == DataContract.MetaObjectContextSearchOrderParamDataContract.VersionDateDESC)
				{
					return Entities.MetaObjectContextSearchOrderParamEnum.VersionDateDESC;
				}
				else
				{
					// Reached by any value equal to none of the twelve listed members, such as an
					// integer cast into the contract enum or a member added to the contract
					// without a branch here.
					throw new System.NotSupportedException();
				}
			}
            else
            {
                // Null passes straight through, so callers can map an optional sort order without
                // checking it first.
                return null;
            }
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcListValue"></param>
		/// <returns></returns>
		public static CustomList<Entities.MetaObjectContextSearchOrderParamEnum> Transform(SOA.CustomListDataContract<DataContract.MetaObjectContextSearchOrderParamDataContract> enumDcListValue)                                             
		{
			// Stays null unless the input has at least one element, so a null list and an empty
			// list both yield null rather than an empty list; callers must null-check the result.
			CustomList<Entities.MetaObjectContextSearchOrderParamEnum> enumCustomList = null;
			// The && short-circuits, so Count is read only when the input is not null.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
        enumCustomList = new CustomList<Entities.MetaObjectContextSearchOrderParamEnum>();
        // The HasMoreEntities flag is copied unchanged and is not derived from the number of
        // elements converted.
        enumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;
        foreach (DataContract.MetaObjectContextSearchOrderParamDataContract entityDataContract in enumDcListValue.Items)
        {
          // Elements are converted in the order of Items; an element matching no member throws
          // NotSupportedException out of this method, and the partly built list is never returned.
          enumCustomList.Add(CommonServiceAdapter.Transform(entityDataContract));
        }
			}
			// Example: a contract list of NameASC and CreateDateDESC with HasMoreEntities true
			// yields an entity list of NameASC and CreateDateDESC with HasMoreEntities true.
			return enumCustomList;
		}

    /// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumValue"></param>
		/// <returns></returns>
		public static DataContract.MetaObjectContextSearchOrderParamDataContract Transform(Entities.MetaObjectContextSearchOrderParamEnum enumValue)
		{
			// Mirrors the contract-to-entity comparisons branch for branch; a member must be
			// handled in both directions, or a round trip throws on one side.
			if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.NameASC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.NameASC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.NameDESC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.NameDESC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.FieldNameASC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldNameASC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.FieldNameDESC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldNameDESC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_ASC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_ASC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_DESC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_DESC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.ObjectClassNameASC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameASC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.ObjectClassNameDESC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameDESC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.CreateDateASC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.CreateDateASC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.CreateDateDESC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.CreateDateDESC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.VersionDateASC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.VersionDateASC;
			}
			else if (enumValue == Entities.MetaObjectContextSearchOrderParamEnum.VersionDateDESC)
			{
				return DataContract.MetaObjectContextSearchOrderParamDataContract.VersionDateDESC;
			}
			else
			{
				// Thrown for any entity value outside the twelve members compared above, for
				// example one cast from an integer.
				throw new System.NotSupportedException();
			}
		}
		/// <summary>
		/// Null maps to null, and a present value is matched against the same twelve members as the
		/// non-nullable overload above, using its own copy of the comparisons rather than calling
		/// it, so both copies must change together.
		/// </summary>
		public static DataContract.MetaObjectContextSearchOrderParamDataContract? Transform(Entities.MetaObjectContextSearchOrderParamEnum? enumValue)
		{
			if (enumValue.HasValue)
			{
				if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.NameASC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.NameASC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.NameDESC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.NameDESC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.FieldNameASC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldNameASC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.FieldNameDESC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldNameDESC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_ASC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_ASC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_DESC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_DESC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.ObjectClassNameASC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameASC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.ObjectClassNameDESC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameDESC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.CreateDateASC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.CreateDateASC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.CreateDateDESC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.CreateDateDESC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.VersionDateASC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.VersionDateASC;
				}
				else if (enumValue.Value == Entities.MetaObjectContextSearchOrderParamEnum.VersionDateDESC)
				{
					return DataContract.MetaObjectContextSearchOrderParamDataContract.VersionDateDESC;
				}
				else
				{
					// As in the non-nullable overload, an unmatched present value throws instead
					// of returning null.
					throw new System.NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumList"></param>
		/// <returns></returns>
		public static SOA.CustomListDataContract<DataContract.MetaObjectContextSearchOrderParamDataContract> Transform(CustomList<Entities.MetaObjectContextSearchOrderParamEnum> enumList)
		{
      // Assigned only for a non-empty input, giving the same null-for-empty rule as the
      // contract-to-entity list converter.
      SOA.CustomListDataContract<DataContract.MetaObjectContextSearchOrderParamDataContract> enumCustomListDc = null;
			if (enumList != null && enumList.Count > 0)
			{
				enumCustomListDc = new SOA.CustomListDataContract<DataContract.MetaObjectContextSearchOrderParamDataContract>();
        // Items gets a fresh list before the loop adds to it, so the returned contract holds its
        // own list, separate from the input.
        enumCustomListDc.Items = new CustomList<DataContract.MetaObjectContextSearchOrderParamDataContract>();
        // Copying the flag before or after the loop makes no difference, since the loop does not
        // touch it.
        enumCustomListDc.HasMoreEntities = enumList.HasMoreEntities;
        foreach (Entities.MetaObjectContextSearchOrderParamEnum entity in enumList)
        {
          // The loop variable is a plain enum value, so the non-nullable entity-to-contract
          // overload is chosen; an unmatched element throws and nothing is returned.
          enumCustomListDc.Items.Add(CommonServiceAdapter.Transform(entity));
        }
			}
			// Example: an entity list holding only VersionDateASC yields a contract whose Items
			// holds only VersionDateASC, and an entity list with Count 0 yields null.
			return enumCustomListDc;
		}
		#endregion
		
		#region Explicit Conversion Enum NeedsExcelOptionsLOVEnum
		
		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcValue"></param>
		/// <returns></returns>
		public static Entities.NeedsExcelOptionsLOVEnum Transform(DataContract.NeedsExcelOptionsLOVDataContract enumDcValue)
		{
			// Only the two listed members convert; any other value of the contract enum falls
			// through to the exception.
			if (enumDcValue == DataContract.NeedsExcelOptionsLOVDataContract.ExportNeeds)
			{
				return Entities.NeedsExcelOptionsLOVEnum.ExportNeeds;
			}
			else if (enumDcValue == DataContract.NeedsExcelOptionsLOVDataContract.ImportNeeds)
			{
				return Entities.NeedsExcelOptionsLOVEnum.ImportNeeds;
			}
			else
			{
				// A member added to the contract enum needs a branch here and in each other
				// converter of this region, or it throws NotSupportedException.
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcValue"></param>
		/// <returns></returns>
		public static Entities.NeedsExcelOptionsLOVEnum? Transform(DataContract.NeedsExcelOptionsLOVDataContract? enumDcValue)
		{
			// Repeats the comparisons of the non-nullable overload inside the HasValue check
			// rather than calling it, so both copies must change together.
			if (enumDcValue.HasValue)
			{
				if (enumDcValue.Value == DataContract.NeedsExcelOptionsLOVDataContract.ExportNeeds)
				{
					return Entities.NeedsExcelOptionsLOVEnum.ExportNeeds;
				}
				else if (enumDcValue.Value == DataContract.NeedsExcelOptionsLOVDataContract.ImportNeeds)
				{
					return Entities.NeedsExcelOptionsLOVEnum.ImportNeeds;
				}
				else
				{
					throw new System.NotSupportedException();
				}
			}
            else
            {
                // A missing option stays missing: null is returned, not a default option.
                return null;
            }
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcListValue"></param>
		/// <returns></returns>
		public static CustomList<Entities.NeedsExcelOptionsLOVEnum> Transform(SOA.CustomListDataContract<DataContract.NeedsExcelOptionsLOVDataContract> enumDcListValue)                                             
		{
			CustomList<Entities.NeedsExcelOptionsLOVEnum> enumCustomList = null;
			// Null and empty inputs both produce null, as in the other list converters here.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
        enumCustomList = new CustomList<Entities.NeedsExcelOptionsLOVEnum>();
        enumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;
        foreach (DataContract.NeedsExcelOptionsLOVDataContract entityDataContract in enumDcListValue.Items)
        {
          // The element type is the plain contract enum, so the non-nullable overload above is
          // chosen and an entity value is added directly.
          enumCustomList.Add(CommonServiceAdapter.Transform(entityDataContract));
        }
			}
			// Example: a contract list of ImportNeeds with HasMoreEntities false gives an entity
			// list of ImportNeeds with HasMoreEntities false.
			return enumCustomList;
		}

    /// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumValue"></param>
		/// <returns></returns>
		public static DataContract.NeedsExcelOptionsLOVDataContract Transform(Entities.NeedsExcelOptionsLOVEnum enumValue)
		{
			// Reverse of the contract-to-entity mapping: ExportNeeds maps to ExportNeeds and
			// ImportNeeds to ImportNeeds, each by name.
			if (enumValue == Entities.NeedsExcelOptionsLOVEnum.ExportNeeds)
			{
				return DataContract.NeedsExcelOptionsLOVDataContract.ExportNeeds;
			}
			else if (enumValue == Entities.NeedsExcelOptionsLOVEnum.ImportNeeds)
			{
				return DataContract.NeedsExcelOptionsLOVDataContract.ImportNeeds;
			}
			else
			{
				// Thrown for any entity value other than the two members above.
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumValue"></param>
		/// <returns></returns>
		public static DataContract.NeedsExcelOptionsLOVDataContract? Transform(Entities.NeedsExcelOptionsLOVEnum? enumValue)
		{
			// Null in gives null out; a present value goes through the same two comparisons as the
			// non-nullable overload.
			if (enumValue.HasValue)
			{
				if (enumValue.Value == Entities.NeedsExcelOptionsLOVEnum.ExportNeeds)
				{
					return DataContract.NeedsExcelOptionsLOVDataContract.ExportNeeds;
				}
				else if (enumValue.Value == Entities.NeedsExcelOptionsLOVEnum.ImportNeeds)
				{
					return DataContract.NeedsExcelOptionsLOVDataContract.ImportNeeds;
				}
				else
				{
					throw new System.NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumList"></param>
		/// <returns></returns>
		public static SOA.CustomListDataContract<DataContract.NeedsExcelOptionsLOVDataContract> Transform(CustomList<Entities.NeedsExcelOptionsLOVEnum> enumList)
		{
      // Null or empty entity lists give a null contract rather than a contract with empty Items.
      SOA.CustomListDataContract<DataContract.NeedsExcelOptionsLOVDataContract> enumCustomListDc = null;
			if (enumList != null && enumList.Count > 0)
			{
				enumCustomListDc = new SOA.CustomListDataContract<DataContract.NeedsExcelOptionsLOVDataContract>();
        // A new Items list is created on every non-empty call, so the returned contract shares no
        // list with the input.
        enumCustomListDc.Items = new CustomList<DataContract.NeedsExcelOptionsLOVDataContract>();
        enumCustomListDc.HasMoreEntities = enumList.HasMoreEntities;
        foreach (Entities.NeedsExcelOptionsLOVEnum entity in enumList)
        {
          // Plain entity values select the non-nullable overload, so an unmatched element throws
          // and aborts the conversion.
          enumCustomListDc.Items.Add(CommonServiceAdapter.Transform(entity));
        }
			}
			return enumCustomListDc;
		}
		#endregion
		
		#region Explicit Conversion Enum AsyncRequestStateEnum
		
		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcValue"></param>
		/// <returns></returns>
		public static Entities.AsyncRequestStateEnum Transform(DataContract.AsyncRequestStateDataContract enumDcValue)
		{
			// Each of the three request states maps to the contract member of the same name; these
			// comparisons neither check nor enforce any order between states.
			if (enumDcValue == DataContract.AsyncRequestStateDataContract.Started)
			{
				return Entities.AsyncRequestStateEnum.Started;
			}
			else if (enumDcValue == DataContract.AsyncRequestStateDataContract.Finished)
			{
				return Entities.AsyncRequestStateEnum.Finished;
			}
			else if (enumDcValue == DataContract.AsyncRequestStateDataContract.Closed)
			{
				return Entities.AsyncRequestStateEnum.Closed;
			}
			else
			{
				// Any other state value, for example one cast from an integer, is rejected here
				// rather than mapped to a fallback state.
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcValue"></param>
		/// <returns></returns>
		public static Entities.AsyncRequestStateEnum? Transform(DataContract.AsyncRequestStateDataContract? enumDcValue)
		{
			// Null means no state is given and is returned as null; present values use the same
			// three comparisons as the overload above.
			if (enumDcValue.HasValue)
			{
				if (enumDcValue.Value == DataContract.AsyncRequestStateDataContract.Started)
				{
					return Entities.AsyncRequestStateEnum.Started;
				}
				else if (enumDcValue.Value == DataContract.AsyncRequestStateDataContract.Finished)
				{
					return Entities.AsyncRequestStateEnum.Finished;
				}
				else if (enumDcValue.Value == DataContract.AsyncRequestStateDataContract.Closed)
				{
					return Entities.AsyncRequestStateEnum.Closed;
				}
				else
				{
					throw new System.NotSupportedException();
				}
			}
            else
            {
                return null;
            }
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumDcListValue"></param>
		/// <returns></returns>
		public static CustomList<Entities.AsyncRequestStateEnum> Transform(SOA.CustomListDataContract<DataContract.AsyncRequestStateDataContract> enumDcListValue)                                             
		{
			CustomList<Entities.AsyncRequestStateEnum> enumCustomList = null;
			// Null and empty lists both give null, so callers cannot tell the two apart from the
			// result.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
        enumCustomList = new CustomList<Entities.AsyncRequestStateEnum>();
        enumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;
        foreach (DataContract.AsyncRequestStateDataContract entityDataContract in enumDcListValue.Items)
        {
          // States are converted one by one in the order of Items; the first element outside the
          // three states throws and ends the conversion.
          enumCustomList.Add(CommonServiceAdapter.Transform(entityDataContract));
        }
			}
			// Example: contract states Started and Finished with HasMoreEntities true give entity
			// states Started and Finished with HasMoreEntities true.
			return enumCustomList;
		}

    /// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumValue"></param>
		/// <returns></returns>
		public static DataContract.AsyncRequestStateDataContract Transform(Entities.AsyncRequestStateEnum enumValue)
		{
			// Maps the three states by name from entity to contract, the reverse of the converter
			// at the top of this region.
			if (enumValue == Entities.AsyncRequestStateEnum.Started)
			{
				return DataContract.AsyncRequestStateDataContract.Started;
			}
			else if (enumValue == Entities.AsyncRequestStateEnum.Finished)
			{
				return DataContract.AsyncRequestStateDataContract.Finished;
			}
			else if (enumValue == Entities.AsyncRequestStateEnum.Closed)
			{
				return DataContract.AsyncRequestStateDataContract.Closed;
			}
			else
			{
				// Reached by any entity state other than Started, Finished or Closed.
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumValue"></param>
		/// <returns></returns>
		public static DataContract.AsyncRequestStateDataContract? Transform(Entities.AsyncRequestStateEnum? enumValue)
		{
			// Kept separate from the non-nullable overload, so a new state must be added to both.
			if (enumValue.HasValue)
			{
				if (enumValue.Value == Entities.AsyncRequestStateEnum.Started)
				{
					return DataContract.AsyncRequestStateDataContract.Started;
				}
				else if (enumValue.Value == Entities.AsyncRequestStateEnum.Finished)
				{
					return DataContract.AsyncRequestStateDataContract.Finished;
				}
				else if (enumValue.Value == Entities.AsyncRequestStateEnum.Closed)
				{
					return DataContract.AsyncRequestStateDataContract.Closed;
				}
				else
				{
					throw new System.NotSupportedException();
				}
			}
			else
			{
				// A null state stays null on the contract side.
				return null;
			}
		}

		/// <summary>
		/// Convert data contracts to entities and back.
		/// </summary>
		/// <param name="enumList"></param>
		/// <returns></returns>
		public static SOA.CustomListDataContract<DataContract.AsyncRequestStateDataContract> Transform(CustomList<Entities.AsyncRequestStateEnum> enumList)
		{
      SOA.CustomListDataContract<DataContract.AsyncRequestStateDataContract> enumCustomListDc = null;
			// Returns null for a null or empty entity list; otherwise builds a new contract with
			// its own Items list.
			if (enumList != null && enumList.Count > 0)
			{
				enumCustomListDc = new SOA.CustomListDataContract<DataContract.AsyncRequestStateDataContract>();
        enumCustomListDc.Items = new CustomList<DataContract.AsyncRequestStateDataContract>();
        // HasMoreEntities is passed through unchanged, so the contract reports the same flag as
        // the entity list.
        enumCustomListDc.HasMoreEntities = enumList.HasMoreEntities;
        foreach (Entities.AsyncRequestStateEnum entity in enumList)
        {
          // Each plain state goes through the non-nullable overload above, which throws for an
          // unmatched value.
          enumCustomListDc.Items.Add(CommonServiceAdapter.Transform(entity));
        }
			}
			// Example: an entity list of Closed gives a contract whose Items holds Closed, while a
			// list containing an unmatched state throws instead of returning.
			return enumCustomListDc;
		}
		#endregion
    }
}
