/*
 * Converts sort-order enums between the domain (entity) form and the data-contract form used at
 * the service boundary, in both directions. Each conversion comes in up to three shapes: a plain
 * value, a nullable value and a list. The plain overloads go through the members one by one and
 * return the target member with the same name. The nullable overloads pass null straight through
 * and otherwise map the value. The list overloads return null for null or empty input; otherwise
 * they map each item and keep the source list's HasMoreEntities flag. Any value with no mapping
 * throws NotSupportedException.
 */
using System;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Entities = Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
	/// <summary>
	/// an Adapter-Class which is responsible for the transformation of
	/// the Entity-Objects to the corresponding DataContracts and vice-versa.
	/// </summary>
	public partial class DocumentsServiceAdapter : ServiceAdapterBase
	{
			/// 
			/// Entity Serializer/Deserializer taken from T4 template NullableDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumValue"></param>
			/// <returns></returns> 
			public static DocumentSearchOrderParamDataContract? Transform(DocumentSearchOrderParamEnum? enumValue)
			{
				// Null means the caller asked for no ordering, so it is passed through unchanged.
				// It is not treated as an error.
				if(enumValue != null)
				{
					// Matching is by member name, not by numeric value, so the two enums may
					// number their members differently. For example, a domain NameDESC becomes the
					// contract NameDESC whatever integer either one holds.
					if(enumValue == DocumentSearchOrderParamEnum.IdASC)
						return DocumentSearchOrderParamDataContract.IdASC;
					if (enumValue == DocumentSearchOrderParamEnum.IdDESC)
						return DocumentSearchOrderParamDataContract.IdDESC;
					if (enumValue == DocumentSearchOrderParamEnum.NameASC)
						return DocumentSearchOrderParamDataContract.NameASC;
					if (enumValue == DocumentSearchOrderParamEnum.NameDESC)
						return DocumentSearchOrderParamDataContract.NameDESC;
					if (enumValue == DocumentSearchOrderParamEnum.DescriptionASC)
						return DocumentSearchOrderParamDataContract.DescriptionASC;
					if (enumValue == DocumentSearchOrderParamEnum.DescriptionDESC)
						return DocumentSearchOrderParamDataContract.DescriptionDESC;
					if (enumValue == DocumentSearchOrderParamEnum.CodeASC)
						return DocumentSearchOrderParamDataContract.CodeASC;
					if (enumValue == DocumentSearchOrderParamEnum.CodeDESC)
						return DocumentSearchOrderParamDataContract.CodeDESC;
					if (enumValue == DocumentSearchOrderParamEnum.UploadedDateTimeASC)
						return DocumentSearchOrderParamDataContract.UploadedDateTimeASC;
					if (enumValue == DocumentSearchOrderParamEnum.UploadedDateTimeDESC)
						return DocumentSearchOrderParamDataContract.UploadedDateTimeDESC;
					if (enumValue == DocumentSearchOrderParamEnum.VersionDateASC)
						return DocumentSearchOrderParamDataContract.VersionDateASC;
					if (enumValue == DocumentSearchOrderParamEnum.VersionDateDESC)
						return DocumentSearchOrderParamDataContract.VersionDateDESC;

					// Only the twelve members above map: Id, Name, Description, Code,
					// UploadedDateTime and VersionDate, each ASC or DESC. Any other non-null
					// value, such as an integer cast to the enum that names no member, throws here
					// instead of returning null. That keeps null meaning only "no order
					// requested".
					throw new System.NotSupportedException();				
				}
				 // Reached only when enumValue is null; every non-null path above either returns a
				 // member or throws.
				 return null;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template ListDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumList"></param>
			/// <returns></returns> 
			public static CustomListDataContract<DocumentSearchOrderParamDataContract> Transform(CustomList<DocumentSearchOrderParamEnum> enumList)
			{
				// Stays null unless the input has at least one item. Callers therefore get null,
				// not an empty contract list, for both null and empty input.
				CustomListDataContract<DocumentSearchOrderParamDataContract> retDc = null;
				
				// The null check comes first so that Count is never read on a null list. An input
				// with Count 0 yields null, exactly as null input does.
				if(enumList != null && enumList.Count > 0)
				{
					// The contract wrapper and its inner Items list are both created here. Items
					// must exist before the loop adds to it.
					retDc = new CustomListDataContract<DocumentSearchOrderParamDataContract>();
					retDc.Items = new CustomList<DocumentSearchOrderParamDataContract>();
					// Copies the paging flag, so a client can still tell that more results exist
					// beyond this page after conversion.
					retDc.HasMoreEntities = enumList.HasMoreEntities;

					// Items are converted in order, so the sort priority of the list is kept: an
					// entry at index 0 stays at index 0. An item with no mapping throws and the
					// partial result is discarded.
					foreach (var enumItem in enumList)
					{
						retDc.Items.Add(Transform(enumItem));
					}
				}
				
				return retDc;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template DomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcValue"></param>
			/// <returns></returns> 
			public static SignatureSearchForMigrationOrderParamEnum Transform(SignatureSearchForMigrationOrderParamDataContract enumDcValue)
			{
				// Only IdASC and IdDESC map for this order type. Matching is by name, as in the
				// other enum pairs.
				if(enumDcValue == SignatureSearchForMigrationOrderParamDataContract.IdASC)
					return SignatureSearchForMigrationOrderParamEnum.IdASC;
				if(enumDcValue == SignatureSearchForMigrationOrderParamDataContract.IdDESC)
					return SignatureSearchForMigrationOrderParamEnum.IdDESC;
					
					// Any other contract value, for example an out-of-range integer sent by a
					// client, throws instead of falling back to a default order.
					throw new System.NotSupportedException();
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template NullableDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcValue"></param>
			/// <returns></returns> 
			public static SignatureSearchForMigrationOrderParamEnum? Transform(SignatureSearchForMigrationOrderParamDataContract? enumDcValue)
			{
				// Null passes through as null, and a non-null value goes through the same two
				// comparisons as the plain overload. The lifted == operator compares the wrapped
				// value here.
				if(enumDcValue != null)
				{
					if(enumDcValue == SignatureSearchForMigrationOrderParamDataContract.IdASC)
						return SignatureSearchForMigrationOrderParamEnum.IdASC;
				if(enumDcValue == SignatureSearchForMigrationOrderParamDataContract.IdDESC)
						return SignatureSearchForMigrationOrderParamEnum.IdDESC;
				
					// Thrown only for a non-null value that is neither IdASC nor IdDESC.
					throw new System.NotSupportedException();	
				}
				
				 return null;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template ListDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcListValue"></param>
			/// <returns></returns> 
			public static CustomList<SignatureSearchForMigrationOrderParamEnum> Transform(CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract> enumDcListValue)
			{
				// Unlike the entity-to-contract direction, the result here is the domain list
				// itself, with no wrapper object.
				CustomList<SignatureSearchForMigrationOrderParamEnum> result = null;
			
				// Count is read on the contract object while the loop below reads Items. Null or
				// empty input returns null, not an empty CustomList.
				if(enumDcListValue != null && enumDcListValue.Count > 0)
				{
					result = new CustomList<SignatureSearchForMigrationOrderParamEnum>();
					// Keeps the paging flag from the contract list on the domain list.
					result.HasMoreEntities = enumDcListValue.HasMoreEntities;
					
					// Each element is a non-nullable contract value, so overload resolution picks
					// the plain Transform shown earlier, which throws on unmapped values.
					foreach(var enumItem in enumDcListValue.Items)
					{
						result.Add(Transform(enumItem));
					}
				}

				return result;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template DomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumValue"></param>
			/// <returns></returns> 
			public static SignatureSearchForMigrationOrderParamDataContract Transform(SignatureSearchForMigrationOrderParamEnum enumValue)
			{
				// The reverse of the contract-to-domain mapping above. The two methods must list
				// the same members to round-trip without a NotSupportedException.
				if(enumValue == SignatureSearchForMigrationOrderParamEnum.IdASC)
					return SignatureSearchForMigrationOrderParamDataContract.IdASC;
				if(enumValue == SignatureSearchForMigrationOrderParamEnum.IdDESC)
					return SignatureSearchForMigrationOrderParamDataContract.IdDESC;
					
					// An unlisted domain value throws; there is no fallback to a default order.
					throw new System.NotSupportedException();
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template NullableDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumValue"></param>
			/// <returns></returns> 
			public static SignatureSearchForMigrationOrderParamDataContract? Transform(SignatureSearchForMigrationOrderParamEnum? enumValue)
			{
				// Null yields null; any other value is matched against IdASC and IdDESC and
				// otherwise throws.
				if(enumValue != null)
				{
					if(enumValue == SignatureSearchForMigrationOrderParamEnum.IdASC)
						return SignatureSearchForMigrationOrderParamDataContract.IdASC;
				if(enumValue == SignatureSearchForMigrationOrderParamEnum.IdDESC)
						return SignatureSearchForMigrationOrderParamDataContract.IdDESC;
				
					throw new System.NotSupportedException();	
				}
				
				 return null;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template ListDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumList"></param>
			/// <returns></returns> 
			public static CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract> Transform(CustomList<SignatureSearchForMigrationOrderParamEnum> enumList)
			{
				// Null or empty domain input gives a null contract list, so callers must check for
				// null rather than iterate over the result.
				CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract> retDc = null;
				
				if(enumList != null && enumList.Count > 0)
				{
					retDc = new CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract>();
					retDc.Items = new CustomList<SignatureSearchForMigrationOrderParamDataContract>();
					// HasMoreEntities is copied before the items are added; the order does not
					// matter because the flag is independent of the items.
					retDc.HasMoreEntities = enumList.HasMoreEntities;

					// A list holding IdDESC then IdASC becomes Items holding IdDESC then IdASC,
					// with the same HasMoreEntities value.
					foreach (var enumItem in enumList)
					{
						retDc.Items.Add(Transform(enumItem));
					}
				}
				
				return retDc;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template DomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcValue"></param>
			/// <returns></returns> 
			public static DocumentAsyncSearchOrderParamEnum Transform(DocumentAsyncSearchOrderParamDataContract enumDcValue)
			{
				// This order type maps only VersionDateASC and VersionDateDESC.
				if(enumDcValue == DocumentAsyncSearchOrderParamDataContract.VersionDateASC)
					return DocumentAsyncSearchOrderParamEnum.VersionDateASC;
				if(enumDcValue == DocumentAsyncSearchOrderParamDataContract.VersionDateDESC)
					return DocumentAsyncSearchOrderParamEnum.VersionDateDESC;
					
					// Any other contract value throws NotSupportedException.
					throw new System.NotSupportedException();
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template NullableDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcValue"></param>
			/// <returns></returns> 
			public static DocumentAsyncSearchOrderParamEnum? Transform(DocumentAsyncSearchOrderParamDataContract? enumDcValue)
			{
				// Null passes through; a non-null value must be one of the two VersionDate members
				// or the method throws.
				if(enumDcValue != null)
				{
					if(enumDcValue == DocumentAsyncSearchOrderParamDataContract.VersionDateASC)
						return DocumentAsyncSearchOrderParamEnum.VersionDateASC;
				if(enumDcValue == DocumentAsyncSearchOrderParamDataContract.VersionDateDESC)
						return DocumentAsyncSearchOrderParamEnum.VersionDateDESC;
				
					throw new System.NotSupportedException();	
				}
				
				 return null;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template ListDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcListValue"></param>
			/// <returns></returns> 
			public static CustomList<DocumentAsyncSearchOrderParamEnum> Transform(CustomListDataContract<DocumentAsyncSearchOrderParamDataContract> enumDcListValue)
			{
				// Returns null for null or empty input; otherwise it returns a domain list of the
				// same length.
				CustomList<DocumentAsyncSearchOrderParamEnum> result = null;
			
				// Count is checked before Items is iterated, so an empty contract list never
				// reaches the loop.
				if(enumDcListValue != null && enumDcListValue.Count > 0)
				{
					result = new CustomList<DocumentAsyncSearchOrderParamEnum>();
					// The paging flag is preserved, so a one-page result marked HasMoreEntities
					// stays marked.
					result.HasMoreEntities = enumDcListValue.HasMoreEntities;
					
					foreach(var enumItem in enumDcListValue.Items)
					{
						// Each item goes through the plain contract-to-domain overload, and any
						// unmapped value throws.
						result.Add(Transform(enumItem));
					}
				}

				return result;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template DomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumValue"></param>
			/// <returns></returns> 
			public static DocumentAsyncSearchOrderParamDataContract Transform(DocumentAsyncSearchOrderParamEnum enumValue)
			{
				// The mirror of the contract-to-domain mapping for the same two VersionDate
				// members.
				if(enumValue == DocumentAsyncSearchOrderParamEnum.VersionDateASC)
					return DocumentAsyncSearchOrderParamDataContract.VersionDateASC;
				if(enumValue == DocumentAsyncSearchOrderParamEnum.VersionDateDESC)
					return DocumentAsyncSearchOrderParamDataContract.VersionDateDESC;
					
					// Unlisted values throw rather than mapping to a default.
					throw new System.NotSupportedException();
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template NullableDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumValue"></param>
			/// <returns></returns> 
			public static DocumentAsyncSearchOrderParamDataContract? Transform(DocumentAsyncSearchOrderParamEnum? enumValue)
			{
				// Null passes through; non-null values are mapped by name or throw.
				if(enumValue != null)
				{
					if(enumValue == DocumentAsyncSearchOrderParamEnum.VersionDateASC)
						return DocumentAsyncSearchOrderParamDataContract.VersionDateASC;
				if(enumValue == DocumentAsyncSearchOrderParamEnum.VersionDateDESC)
						return DocumentAsyncSearchOrderParamDataContract.VersionDateDESC;
				
					throw new System.NotSupportedException();	
				}
				
				 return null;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template ListDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumList"></param>
			/// <returns></returns> 
			public static CustomListDataContract<DocumentAsyncSearchOrderParamDataContract> Transform(CustomList<DocumentAsyncSearchOrderParamEnum> enumList)
			{
				// Null is returned both for a null input and for an empty one.
				CustomListDataContract<DocumentAsyncSearchOrderParamDataContract> retDc = null;
				
				// Guards both the null input and the zero-count input before allocating anything.
				if(enumList != null && enumList.Count > 0)
				{
					retDc = new CustomListDataContract<DocumentAsyncSearchOrderParamDataContract>();
					retDc.Items = new CustomList<DocumentAsyncSearchOrderParamDataContract>();
					// Copies the paging flag onto the wrapper, not onto the inner Items list.
					retDc.HasMoreEntities = enumList.HasMoreEntities;

					foreach (var enumItem in enumList)
					{
						// Items keep their order, and each one is converted by the plain
						// domain-to-contract overload.
						retDc.Items.Add(Transform(enumItem));
					}
				}
				
				return retDc;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template DomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcValue"></param>
			/// <returns></returns> 
			public static SearchDocumentsOrderParamEnum Transform(SearchDocumentsOrderParamDataContract enumDcValue)
			{
				// Only IdASC and IdDESC are mapped for this search order.
				if(enumDcValue == SearchDocumentsOrderParamDataContract.IdASC)
					return SearchDocumentsOrderParamEnum.IdASC;
				if(enumDcValue == SearchDocumentsOrderParamDataContract.IdDESC)
					return SearchDocumentsOrderParamEnum.IdDESC;
					
					// A contract value outside those two throws NotSupportedException.
					throw new System.NotSupportedException();
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template NullableDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcValue"></param>
			/// <returns></returns> 
			public static SearchDocumentsOrderParamEnum? Transform(SearchDocumentsOrderParamDataContract? enumDcValue)
			{
				// Null means no ordering and yields null; any other value must be IdASC or IdDESC.
				if(enumDcValue != null)
				{
					if(enumDcValue == SearchDocumentsOrderParamDataContract.IdASC)
						return SearchDocumentsOrderParamEnum.IdASC;
				if(enumDcValue == SearchDocumentsOrderParamDataContract.IdDESC)
						return SearchDocumentsOrderParamEnum.IdDESC;
				
					throw new System.NotSupportedException();	
				}
				
				 return null;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template ListDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcListValue"></param>
			/// <returns></returns> 
			public static CustomList<SearchDocumentsOrderParamEnum> Transform(CustomListDataContract<SearchDocumentsOrderParamDataContract> enumDcListValue)
			{
				// Stays null for null or empty contract input.
				CustomList<SearchDocumentsOrderParamEnum> result = null;
			
				// A contract list with Count 2 holding IdASC and IdDESC produces a two-item domain
				// list in the same order.
				if(enumDcListValue != null && enumDcListValue.Count > 0)
				{
					result = new CustomList<SearchDocumentsOrderParamEnum>();
					result.HasMoreEntities = enumDcListValue.HasMoreEntities;
					
					foreach(var enumItem in enumDcListValue.Items)
					{
						result.Add(Transform(enumItem));
					}
				}

				return result;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template DomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumValue"></param>
			/// <returns></returns> 
			public static SearchDocumentsOrderParamDataContract Transform(SearchDocumentsOrderParamEnum enumValue)
			{
				// Domain to contract for this search order; it must stay in step with the reverse
				// method above.
				if(enumValue == SearchDocumentsOrderParamEnum.IdASC)
					return SearchDocumentsOrderParamDataContract.IdASC;
				if(enumValue == SearchDocumentsOrderParamEnum.IdDESC)
					return SearchDocumentsOrderParamDataContract.IdDESC;
					
					throw new System.NotSupportedException();
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template NullableDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumValue"></param>
			/// <returns></returns> 
			public static SearchDocumentsOrderParamDataContract? Transform(SearchDocumentsOrderParamEnum? enumValue)
			{
				// Null passes through; a non-null value is mapped by name, and an unmapped one
				// throws.
				if(enumValue != null)
				{
					if(enumValue == SearchDocumentsOrderParamEnum.IdASC)
						return SearchDocumentsOrderParamDataContract.IdASC;
				if(enumValue == SearchDocumentsOrderParamEnum.IdDESC)
						return SearchDocumentsOrderParamDataContract.IdDESC;
				
					throw new System.NotSupportedException();	
				}
				
				 return null;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template ListDomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumList"></param>
			/// <returns></returns> 
			public static CustomListDataContract<SearchDocumentsOrderParamDataContract> Transform(CustomList<SearchDocumentsOrderParamEnum> enumList)
			{
				// The result is null unless the domain list has items.
				CustomListDataContract<SearchDocumentsOrderParamDataContract> retDc = null;
				
				// An empty domain list yields null, not an empty wrapper, so a service reply may
				// carry no list at all.
				if(enumList != null && enumList.Count > 0)
				{
					retDc = new CustomListDataContract<SearchDocumentsOrderParamDataContract>();
					retDc.Items = new CustomList<SearchDocumentsOrderParamDataContract>();
					// Keeps the paging flag on the outgoing contract.
					retDc.HasMoreEntities = enumList.HasMoreEntities;

					foreach (var enumItem in enumList)
					{
						retDc.Items.Add(Transform(enumItem));
					}
				}
				
				return retDc;
			}
			
			/// 
			/// Entity Serializer/Deserializer taken from T4 template DomainEnumOrderParamCsGenerateTemplate.tt
			/// 
			/// <param name="enumDcValue"></param>
			/// <returns></returns> 
			public static FileExtensionSearchOrderParamEnum Transform(FileExtensionSearchOrderParamDataContract enumDcValue)
			{
				// Maps all fourteen members of this order type: Icon, Icon_CZ, Name, Name_CZ,
				// Extension, Restricted and VersionDate, each ascending or descending.
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.IconASC)
					return FileExtensionSearchOrderParamEnum.IconASC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.IconDESC)
					return FileExtensionSearchOrderParamEnum.IconDESC;
				// The _CZ members are separate sort keys. Icon_CZ_ASC maps to Icon_CZ_ASC, never
				// to IconASC, so each key keeps its own member.
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.Icon_CZ_ASC)
					return FileExtensionSearchOrderParamEnum.Icon_CZ_ASC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.Icon_CZ_DESC)
					return FileExtensionSearchOrderParamEnum.Icon_CZ_DESC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.NameASC)
					return FileExtensionSearchOrderParamEnum.NameASC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.NameDESC)
					return FileExtensionSearchOrderParamEnum.NameDESC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.Name_CZ_ASC)
					return FileExtensionSearchOrderParamEnum.Name_CZ_ASC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.Name_CZ_DESC)
					return FileExtensionSearchOrderParamEnum.Name_CZ_DESC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.ExtensionASC)
					return FileExtensionSearchOrderParamEnum.ExtensionASC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.ExtensionDESC)
					return FileExtensionSearchOrderParamEnum.ExtensionDESC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.RestrictedASC)
					return FileExtensionSearchOrderParamEnum.RestrictedASC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.RestrictedDESC)
					return FileExtensionSearchOrderParamEnum.RestrictedDESC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.VersionDateASC)
					return FileExtensionSearchOrderParamEnum.VersionDateASC;
				if(enumDcValue == FileExtensionSearchOrderParamDataContract.VersionDateDESC)
					return FileExtensionSearchOrderParamEnum.VersionDateDESC;
				
					// A contract value outside the fourteen listed members throws, just as in the
					// other plain overloads.
					throw new System.NotSupportedException();
			}
	}
}
