#pragma warning disable //addressing 3rd party code warnings
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    
    
    public partial class VortalreceiverServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region ReceiptSearchOrderParamEnum type transformers

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/> (service) to <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/> (entity).
        /// </summary>
        /// <param name="enumDcValue"><see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract enumDcValue)
        {
            // Each branch compares the incoming data-contract value with one named member and
            // returns the entity member with the same name. The enums are paired by member name,
            // not by underlying number. For example, DocumentReference_CZ_DESC fails the first
            // five comparisons, matches the sixth and returns the entity
            // DocumentReference_CZ_DESC. If a member is added to either enum, it needs a branch
            // here and in every other overload for this pair, or that value falls through to the
            // exception.
            if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierASC)
            {
                // UniqueIdentifierASC and UniqueIdentifierDESC are separate members with separate
                // branches, so converting one of them never yields the other.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierDESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceASC)
            {
                // The plain DocumentReference members are tested before their _CZ_ counterparts.
                // Because each comparison is an exact equality, this order does not change which
                // branch a value takes.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceDESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_ASC)
            {
                // The _CZ_ members have their own branches, apart from the plain DocumentReference
                // ones, so a value keeps its _CZ_ variant across the conversion.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_ASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_DESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionASC)
            {
                // The DocumentDescription members follow the same pattern as DocumentReference: a
                // plain pair first, then a _CZ_ pair, each mapped to its namesake.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionDESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_ASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_ASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_DESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateASC)
            {
                // CreatedDateASC and CreatedDateDESC are the last two members tested. A value that
                // gets past them has matched none of the twelve named cases.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateDESC;
            }
            else
            {
                // This is reached when the input equals none of the twelve members. That happens,
                // for example, with an integer cast to the data-contract enum that names no
                // member, or with a contract member that has no branch here. The exception has no
                // message, so callers see only its type. The list overloads do not catch it, so a
                // single bad item fails the whole list.
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/> (service) to <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/> (entity).<br/>
        /// If the input value is null the method returns null.
        /// </summary>
		/// <param name="enumDcValue"><see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/> to transform</param>
        /// <returns>Nullable of <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract> enumDcValue)
        {
            // A null input goes straight to the else branch and returns null. Only a nullable that
            // holds a value reaches the comparisons.
            if(enumDcValue != null)
            {
                // The chain repeats the scalar overload's comparisons on enumDcValue.Value inline
                // instead of calling that overload. A change to the mapping must therefore be made
                // in both places, or nullable and non-nullable inputs will convert differently.
                if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierASC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierASC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierDESC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierDESC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceASC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceASC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceDESC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceDESC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_ASC)
                {
                    // This _CZ_ branch matches the one in the scalar overload. Keep the two chains
                    // member-for-member identical.
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_ASC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_DESC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_DESC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionASC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionASC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionDESC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionDESC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_ASC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_ASC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_DESC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_DESC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateASC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateASC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateDESC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateDESC;
                }
                else
                {
                    // A non-null value that matches no member still throws. The null check covers
                    // only an absent value, not an unknown one.
                    throw new global::System.NotSupportedException();
                }
            }
            else
            {
                // Null maps to null without an exception, so an absent ordering on the service
                // side stays absent on the entity side.
                return null;
            }
        }
        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:ReceiptSearchOrderParamDataContract}"/> (service) to <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:ReceiptSearchOrderParamEnum}"/> (entity).
        /// </summary>
        /// <param name="enumDcListValue"><see cref="CustomListDataContract{code-entity:ReceiptSearchOrderParamDataContract}"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:ReceiptSearchOrderParamEnum}"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract> enumDcListValue)
        {
            // The result starts as null and stays null unless the input has at least one element.
            // A null list and an empty list (Count 0) both come back as null, not as an empty
            // CustomList, so callers must null-check before iterating.
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum> enumList = null;
            // The && short-circuits, so Count is read only when enumDcListValue is not null. Count
            // is taken from the data-contract wrapper, while the loop below enumerates the
            // wrapper's Items property.
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // A new entity list is created only on this path, so a non-null result always
                // comes from a non-empty input.
                enumList = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum>();
                // HasMoreEntities is copied unchanged, so the entity list reports the same
                // more-data flag as the service list. It is set before the loop, so it reflects
                // the input and not how many items were converted.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items are converted in enumeration order, with no filtering or de-duplication.
                // For example, Items [CreatedDateASC, UniqueIdentifierDESC, CreatedDateASC] with
                // HasMoreEntities true yields an entity list of CreatedDateASC,
                // UniqueIdentifierDESC, CreatedDateASC with HasMoreEntities true.
                foreach(global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract dcValue in enumDcListValue.Items)
                {
                    // dcValue has the non-nullable contract type, so overload resolution selects
                    // the scalar service-to-entity overload. If that overload throws for any item,
                    // the exception leaves this method and the partly filled enumList is never
                    // returned.
                    enumList.Add(Transform(dcValue));
                }
            }
            // The result is either null or a list with one converted value for each enumerated
            // input item, plus the copied flag.
            return enumList;
        }

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/> (entity) to <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/> (service).
        /// </summary>
        /// <param name="enumValue"><see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum enumValue)
        {
            // This chain mirrors the service-to-entity chain: each entity member maps back to the
            // contract member with the same name. For all twelve named members, converting a value
            // one way and then back returns the original value.
            if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierASC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierASC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierDESC)
            {
                // As in the other direction, each ASC and DESC variant has its own branch. Sort
                // direction is never altered in the conversion.
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierDESC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceASC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceASC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceDESC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceDESC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_ASC)
            {
                // The _CZ_ entity members map only to the _CZ_ contract members, never to the
                // plain DocumentReference ones.
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_ASC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_DESC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionASC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionASC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionDESC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionDESC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_ASC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_ASC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_DESC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateASC)
            {
                // CreatedDate is spelled with a d here and in the receipt contract enum. The
                // package ordering enums further down use CreateDate instead.
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateASC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateDESC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateDESC;
            }
            else
            {
                // Thrown for any entity value outside the twelve tested members, such as a number
                // cast to the enum that matches no branch, or a new entity member that has no
                // branch yet.
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/> (entity) to <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/> (service).<br/>
        /// If the input value is null the method returns null.
        /// </summary>
		/// <param name="enumValue"><see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum"/> to transform</param>
        /// <returns>Nullable of <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum> enumValue)
        {
            // Null passes through as null. A non-null value goes through the same comparisons as
            // the non-nullable entity-to-contract overload, copied inline rather than delegated,
            // so both copies must change together.
            if(enumValue != null)
            {
                if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierASC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierASC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.UniqueIdentifierDESC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.UniqueIdentifierDESC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceASC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceASC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReferenceDESC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReferenceDESC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_ASC)
                {
                    // This matches the _CZ_ branch of the non-nullable entity-to-contract
                    // overload. Any change there needs the same change here.
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_ASC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentReference_CZ_DESC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentReference_CZ_DESC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionASC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionASC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescriptionDESC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescriptionDESC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_ASC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_ASC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.DocumentDescription_CZ_DESC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.DocumentDescription_CZ_DESC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateASC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateASC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum.CreatedDateDESC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract.CreatedDateDESC;
                }
                else
                {
                    // A non-null entity value that matches no member throws, exactly like the
                    // non-nullable overload.
                    throw new global::System.NotSupportedException();
                }
            }
            else
            {
                // A null entity value returns a null contract value, so an absent ordering stays
                // absent on the service side.
                return null;
            }
        }
        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:ReceiptSearchOrderParamEnum}"/> (entity) to <see cref="global::Fenlalio.CommonLibrary.SOA.CustomListDataContract{code-entity:ReceiptSearchOrderParamDataContract}"/> (service).
        /// </summary>
        /// <param name="enumList"><see cref="ReceiptSearchOrderParamEnum"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.SOA.CustomListDataContract{code-entity:ReceiptSearchOrderParamDataContract}"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum> enumList)
        {
            // As in the opposite direction, a null or empty entity list yields null, not an empty
            // data-contract wrapper.
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract> enumListDc = null;
            // Count is read from the entity list itself. The && stops the Count read when enumList
            // is null.
            if(enumList != null && enumList.Count > 0)
            {
                // The wrapper and its Items list are created in separate steps. Items must be
                // assigned before the loop because the loop adds into enumListDc.Items.
                enumListDc = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract>();
                enumListDc.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract>();
                // HasMoreEntities is read from the entity list itself here, whereas the
                // service-to-entity list overload reads it from the wrapper. Either way, the flag
                // crosses unchanged before any item is converted.
                enumListDc.HasMoreEntities = enumList.HasMoreEntities;
                // The entity list is enumerated directly. On the data-contract side the elements
                // sit under Items, which is why the two list overloads differ in shape.
                foreach(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptSearchOrderParamEnum item in enumList)
                {
                    // item is a non-nullable entity enum, so this calls the scalar
                    // entity-to-contract overload. An unmapped item throws, and the partly built
                    // wrapper is discarded because it is never returned.
                    enumListDc.Items.Add(Transform(item));
                }
            }
            // The result is null for a null or empty input, otherwise a wrapper whose Items holds
            // one contract value for each entity value, in the same order.
            return enumListDc;
        }
        #endregion ReceiptSearchOrderParamEnum type transformers

        #region FenlalioPackageSimpleSearchOrderParamEnum type transformers

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/> (service) to <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/> (entity).
        /// </summary>
        /// <param name="enumDcValue"><see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract enumDcValue)
        {
            // This enum has only None and FenlalioPackageID; every other value throws.
            if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateASC)
            {
                // Only two members are recognised for package ordering: CreateDateASC maps here
                // and CreateDateDESC maps below, each to the entity member with the same name.
                // These members use CreateDate, not the receipt enums' CreatedDate, so branches
                // copied from the receipt chains will not compile against these types unchanged.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateDESC)
            {
                // The descending member maps to its namesake. There is no other ordering key in
                // this chain.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateDESC;
            }
            else
            {
                // Every value other than the two CreateDate members throws, whatever other members
                // the contract enum may declare.
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/> (service) to <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/> (entity).<br/>
        /// If the input value is null the method returns null.
        /// </summary>
		/// <param name="enumDcValue"><see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/> to transform</param>
        /// <returns>Nullable of <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract> enumDcValue)
        {
            // A null input skips the comparisons and returns null. A value goes through the same
            // two-member test as the scalar overload.
            if(enumDcValue != null)
            {
                // These comparisons are copied from the scalar package overload, so the accepted
                // set is the same: CreateDateASC and CreateDateDESC only.
                if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateASC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateASC;
                }
                else if(enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateDESC)
                {
                    return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateDESC;
                }
                else
                {
                    // A non-null package value outside the two CreateDate members throws, just as
                    // in the scalar overload.
                    throw new global::System.NotSupportedException();
                }
            }
            else
            {
                // A null package ordering stays null on the entity side.
                return null;
            }
        }
        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:FenlalioPackageSimpleSearchOrderParamDataContract}"/> (service) to <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:FenlalioPackageSimpleSearchOrderParamEnum}"/> (entity).
        /// </summary>
        /// <param name="enumDcListValue"><see cref="CustomListDataContract{code-entity:FenlalioPackageSimpleSearchOrderParamDataContract}"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:FenlalioPackageSimpleSearchOrderParamEnum}"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract> enumDcListValue)
        {
            // A null or empty package list (Count 0) returns null, not an empty entity list.
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum> enumList = null;
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum>();
                // The more-data flag is copied from the wrapper before any item is converted.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Order and duplicates are kept. For example, Items [CreateDateDESC,
                // CreateDateDESC] produces an entity list holding CreateDateDESC twice.
                foreach(global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract dcValue in enumDcListValue.Items)
                {
                    // Each element goes to the scalar package overload. The first element outside
                    // the two CreateDate members throws and abandons the whole list.
                    enumList.Add(Transform(dcValue));
                }
            }
            // The result is either null or one entity value for each enumerated input item.
            return enumList;
        }

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/> (entity) to <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/> (service).
        /// </summary>
        /// <param name="enumValue"><see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum enumValue)
        {
            // Only None and FenlalioPackageID are accepted; anything else throws.
            if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateASC)
            {
                // This is the reverse of the service-to-entity package chain. The same two
                // CreateDate members map back to their contract namesakes, so a round trip returns
                // the original value.
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateASC;
            }
            else if(enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateDESC)
            {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateDESC;
            }
            else
            {
                // Any entity package value other than CreateDateASC or CreateDateDESC throws, for
                // example a cast integer that names no member.
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/> (entity) to <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/> (service).<br/>
        /// If the input value is null the method returns null.
        /// </summary>
		/// <param name="enumValue"><see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum"/> to transform</param>
        /// <returns>Nullable of <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum> enumValue)
        {
            // Null returns null. Otherwise the same two-member comparison as the scalar
            // entity-to-contract package overload runs inline.
            if(enumValue != null)
            {
                if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateASC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateASC;
                }
                else if(enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum.CreateDateDESC)
                {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract.CreateDateDESC;
                }
                else
                {
                    // An unknown non-null entity package value throws instead of returning null.
                    throw new global::System.NotSupportedException();
                }
            }
            else
            {
                // A null entity package ordering maps to a null contract value.
                return null;
            }
        }
        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Collections.CustomList{code-entity:FenlalioPackageSimpleSearchOrderParamEnum}"/> (entity) to <see cref="global::Fenlalio.CommonLibrary.SOA.CustomListDataContract{code-entity:FenlalioPackageSimpleSearchOrderParamDataContract}"/> (service).
        /// </summary>
        /// <param name="enumList"><see cref="FenlalioPackageSimpleSearchOrderParamEnum"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.SOA.CustomListDataContract{code-entity:FenlalioPackageSimpleSearchOrderParamDataContract}"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum> enumList)
        {
            // A null or empty entity package list yields null rather than an empty wrapper.
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract> enumListDc = null;
            if(enumList != null && enumList.Count > 0)
            {
                // Items is created before the loop because the loop appends into it.
                enumListDc = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract>();
                enumListDc.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamDataContract>();
                // The flag is taken from the entity list and set before conversion, so it is kept
                // even when the list holds a single item.
                enumListDc.HasMoreEntities = enumList.HasMoreEntities;
                foreach(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSimpleSearchOrderParamEnum item in enumList)
                {
                    // Each item uses the scalar entity-to-contract package overload. A failure on
                    // any item propagates and nothing is returned.
                    enumListDc.Items.Add(Transform(item));
                }
            }
            // The result is null, or a wrapper with converted Items in input order.
            return enumListDc;
        }
        #endregion FenlalioPackageSimpleSearchOrderParamEnum type transformers

        #region ReceiptIndexedSearchOrderParamEnum type transformers

        /// <summary>
        /// Transforms <see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract"/> (service) to <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum"/> (entity).
        /// </summary>
        /// <param name="enumDcValue"><see cref="global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract"/> to transform</param>
        /// <returns>Transformed <see cref="global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum"/></returns>
        /// <exception cref="global::System.NotSupportedException"/>
        public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract enumDcValue)
        {
            // This uses the same twelve-member, name-for-name mapping as the receipt ordering
            // chain, but on the separate indexed ordering enums. The two families share member
            // names but are distinct types, so each needs its own branches. For example, the
            // indexed contract CreatedDateDESC fails eleven comparisons and matches the twelfth.
            if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.UniqueIdentifierDESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentReferenceDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReferenceDESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_ASC)
            {
                // The _CZ_ indexed members map only to their _CZ_ entity namesakes, as in the
                // receipt chain.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_ASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentReference_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_DESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionDESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_ASC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_ASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.DocumentDescription_CZ_DESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_DESC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.CreatedDateASC)
            {
                // CreatedDate is spelled with a d in the indexed enums as well, unlike the package
                // ordering enums.
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateASC;
            }
            else if(enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract.CreatedDateDESC)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedDateDESC;
            }
            else
            {
                // An indexed contract value that matches none of the twelve members throws, with
                // no message.
                throw new global::System.NotSupportedException();
            }
        }
        #endregion ReceiptIndexedSearchOrderParamEnum type transformers
    }
}
#pragma warning restore
