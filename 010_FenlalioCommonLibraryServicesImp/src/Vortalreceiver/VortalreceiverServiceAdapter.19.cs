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
        /// Converts an optional sort order from the service contract to the entity model. A missing
        /// value stays missing, and any value with no branch below throws NotSupportedException.
        /// Values are matched member by member, not by number, so the two enums may be numbered
        /// differently.
        /// </summary>
        public static System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> Transform(System.Nullable<ReceiptIndexedSearchOrderParamDataContract> enumDcValue)
        {
            // Null is handled first so an absent sort order passes through as absent instead of
            // reaching the throw at the end.
            if (enumDcValue == null)
                return null;
            // Each comparison against the nullable value uses lifted equality. A member added to
            // the contract enum needs its own branch here, or callers sending it will get
            // NotSupportedException.
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.CreatedOnAsc)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedOnAsc;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.CreatedOnDesc)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedOnDesc;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ProcessStartOnAsc)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessStartOnAsc;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ProcessStartOnDesc)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessStartOnDesc;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ReceiptCommunicatedToHost)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptCommunicatedToHost;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ReceiptCommunicatedToHostReverse)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptCommunicatedToHostReverse;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.TrnIdAsc)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.TrnIdAsc;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.TrnIdDesc)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.TrnIdDesc;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ReceiptHasPackagesCreated)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptHasPackagesCreated;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ReceiptHasPackagesCreatedReverse)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptHasPackagesCreatedReverse;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ProcessingState)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessingState;
            }
            if (enumDcValue == ReceiptIndexedSearchOrderParamDataContract.ProcessingStateReverse)
            {
                return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessingStateReverse;
            }
            // This is reached by any contract value without a branch above, including integers
            // cast to the enum that match no defined member.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts a paged contract list to an entity list. A null or empty input gives null, not
        /// an empty list, so callers must check for null.
        /// </summary>
        public static CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> Transform(CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> entityList = null;
            // Count is read before Items, so an input with a count above zero is expected to have
            // non-null Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entityList = new CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum>();
                // The paging flag is copied so the caller still knows more pages exist beyond this
                // list.
                entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Order is kept. If one element cannot be converted, the exception ends the whole
                // conversion and no partial list is returned.
                foreach (ReceiptIndexedSearchOrderParamDataContract enumDc in enumDcListValue.Items)
                {
                    entityList.Add(Transform(enumDc));
                }
            }
            return entityList;
        }

        /// <summary>
        /// Converts a sort order from the entity model to the contract. Unknown members throw
        /// rather than falling back to a default, so a new entity member needs a matching contract
        /// member and a branch here.
        /// </summary>
        public static ReceiptIndexedSearchOrderParamDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum enumValue)
        {
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedOnAsc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedOnAsc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedOnDesc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedOnDesc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessStartOnAsc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessStartOnAsc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessStartOnDesc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessStartOnDesc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptCommunicatedToHost)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptCommunicatedToHost;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptCommunicatedToHostReverse)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptCommunicatedToHostReverse;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.TrnIdAsc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.TrnIdAsc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.TrnIdDesc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.TrnIdDesc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptHasPackagesCreated)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptHasPackagesCreated;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptHasPackagesCreatedReverse)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptHasPackagesCreatedReverse;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessingState)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessingState;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessingStateReverse)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessingStateReverse;
            }
            // This is reached by any entity value without a branch above.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable form of the entity-to-contract conversion. Null stays null, and the
        /// branches must match those in the non-nullable form.
        /// </summary>
        public static System.Nullable<ReceiptIndexedSearchOrderParamDataContract> Transform(System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> enumValue)
        {
            if (enumValue == null)
                return null;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedOnAsc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedOnAsc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.CreatedOnDesc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.CreatedOnDesc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessStartOnAsc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessStartOnAsc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessStartOnDesc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessStartOnDesc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptCommunicatedToHost)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptCommunicatedToHost;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptCommunicatedToHostReverse)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptCommunicatedToHostReverse;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.TrnIdAsc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.TrnIdAsc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.TrnIdDesc)
            {
                return ReceiptIndexedSearchOrderParamDataContract.TrnIdDesc;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptHasPackagesCreated)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptHasPackagesCreated;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ReceiptHasPackagesCreatedReverse)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ReceiptHasPackagesCreatedReverse;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessingState)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessingState;
            }
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum.ProcessingStateReverse)
            {
                return ReceiptIndexedSearchOrderParamDataContract.ProcessingStateReverse;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts an entity list to a paged contract list. A null or empty input gives null, not
        /// a contract list with no items.
        /// </summary>
        public static CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> Transform(CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract>();
                // Items is set to a new list before any Add, because the contract list is filled
                // through this property.
                enumDcList.Items = new CustomList<ReceiptIndexedSearchOrderParamDataContract>();
                // HasMoreEntities carries the paging state across the service boundary.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // This loop goes over the entity list directly, while the reverse conversion goes
                // over Items on the contract list.
                foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReceiptIndexedSearchOrderParamEnum enumValue in enumList)
                {
                    // This call binds to the non-nullable overload, so any unmapped element throws
                    // and the conversion stops.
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
			/// Converts a package sort order from the contract to the entity model. Only the
			/// ascending and descending creation-date orders are mapped, and every other value
			/// throws.
			/// </summary>
			public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum Transform(FenlalioPackageSearchOrderParamDataContract enumDcValue)
        	{
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreatedOnAsc)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnAsc;
				}
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreatedOnDesc)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnDesc;
				}
            	// Any value other than the two creation-date orders ends here.
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// A null sort order stays null. Any value that is not null follows the same two
			/// branches as the non-nullable form.
			/// </summary>
			public static System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> Transform(System.Nullable<FenlalioPackageSearchOrderParamDataContract> enumDcValue)
        	{
            	if (enumDcValue == null)
                	return null;
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreatedOnAsc)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnAsc;
				}
            	if (enumDcValue == FenlalioPackageSearchOrderParamDataContract.CreatedOnDesc)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnDesc;
				}
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// A null or empty input gives null. The paging flag and the order of elements are
			/// kept, and one unmappable element causes the whole conversion to fail.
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
						// The element is a non-nullable contract value, so this binds to the
						// non-nullable conversion above.
						entityList.Add(Transform(enumDc));
					}
				}
				return entityList;
			}

			/// <summary>
			/// Converts an entity package sort order to the contract. The mapping must stay the
			/// exact reverse of the conversion from the contract, so that a value keeps its meaning
			/// in both directions.
			/// </summary>
			public static FenlalioPackageSearchOrderParamDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum enumValue)
        	{
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnAsc)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreatedOnAsc;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnDesc)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreatedOnDesc;
				}
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// Null passes through unchanged. Both branches must match those in the non-nullable
			/// form.
			/// </summary>
			public static System.Nullable<FenlalioPackageSearchOrderParamDataContract> Transform(System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> enumValue)
        	{
            	if (enumValue == null)
                	return null;
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnAsc)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreatedOnAsc;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum.CreatedOnDesc)
            	{
            		return FenlalioPackageSearchOrderParamDataContract.CreatedOnDesc;
				}
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// A null or empty input gives null, not an empty contract list. Items is created here
			/// before elements are added, and the paging flag is copied across.
			/// </summary>
			public static CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> Transform(CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum> enumList)
			{
				CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> enumDcList = null;
				if(enumList != null && enumList.Count > 0)
				{
					enumDcList = new CustomListDataContract<FenlalioPackageSearchOrderParamDataContract>();
					enumDcList.Items = new CustomList<FenlalioPackageSearchOrderParamDataContract>();
					enumDcList.HasMoreEntities = enumList.HasMoreEntities;
					foreach(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSearchOrderParamEnum enumValue in enumList)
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
			/// Converts a package state from the contract to the entity model, one member name at a
			/// time. The five states must exist under the same names on both sides, and any state
			/// added to the contract without a branch here throws.
			/// </summary>
			public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum Transform(FenlalioPackageStateDataContract enumDcValue)
        	{
            	if (enumDcValue == FenlalioPackageStateDataContract.MESSAGE_ENQUEUED)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_ENQUEUED;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.MESSAGE_SEND_SUCCESS)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_SEND_SUCCESS;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.MESSAGE_SEND_ERROR)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_SEND_ERROR;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.RECEIPT_COMMUNICATED_TO_HOST)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.RECEIPT_COMMUNICATED_TO_HOST;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.RECEIPT_COMMUNICATION_TO_HOST_ERROR)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.RECEIPT_COMMUNICATION_TO_HOST_ERROR;
				}
            	// Any contract state not listed above ends here, including undefined integers cast
            	// to the enum.
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// A missing state stays null. Any state that is present must be one of the same five
			/// states handled by the non-nullable form.
			/// </summary>
			public static System.Nullable<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum> Transform(System.Nullable<FenlalioPackageStateDataContract> enumDcValue)
        	{
            	if (enumDcValue == null)
                	return null;
            	if (enumDcValue == FenlalioPackageStateDataContract.MESSAGE_ENQUEUED)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_ENQUEUED;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.MESSAGE_SEND_SUCCESS)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_SEND_SUCCESS;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.MESSAGE_SEND_ERROR)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_SEND_ERROR;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.RECEIPT_COMMUNICATED_TO_HOST)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.RECEIPT_COMMUNICATED_TO_HOST;
				}
            	if (enumDcValue == FenlalioPackageStateDataContract.RECEIPT_COMMUNICATION_TO_HOST_ERROR)
            	{
            		return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.RECEIPT_COMMUNICATION_TO_HOST_ERROR;
				}
            	throw new NotSupportedException();
        	}

			/// <summary>
			/// A null or empty input gives null. HasMoreEntities and the order of elements are
			/// kept, and an unknown state in any position makes the whole call throw.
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
						entityList.Add(Transform(enumDc));
					}
				}
				return entityList;
			}

			/// <summary>
			/// Converts an entity package state to the contract. A new entity state needs both a
			/// contract member and a branch here, or it throws when it is sent out through the
			/// service.
			/// </summary>
			public static FenlalioPackageStateDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum enumValue)
        	{
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_ENQUEUED)
            	{
            		return FenlalioPackageStateDataContract.MESSAGE_ENQUEUED;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_SEND_SUCCESS)
            	{
            		return FenlalioPackageStateDataContract.MESSAGE_SEND_SUCCESS;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.MESSAGE_SEND_ERROR)
            	{
            		return FenlalioPackageStateDataContract.MESSAGE_SEND_ERROR;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.RECEIPT_COMMUNICATED_TO_HOST)
            	{
            		return FenlalioPackageStateDataContract.RECEIPT_COMMUNICATED_TO_HOST;
				}
            	if (enumValue == global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum.RECEIPT_COMMUNICATION_TO_HOST_ERROR)
            	{
            		return FenlalioPackageStateDataContract.RECEIPT_COMMUNICATION_TO_HOST_ERROR;
				}
            	throw new NotSupportedException();
        	}
        }
    }
