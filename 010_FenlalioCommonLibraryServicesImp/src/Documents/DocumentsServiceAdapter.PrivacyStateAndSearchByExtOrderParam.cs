/*
 * Converts three enumerations between their service data-contract form and their entity form: the
 * file-extension search order, the document privacy state and the order for searching documents by
 * extension. For each pair there is a plain overload, a nullable overload and a list overload, all
 * named Transform, and the compiler picks one by the argument type. Each mapping matches members
 * one by one by name, not by underlying number, so a member listed on one side but not in these
 * chains throws NotSupportedException. The list overloads call the single-value overloads for each
 * item and copy the HasMoreEntities paging flag.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
	public partial class DocumentsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Maps a nullable contract value to the entity enum. Null passes straight through as null,
		/// so an order the caller left unset stays unset. Otherwise the lifted == walks the
		/// fourteen ASC/DESC members in turn, for example IconDESC returns the entity IconDESC.
		/// </summary>
		public static FileExtensionSearchOrderParamEnum? Transform(FileExtensionSearchOrderParamDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue == FileExtensionSearchOrderParamDataContract.IconASC)
				{
					return FileExtensionSearchOrderParamEnum.IconASC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.IconDESC)
				{
					return FileExtensionSearchOrderParamEnum.IconDESC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.Icon_CZ_ASC)
				{
					return FileExtensionSearchOrderParamEnum.Icon_CZ_ASC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.Icon_CZ_DESC)
				{
					return FileExtensionSearchOrderParamEnum.Icon_CZ_DESC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.NameASC)
				{
					return FileExtensionSearchOrderParamEnum.NameASC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.NameDESC)
				{
					return FileExtensionSearchOrderParamEnum.NameDESC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.Name_CZ_ASC)
				{
					return FileExtensionSearchOrderParamEnum.Name_CZ_ASC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.Name_CZ_DESC)
				{
					return FileExtensionSearchOrderParamEnum.Name_CZ_DESC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.ExtensionASC)
				{
					return FileExtensionSearchOrderParamEnum.ExtensionASC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.ExtensionDESC)
				{
					return FileExtensionSearchOrderParamEnum.ExtensionDESC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.RestrictedASC)
				{
					return FileExtensionSearchOrderParamEnum.RestrictedASC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.RestrictedDESC)
				{
					return FileExtensionSearchOrderParamEnum.RestrictedDESC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.VersionDateASC)
				{
					return FileExtensionSearchOrderParamEnum.VersionDateASC;
				}
				else if (enumDcValue == FileExtensionSearchOrderParamDataContract.VersionDateDESC)
				{
					return FileExtensionSearchOrderParamEnum.VersionDateDESC;
				}
				else
				{
					// Any other value, such as an integer cast to the contract enum or a member
					// the chain does not handle, throws instead of falling back to a default
					// order.
					throw new NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Builds an entity list from a contract list by converting each item in Items. The items
		/// keep their order, so a multi-key sort such as [NameASC, VersionDateDESC] stays in that
		/// precedence.
		/// </summary>
		public static CustomList<FileExtensionSearchOrderParamEnum> Transform(CustomListDataContract<FileExtensionSearchOrderParamDataContract> enumDcListValue)
		{
			CustomList<FileExtensionSearchOrderParamEnum> result = null;

			// Both a null and an empty contract list give null, not an empty list, so callers must
			// be ready for a null result even when they sent a list.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				result = new CustomList<FileExtensionSearchOrderParamEnum>();
				// Copies the paging flag before the items are added so the converted list still
				// reports whether more entities exist.
				result.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (var enumDcValue in enumDcListValue.Items)
				{
					result.Add(Transform(enumDcValue));
				}
			}

			return result;
		}

		/// <summary>
		/// Maps an entity value to its contract value with the same fourteen-way chain as the
		/// nullable overloads. Keep all four chains for this enum in step when a member is added.
		/// </summary>
		public static FileExtensionSearchOrderParamDataContract Transform(FileExtensionSearchOrderParamEnum enumValue)
		{
			if (enumValue == FileExtensionSearchOrderParamEnum.IconASC)
			{
				return FileExtensionSearchOrderParamDataContract.IconASC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.IconDESC)
			{
				return FileExtensionSearchOrderParamDataContract.IconDESC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.Icon_CZ_ASC)
			{
				return FileExtensionSearchOrderParamDataContract.Icon_CZ_ASC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.Icon_CZ_DESC)
			{
				return FileExtensionSearchOrderParamDataContract.Icon_CZ_DESC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.NameASC)
			{
				return FileExtensionSearchOrderParamDataContract.NameASC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.NameDESC)
			{
				return FileExtensionSearchOrderParamDataContract.NameDESC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.Name_CZ_ASC)
			{
				return FileExtensionSearchOrderParamDataContract.Name_CZ_ASC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.Name_CZ_DESC)
			{
				return FileExtensionSearchOrderParamDataContract.Name_CZ_DESC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.ExtensionASC)
			{
				return FileExtensionSearchOrderParamDataContract.ExtensionASC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.ExtensionDESC)
			{
				return FileExtensionSearchOrderParamDataContract.ExtensionDESC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.RestrictedASC)
			{
				return FileExtensionSearchOrderParamDataContract.RestrictedASC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.RestrictedDESC)
			{
				return FileExtensionSearchOrderParamDataContract.RestrictedDESC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.VersionDateASC)
			{
				return FileExtensionSearchOrderParamDataContract.VersionDateASC;
			}
			else if (enumValue == FileExtensionSearchOrderParamEnum.VersionDateDESC)
			{
				return FileExtensionSearchOrderParamDataContract.VersionDateDESC;
			}
			else
			{
				// Reached only by an entity value that none of the branches above handle. The
				// exception leaves the caller with no contract value.
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Nullable form of the entity-to-contract mapping. It returns null for null and otherwise
		/// gives the same results as the plain overload above.
		/// </summary>
		public static FileExtensionSearchOrderParamDataContract? Transform(FileExtensionSearchOrderParamEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue == FileExtensionSearchOrderParamEnum.IconASC)
				{
					return FileExtensionSearchOrderParamDataContract.IconASC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.IconDESC)
				{
					return FileExtensionSearchOrderParamDataContract.IconDESC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.Icon_CZ_ASC)
				{
					return FileExtensionSearchOrderParamDataContract.Icon_CZ_ASC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.Icon_CZ_DESC)
				{
					return FileExtensionSearchOrderParamDataContract.Icon_CZ_DESC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.NameASC)
				{
					return FileExtensionSearchOrderParamDataContract.NameASC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.NameDESC)
				{
					return FileExtensionSearchOrderParamDataContract.NameDESC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.Name_CZ_ASC)
				{
					return FileExtensionSearchOrderParamDataContract.Name_CZ_ASC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.Name_CZ_DESC)
				{
					return FileExtensionSearchOrderParamDataContract.Name_CZ_DESC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.ExtensionASC)
				{
					return FileExtensionSearchOrderParamDataContract.ExtensionASC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.ExtensionDESC)
				{
					return FileExtensionSearchOrderParamDataContract.ExtensionDESC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.RestrictedASC)
				{
					return FileExtensionSearchOrderParamDataContract.RestrictedASC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.RestrictedDESC)
				{
					return FileExtensionSearchOrderParamDataContract.RestrictedDESC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.VersionDateASC)
				{
					return FileExtensionSearchOrderParamDataContract.VersionDateASC;
				}
				else if (enumValue == FileExtensionSearchOrderParamEnum.VersionDateDESC)
				{
					return FileExtensionSearchOrderParamDataContract.VersionDateDESC;
				}
				else
				{
					throw new NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Wraps an entity list into a contract list. Each element is a non-nullable enum, so
		/// Transform here resolves to the plain overload, and one unmapped item throws and abandons
		/// the whole list.
		/// </summary>
		public static CustomListDataContract<FileExtensionSearchOrderParamDataContract> Transform(CustomList<FileExtensionSearchOrderParamEnum> enumList)
		{
			CustomListDataContract<FileExtensionSearchOrderParamDataContract> result = null;
			
			// A null or empty entity list gives null instead of an empty contract wrapper.
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<FileExtensionSearchOrderParamDataContract>();
				// The new wrapper needs its own Items collection before anything can be added to
				// it.
				result.Items = new CustomList<FileExtensionSearchOrderParamDataContract>();
				// Carries the paging flag across so a client can tell whether the page was
				// truncated.
				result.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumValue in enumList)
				{
					result.Items.Add(Transform(enumValue));
				}
			}
			
			return result;
		}

		/// <summary>
		/// Maps the three contract privacy states, pending, approved and denied, to the entity enum
		/// of the same names.
		/// </summary>
		public static DocumentPrivacyStateEnum Transform(DocumentPrivacyStateDataContract enumDcValue)
		{
			if (enumDcValue == DocumentPrivacyStateDataContract.PendingPrivacyRequest)
			{
				return DocumentPrivacyStateEnum.PendingPrivacyRequest;
			}
			else if (enumDcValue == DocumentPrivacyStateDataContract.PrivacyApproved)
			{
				return DocumentPrivacyStateEnum.PrivacyApproved;
			}
			else if (enumDcValue == DocumentPrivacyStateDataContract.PrivacyDenied)
			{
				return DocumentPrivacyStateEnum.PrivacyDenied;
			}
			else
			{
				// Any state beyond those three throws, so a new state must be added here and in
				// the three sibling overloads.
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Nullable privacy-state mapping. Null stays null, so a document with no privacy state set
		/// converts without error.
		/// </summary>
		public static DocumentPrivacyStateEnum? Transform(DocumentPrivacyStateDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue == DocumentPrivacyStateDataContract.PendingPrivacyRequest)
				{
					return DocumentPrivacyStateEnum.PendingPrivacyRequest;
				}
				else if (enumDcValue == DocumentPrivacyStateDataContract.PrivacyApproved)
				{
					return DocumentPrivacyStateEnum.PrivacyApproved;
				}
				else if (enumDcValue == DocumentPrivacyStateDataContract.PrivacyDenied)
				{
					return DocumentPrivacyStateEnum.PrivacyDenied;
				}
				else
				{
					throw new NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Converts a contract list of privacy states. The items are non-nullable, so each one goes
		/// through the plain overload above, and an unknown state throws partway through the loop.
		/// </summary>
		public static CustomList<DocumentPrivacyStateEnum> Transform(CustomListDataContract<DocumentPrivacyStateDataContract> enumDcListValue)
		{
			CustomList<DocumentPrivacyStateEnum> result = null;

			// A null or empty list yields null. An empty list does not come back as an empty
			// result.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				result = new CustomList<DocumentPrivacyStateEnum>();
				// HasMoreEntities is copied as it is. Only the items are converted.
				result.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (var enumDcValue in enumDcListValue.Items)
				{
					result.Add(Transform(enumDcValue));
				}
			}

			return result;
		}

		/// <summary>
		/// Maps the entity privacy state back to the contract form, member by member. It is the
		/// reverse of the contract-to-entity overload.
		/// </summary>
		public static DocumentPrivacyStateDataContract Transform(DocumentPrivacyStateEnum enumValue)
		{
			if (enumValue == DocumentPrivacyStateEnum.PendingPrivacyRequest)
			{
				return DocumentPrivacyStateDataContract.PendingPrivacyRequest;
			}
			else if (enumValue == DocumentPrivacyStateEnum.PrivacyApproved)
			{
				return DocumentPrivacyStateDataContract.PrivacyApproved;
			}
			else if (enumValue == DocumentPrivacyStateEnum.PrivacyDenied)
			{
				return DocumentPrivacyStateDataContract.PrivacyDenied;
			}
			else
			{
				// Thrown for any entity state not listed, so no unknown state reaches the contract
				// layer.
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Nullable reverse mapping. It returns null for null and otherwise gives the same results
		/// as the plain overload above.
		/// </summary>
		public static DocumentPrivacyStateDataContract? Transform(DocumentPrivacyStateEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue == DocumentPrivacyStateEnum.PendingPrivacyRequest)
				{
					return DocumentPrivacyStateDataContract.PendingPrivacyRequest;
				}
				else if (enumValue == DocumentPrivacyStateEnum.PrivacyApproved)
				{
					return DocumentPrivacyStateDataContract.PrivacyApproved;
				}
				else if (enumValue == DocumentPrivacyStateEnum.PrivacyDenied)
				{
					return DocumentPrivacyStateDataContract.PrivacyDenied;
				}
				else
				{
					throw new NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Builds a contract list of privacy states from an entity list. Null or empty input gives
		/// null, and the original order is kept.
		/// </summary>
		public static CustomListDataContract<DocumentPrivacyStateDataContract> Transform(CustomList<DocumentPrivacyStateEnum> enumList)
		{
			CustomListDataContract<DocumentPrivacyStateDataContract> result = null;
			
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<DocumentPrivacyStateDataContract>();
				// Creates the Items collection that the loop below fills. The new wrapper has none
				// of its own.
				result.Items = new CustomList<DocumentPrivacyStateDataContract>();
				result.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumValue in enumList)
				{
					result.Items.Add(Transform(enumValue));
				}
			}
			
			return result;
		}

		/// <summary>
		/// Maps the search-by-extension order, which here has only two members, IdASC and IdDESC.
		/// For example, IdDESC returns the entity IdDESC.
		/// </summary>
		public static DocumentSearchByExtOrderParamEnum Transform(DocumentSearchByExtOrderParamDataContract enumDcValue)
		{
			if (enumDcValue == DocumentSearchByExtOrderParamDataContract.IdASC)
			{
				return DocumentSearchByExtOrderParamEnum.IdASC;
			}
			else if (enumDcValue == DocumentSearchByExtOrderParamDataContract.IdDESC)
			{
				return DocumentSearchByExtOrderParamEnum.IdDESC;
			}
			else
			{
				// Throws for anything other than the two id orders, so a new sort key needs a
				// branch here and in each sibling overload.
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Nullable form. A null order stays null, and any other value goes through the same
		/// two-way check.
		/// </summary>
		public static DocumentSearchByExtOrderParamEnum? Transform(DocumentSearchByExtOrderParamDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue == DocumentSearchByExtOrderParamDataContract.IdASC)
				{
					return DocumentSearchByExtOrderParamEnum.IdASC;
				}
				else if (enumDcValue == DocumentSearchByExtOrderParamDataContract.IdDESC)
				{
					return DocumentSearchByExtOrderParamEnum.IdDESC;
				}
				else
				{
					throw new NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Converts a contract list of orders item by item through the plain overload above. The
		/// order of items is kept.
		/// </summary>
		public static CustomList<DocumentSearchByExtOrderParamEnum> Transform(CustomListDataContract<DocumentSearchByExtOrderParamDataContract> enumDcListValue)
		{
			CustomList<DocumentSearchByExtOrderParamEnum> result = null;

			// A null or empty list gives null, so the caller gets no list rather than an empty
			// one.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				result = new CustomList<DocumentSearchByExtOrderParamEnum>();
				result.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (var enumDcValue in enumDcListValue.Items)
				{
					result.Add(Transform(enumDcValue));
				}
			}

			return result;
		}

		/// <summary>
		/// Maps the entity order back to the contract form. For example, IdASC returns the contract
		/// IdASC.
		/// </summary>
		public static DocumentSearchByExtOrderParamDataContract Transform(DocumentSearchByExtOrderParamEnum enumValue)
		{
			if (enumValue == DocumentSearchByExtOrderParamEnum.IdASC)
			{
				return DocumentSearchByExtOrderParamDataContract.IdASC;
			}
			else if (enumValue == DocumentSearchByExtOrderParamEnum.IdDESC)
			{
				return DocumentSearchByExtOrderParamDataContract.IdDESC;
			}
			else
			{
				// Any value outside the two id orders throws, so the contract enum never receives
				// an undefined value from here.
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Nullable reverse mapping for the search order. Null in gives null out, and a defined
		/// value maps as in the plain overload.
		/// </summary>
		public static DocumentSearchByExtOrderParamDataContract? Transform(DocumentSearchByExtOrderParamEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue == DocumentSearchByExtOrderParamEnum.IdASC)
				{
					return DocumentSearchByExtOrderParamDataContract.IdASC;
				}
				else if (enumValue == DocumentSearchByExtOrderParamEnum.IdDESC)
				{
					return DocumentSearchByExtOrderParamDataContract.IdDESC;
				}
				else
				{
					throw new NotSupportedException();
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Wraps an entity list of search orders into a contract list, creating Items and copying
		/// HasMoreEntities. A null or empty list gives null.
		/// </summary>
		public static CustomListDataContract<DocumentSearchByExtOrderParamDataContract> Transform(CustomList<DocumentSearchByExtOrderParamEnum> enumList)
		{
			CustomListDataContract<DocumentSearchByExtOrderParamDataContract> result = null;
			
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<DocumentSearchByExtOrderParamDataContract>();
				result.Items = new CustomList<DocumentSearchByExtOrderParamDataContract>();
				result.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumValue in enumList)
				{
					// Each element resolves to the plain overload, so an unmapped value throws
					// before the partly filled result can be returned.
					result.Items.Add(Transform(enumValue));
				}
			}
			
			return result;
		}

	}
}
