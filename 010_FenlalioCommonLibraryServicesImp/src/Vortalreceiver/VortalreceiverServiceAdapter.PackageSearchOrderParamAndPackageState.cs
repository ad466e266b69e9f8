/*
 * Translates three enumerations between the service contract types and the entity types of the
 * Vortalreceiver layer: receipt indexed search ordering, package search ordering and package
 * state. Each mapping is written out member by member. It compares by name and returns the
 * same-named member on the other side, so the two enums need not share numeric values. Nullable
 * overloads pass null through and otherwise test the same members. List overloads loop over their
 * input and hand each element to the single-value Transform the compiler selects for its type, and
 * a value matching no listed member raises NotSupportedException.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
{
        /// <summary>
        /// Maps a nullable contract receipt ordering to the entity enum through twelve explicit
        /// comparisons, one ascending and one descending member for each of six fields, returning
        /// at the first match.
        /// </summary>
        public static System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> Transform(System.Nullable<ReceiptIndexedSearchOrderParamDataContract> enumDcValue)
        {
            // A null input means no ordering was supplied; it returns null before any comparison,
            // so it never reaches the NotSupportedException at the end.
            if (enumDcValue == null)
                return null;
            // Each test is a lifted comparison on the nullable value, and null has already
            // returned, so only a present value is compared here. Example: DocumentReferenceDESC
            // fails the first three tests and returns at the fourth.
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierASC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierDESC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceASC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceDESC;
            }
            // The _CZ members are separate from the plain DocumentReference pair and map only to
            // their own _CZ entity members, never to the plain ones.
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_ASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_ASC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_DESC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionASC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionDESC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_ASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_ASC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_DESC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.CreatedDateASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateASC;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.CreatedDateDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateDESC;
            }
            // Reached only by a present value equal to none of the twelve members, such as an
            // integer cast to the contract enum; throwing here stops an unknown ordering from
            // being converted silently.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts a contract list of receipt orderings into an entity CustomList, carrying the
        /// HasMoreEntities value across and converting element by element.
        /// </summary>
        public static CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> Transform(CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> enumDcListValue)
        {
            // Starting at null means a null input and an empty input both yield null, not an empty
            // list, so callers must null-check and an empty list does not come back empty from a
            // round trip.
            CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> entityList = null;
            // The emptiness check reads Count on the contract list itself, while the loop below
            // walks its Items collection.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entityList = new CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum>();
                // The flag is copied as is from the source list; it is not recomputed from the
                // items added below.
                entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ReceiptIndexedSearchOrderParamDataContract enumDc in enumDcListValue.Items)
                {
                    // Elements are added in the order Items yields them, so position i of the
                    // result corresponds to item i of the source.
                    entityList.Add(Transform(enumDc));
                }
            }
            // Null for null or empty input, otherwise a list with one entry per source item.
            return entityList;
        }

        /// <summary>
        /// Reverse mapping for a non-nullable entity value over the same twelve members in the same
        /// order, returning the contract member of the same name. The entity-to-contract list
        /// conversion below binds to this overload because its parameter matches the element type
        /// exactly.
        /// </summary>
        public static ReceiptIndexedSearchOrderParamDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum enumValue)
        {
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierDESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceDESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_ASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_ASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_DESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_DESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionDESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_ASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_ASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_DESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_DESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedDateASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedDateDESC;
            }
            // An entity value outside the twelve named members, such as one produced by casting an
            // integer, ends here; there is no default contract value to fall back on.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable counterpart of the entity-to-contract mapping. Null passes through as null, and
        /// any present value goes through the same twelve comparisons as the non-nullable overload,
        /// repeated here rather than delegated, so a new member has to be added to both.
        /// </summary>
        public static System.Nullable<ReceiptIndexedSearchOrderParamDataContract> Transform(System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> enumValue)
        {
            // Returning early keeps null out of the member tests, so a null ordering stays null on
            // the contract side instead of throwing.
            if (enumValue == null)
                return null;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierDESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceDESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_ASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_ASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_DESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_DESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionDESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_ASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_ASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_DESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_DESC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateASC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedDateASC;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateDESC)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedDateDESC;
            }
            // A present but unnamed value throws rather than returning null, so a null result from
            // this overload only ever means a null input.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds a contract list from an entity list of receipt orderings: a new
        /// CustomListDataContract whose Items holds one converted member per source element, with
        /// HasMoreEntities copied over.
        /// </summary>
        public static CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> Transform(CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> enumList)
        {
            // Null and empty inputs both return null here too, so an empty entity list is never
            // sent as an empty contract list.
            CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract>();
                // Items is given a fresh CustomList before any Add, so the elements go into a list
                // owned by this new contract object.
                enumDcList.Items = new CustomList<ReceiptIndexedSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // The entity list is enumerated directly, while the contract side is written
                // through Items. Each element binds to the non-nullable entity-to-contract
                // overload, so an unmapped value throws and no partly filled list is returned.
                foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }
}

}



    namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
    {
        
        public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
        {
			/// <summary>
			/// Maps the two-member contract package search ordering to the entity enum;
			/// CreateDateASC and CreateDateDESC are the only values accepted.
			/// </summary>
			public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum Transform(FenlalioPackageSearchOrderParamDataContract enumDcValue)
        	{
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreateDateASC)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateASC;
				}
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreateDateDESC)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateDESC;
				}
            	// Anything other than the two named members, such as a cast integer, is rejected
            	// here.
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// Nullable form of the package ordering mapping: null returns null, otherwise the same
			/// two comparisons as the non-nullable overload, written out again.
			/// </summary>
			public static System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> Transform(System.Nullable<FenlalioPackageSearchOrderParamDataContract> enumDcValue)
        	{
            	if (enumDcValue == null)
                	return null;
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreateDateASC)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateASC;
				}
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreateDateDESC)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateDESC;
				}
            	// A present value that is neither CreateDateASC nor CreateDateDESC throws; null
            	// never reaches this point.
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// Turns a contract list of package orderings into an entity CustomList. Null or empty
			/// input yields null; otherwise HasMoreEntities is copied and each element is converted
			/// in order.
			/// </summary>
			public static CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> Transform(CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> enumDcListValue)
			{
				CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> entityList = null;
				if(enumDcListValue != null && enumDcListValue.Count > 0)
				{
					entityList = new CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum>();
					entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
					foreach(FenlalioPackageSearchOrderParamDataContract enumDc in enumDcListValue.Items)
					{
						// enumDc is non-nullable, so this binds to the non-nullable overload
						// above, and the whole conversion stops with NotSupportedException at the
						// first unmapped element.
						entityList.Add(Transform(enumDc));
					}
				}
				return entityList;
			}

			/// <summary>
			/// Entity-to-contract mapping for package orderings, by name, over the same two
			/// members, and used element by element by the list conversion below.
			/// </summary>
			public static FenlalioPackageSearchOrderParamDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum enumValue)
        	{
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateASC)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreateDateASC;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateDESC)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreateDateDESC;
				}
            	// Unnamed entity values throw instead of passing an arbitrary number on to the
            	// contract.
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// Nullable entity-to-contract mapping for package orderings: null stays null, and a
			/// present value is compared against the two members.
			/// </summary>
			public static System.Nullable<FenlalioPackageSearchOrderParamDataContract> Transform(System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> enumValue)
        	{
            	if (enumValue == null)
                	return null;
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateASC)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreateDateASC;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreateDateDESC)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreateDateDESC;
				}
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// Builds a contract list from an entity list of package orderings. Null or empty input
			/// gives null, so a receiver must handle a null list rather than an empty Items.
			/// </summary>
			public static CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> Transform(CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> enumList)
			{
				CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> enumDcList = null;
				if(enumList != null && enumList.Count > 0)
				{
					enumDcList = new CustomListDataContract<FenlalioPackageSearchOrderParamDataContract>();
					// A new Items list is created before the flag is set and elements are added,
					// so Add always targets a list belonging to this contract object.
					enumDcList.Items = new CustomList<FenlalioPackageSearchOrderParamDataContract>();
					enumDcList.HasMoreEntities = enumList.HasMoreEntities;
					foreach(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum enumValue in enumList)
					{
						// Binds to the non-nullable entity overload, so element order is kept and
						// an unmapped value aborts the conversion.
						enumDcList.Items.Add(Transform(enumValue));
					}
				}
				return enumDcList;
			}
        }
    }



    namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
    {
        
        public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
        {
			/// <summary>
			/// Maps the contract package state to the entity enum across five members, Closed,
			/// Opened, Allowed, Disallowed and Withdrawn, each by name. Example: Withdrawn fails
			/// four tests and returns at the fifth.
			/// </summary>
			public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum Transform(FenlalioPackageStateDataContract enumDcValue)
        	{
            	if (enumDcValue == FenlalioPackageStateDataContract.Closed)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Closed;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Opened)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Opened;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Allowed)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Allowed;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Disallowed)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Disallowed;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Withdrawn)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Withdrawn;
				}
            	// A state outside the five named members throws; no state is assumed as a default.
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// Nullable package state mapping: null returns null, and a present value is checked
			/// against the same five members as the non-nullable overload, duplicated rather than
			/// delegated.
			/// </summary>
			public static System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum> Transform(System.Nullable<FenlalioPackageStateDataContract> enumDcValue)
        	{
            	if (enumDcValue == null)
                	return null;
            	if (enumDcValue == FenlalioPackageStateDataContract.Closed)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Closed;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Opened)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Opened;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Allowed)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Allowed;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Disallowed)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Disallowed;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.Withdrawn)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Withdrawn;
				}
            	// Only a present, unnamed state arrives here, because null returned before the
            	// tests.
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// Converts a contract list of package states to an entity CustomList, copying
			/// HasMoreEntities and converting each element in order. Null or empty input returns
			/// null rather than an empty list.
			/// </summary>
			public static CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum> Transform(CustomListDataContract<FenlalioPackageStateDataContract> enumDcListValue)
			{
				CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum> entityList = null;
				if(enumDcListValue != null && enumDcListValue.Count > 0)
				{
					entityList = new CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum>();
					entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
					foreach(FenlalioPackageStateDataContract enumDc in enumDcListValue.Items)
					{
						// Binds to the non-nullable state overload, so an unmapped state anywhere
						// in Items throws and discards the partly built list.
						entityList.Add(Transform(enumDc));
					}
				}
				return entityList;
			}

			/// <summary>
			/// Entity-to-contract mapping for package states over the same five members, so both
			/// directions accept exactly the same named states.
			/// </summary>
			public static FenlalioPackageStateDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum enumValue)
        	{
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Closed)
            	{
            		return FenlalioPackageStateDataContract.Closed;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Opened)
            	{
            		return FenlalioPackageStateDataContract.Opened;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Allowed)
            	{
            		return FenlalioPackageStateDataContract.Allowed;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Disallowed)
            	{
            		return FenlalioPackageStateDataContract.Disallowed;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.Withdrawn)
            	{
            		return FenlalioPackageStateDataContract.Withdrawn;
				}
            	// An entity state outside the five named members is rejected here rather than
            	// converted by its number.
            	throw new NotSupportedException();
        	}
        }
    }
