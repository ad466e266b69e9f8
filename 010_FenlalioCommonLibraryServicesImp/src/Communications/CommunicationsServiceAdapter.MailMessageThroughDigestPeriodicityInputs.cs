/*
 * Converts incoming communications request messages into the business transaction input objects
 * that the business layer works with. Most operations get a pair of static methods. Transform
 * returns null for a null request; otherwise it creates a fresh input and hands both objects to
 * the matching Fill overload. Fill casts each side to its generated base type and copies the
 * fields across, one by one. Some fields are copied only when the source is non-null, so those
 * keep whatever the input already held. Nested parameter objects and entity lists go through
 * further Transform overloads, chosen by the static type of the argument.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using _Entities = Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.Services.Implementation;
    using BTData = Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

    public partial class CommunicationsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region Communications

        #region GetUnprocessedDigestNotificationItemsByCompanyCode

		/// <summary>
		/// Copies CompanyCode on every call, even when it is null or empty, but copies
		/// GetAuditFields only when the request carries one. Unlike most other Fill overloads, it
		/// has no paired Transform next to it, so a caller must create the input first and pass a
		/// non-null request.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInputGenerated)btInput).CompanyCode= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated)dc).CompanyCode;
			// A null GetAuditFields leaves the input's own value untouched, so a value set on the
			// input before this call survives.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        
        #endregion

        #region CUDMailMessage

		/// <summary>
		/// Returns null rather than throwing for a null request, so callers must check the result
		/// before using it.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage dc)
		{
			// Starts as null so that a null request falls straight through to the return below.
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInput btInt = null;
			// Fill dereferences the request with no null check of its own, so this guard is the
			// only thing that stops a NullReferenceException for a null request.
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInput();
				// This binds to the CUDMailMessage Fill overload below at compile time, by the
				// static types of both arguments.
				Fill(btInt,dc);
				
			}
				// This is either null, for a null request, or a fully filled input; a half-built
				// input is never returned.
				return btInt;
		}
		/// <summary>
		/// Each of the three lists is handled independently. For example, a request with
		/// EntitiesToCreate and EntitiesToDelete set but EntitiesToUpdate null gives an input with
		/// converted create items and the delete Items, while its update list keeps its starting
		/// value.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage dc)
		{
			// The create list goes through a Transform overload for the contract list type, and
			// the result is then cast to CustomList of MailMessage. An explicit cast like this
			// throws InvalidCastException if that overload returns a different runtime type.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated)dc).EntitiesToCreate!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInputGenerated)btInput).EntitiesToCreate= (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.MailMessage>) Transform (((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated)dc).EntitiesToCreate);
			}
			// This works the same way as the create branch, including the cast to CustomList of
			// MailMessage. A null update list skips conversion entirely instead of assigning null.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated)dc).EntitiesToUpdate!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInputGenerated)btInput).EntitiesToUpdate= (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.MailMessage>) Transform (((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated)dc).EntitiesToUpdate);
			}
			// Deletes are not converted to entities: only the Items of the delete container are
			// copied. The inner null test repeats the outer guard, so within this branch the
			// conditional always takes its Items side.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated)dc).EntitiesToDelete!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInputGenerated)btInput).EntitiesToDelete= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated)dc).EntitiesToDelete != null ? ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated)dc).EntitiesToDelete.Items:null;
			}
		}
        #endregion

        #region CommunicationAddressUpdateAcknowledge

		/// <summary>
		/// Follows the same null-in, null-out pattern as the other Transform methods and delegates
		/// field copying to the acknowledge Fill overload.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressUpdateAcknowledgeRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// RecepientsGuids and AckTimestamp are assigned unconditionally, so a null or empty
		/// recipient collection in the request overwrites whatever the input held. The collection
		/// reference is assigned as is, not copied element by element.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressUpdateAcknowledgeRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionInputGenerated)btInput).RecepientsGuids= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressUpdateAcknowledgeRequestMessageGenerated)dc).RecepientsGuids;
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionInputGenerated)btInput).AckTimestamp= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressUpdateAcknowledgeRequestMessageGenerated)dc).AckTimestamp;
			// Audit fields are optional: the input's value is replaced only when the request
			// actually supplies one.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressUpdateAcknowledgeRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressUpdateAcknowledgeRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region PETFullDetail

		/// <summary>
		/// A null request yields null; otherwise the PETFullDetail Fill below populates a new
		/// input.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.PETFullDetailRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Mixes guarded and unguarded copies. The two identifiers move across only when they are
		/// non-null, while IsPlatformExternalItem is always copied.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.PETFullDetailRequestMessage dc)
		{
			// A null UniqueIdentifier in the request leaves the input's identifier at its prior
			// value instead of clearing it.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailRequestMessageGenerated)dc).UniqueIdentifier!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransactionInputGenerated)btInput).UniqueIdentifier= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailRequestMessageGenerated)dc).UniqueIdentifier;
			}
			// PETId is guarded the same way. A request carrying only one of the two identifiers
			// sets only that one on the input.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailRequestMessageGenerated)dc).PETId!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransactionInputGenerated)btInput).PETId= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailRequestMessageGenerated)dc).PETId;
			}
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransactionInputGenerated)btInput).IsPlatformExternalItem= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailRequestMessageGenerated)dc).IsPlatformExternalItem;
		}
        #endregion

        #region PlatformExternalItemGetItemToProcessById

		/// <summary>
		/// This returns a new input carrying only the request's Id, or null when there is no
		/// request.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemGetItemToProcessByIdRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Id is copied with no check. It is the single field this operation passes, so a request
		/// whose Id was never set still produces an input.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemGetItemToProcessByIdRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransactionInputGenerated)btInput).Id= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemGetItemToProcessByIdRequestMessageGenerated)dc).Id;
		}
        #endregion

        #region MailMessageGetAll

		/// <summary>
		/// The get-all input carries no filter fields from the request; only optional audit
		/// settings move across in Fill.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetAllBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageGetAllRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetAllBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetAllBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// This is the only copy step for this operation. A request without GetAuditFields yields
		/// an input that differs from a newly constructed one in no field.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetAllBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageGetAllRequestMessage dc)
		{
			// The null check keeps the input's own GetAuditFields value when the request leaves it
			// unset.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetAllRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetAllBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetAllRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region MailMessageGetById

		/// <summary>
		/// A null request gives null; otherwise the input receives the requested Id and any audit
		/// settings.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetByIdBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageGetByIdRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetByIdBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetByIdBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Id always overwrites the input's value, while GetAuditFields is taken over only when
		/// present.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetByIdBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageGetByIdRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetByIdBusinessTransactionInputGenerated)btInput).Id= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetByIdRequestMessageGenerated)dc).Id;
			// A request without audit settings leaves the input's GetAuditFields at its starting
			// value.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetByIdRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetByIdRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region RetrieveCommunicationInformations

		/// <summary>
		/// Builds an input holding both search parameter sets, each converted separately by its own
		/// Transform overload.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.RetrieveCommunicationInformationsRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Both search parameter sets are passed to their Transform overloads without a null check
		/// here, and whatever those overloads return, null included, is assigned to the input. The
		/// outbox set is converted before the inbox set.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.RetrieveCommunicationInformationsRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionInputGenerated)btInput).OutboxSearchParameters= Transform(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.RetrieveCommunicationInformationsRequestMessageGenerated)dc).OutboxSearchParameters);
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionInputGenerated)btInput).InboxSearchParameters= Transform(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.RetrieveCommunicationInformationsRequestMessageGenerated)dc).InboxSearchParameters);
		}
        #endregion

        #region CustomMailMessageGetAll

		/// <summary>
		/// Has the same null handling as the other Transform methods and delegates to the
		/// CustomMailMessageGetAll Fill overload.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CustomMailMessageGetAllBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageGetAllRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CustomMailMessageGetAllBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CustomMailMessageGetAllBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Audit settings are the only data this operation moves from request to input.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CustomMailMessageGetAllBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageGetAllRequestMessage dc)
		{
			// This copies GetAuditFields only when it is set, so an unset value in the request
			// never clears the input's value.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CustomMailMessageGetAllRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CustomMailMessageGetAllBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CustomMailMessageGetAllRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region InboxItemDashboardSearch

		/// <summary>
		/// A null request returns null; otherwise the query parameters are converted through Fill.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemDashboardSearchBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemDashboardSearchBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemDashboardSearchBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// The nested QueryParameters object is rebuilt by another Transform overload, chosen by
		/// its contract type, rather than shared by reference. It is passed along without a null
		/// check in this method.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemDashboardSearchBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemDashboardSearchBusinessTransactionInputGenerated)btInput).QueryParameters= Transform(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemDashboardSearchRequestMessageGenerated)dc).QueryParameters);
		}
        #endregion

        #region PlatformExternalItemDataGetById

		/// <summary>
		/// Returns null for a null request, else a new input with Id and any audit settings.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataGetByIdRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Id is assigned on every call, while GetAuditFields follows the optional-copy rule used
		/// throughout this class.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataGetByIdRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionInputGenerated)btInput).Id= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemDataGetByIdRequestMessageGenerated)dc).Id;
			// An absent GetAuditFields leaves the input's current value as it is.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemDataGetByIdRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemDataGetByIdRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region InboxItemSearch

		/// <summary>
		/// Follows the same null-in, null-out shape and wraps the conversion of the search query
		/// parameters.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemSearchBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemSearchBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemSearchBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// QueryParameters here has its own contract type, so overload resolution picks the
		/// matching Transform for it. A null value is passed straight to that overload.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemSearchBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemSearchRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemSearchBusinessTransactionInputGenerated)btInput).QueryParameters= Transform(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemSearchRequestMessageGenerated)dc).QueryParameters);
		}
        #endregion

        #region CUDPlatformExternalItemIntegrationErrors

		/// <summary>
		/// A null request returns null; otherwise the integration error lists are converted by the
		/// Fill overload below.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CUDPlatformExternalItemIntegrationErrorsRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// This mirrors the CUDMailMessage Fill but targets PlatformExternalItemIntegrationErrors
		/// entities. Each of the three lists is copied only when present in the request.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.CUDPlatformExternalItemIntegrationErrorsRequestMessage dc)
		{
			// The converted create list is cast to CustomList of
			// PlatformExternalItemIntegrationErrors. A mismatched runtime type from the called
			// Transform would throw InvalidCastException at this cast.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated)dc).EntitiesToCreate!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionInputGenerated)btInput).EntitiesToCreate= (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemIntegrationErrors>) Transform (((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated)dc).EntitiesToCreate);
			}
			// The update list follows the same conversion and cast. Leaving it null in the request
			// keeps the input's update list unchanged.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated)dc).EntitiesToUpdate!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionInputGenerated)btInput).EntitiesToUpdate= (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemIntegrationErrors>) Transform (((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated)dc).EntitiesToUpdate);
			}
			// Only the Items of the delete container reach the input, not converted entities.
			// Inside the outer guard, the conditional always reads Items.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated)dc).EntitiesToDelete!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionInputGenerated)btInput).EntitiesToDelete= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated)dc).EntitiesToDelete != null ? ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated)dc).EntitiesToDelete.Items:null;
			}
		}
        #endregion

        #region InboxItemGetById

		/// <summary>
		/// Either null or a new input carrying the requested Id and optional audit settings.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetByIdBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemGetByIdRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetByIdBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetByIdBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Id is copied unconditionally; the audit copy below depends on the request supplying a
		/// value.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetByIdBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemGetByIdRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetByIdBusinessTransactionInputGenerated)btInput).Id= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemGetByIdRequestMessageGenerated)dc).Id;
			// When GetAuditFields is null, the input's value is kept, so whatever a new instance
			// starts with is what remains.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemGetByIdRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemGetByIdRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region PETSearch

		/// <summary>
		/// A null request yields null, and any other request has its query parameters converted.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETSearchBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETSearchBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETSearchBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// The nested query object is transformed rather than assigned directly. Without a null
		/// check here, a null QueryParameters goes to the Transform overload unchanged.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETSearchBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETSearchBusinessTransactionInputGenerated)btInput).QueryParameters= Transform(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETSearchRequestMessageGenerated)dc).QueryParameters);
		}
        #endregion

        #region OutboxItemGetById

		/// <summary>
		/// Returns null for a null request; otherwise a new input with Id and optional audit
		/// fields.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemGetByIdBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemGetByIdRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemGetByIdBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemGetByIdBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// Id always replaces the input's value, while audit settings move across only when the
		/// request has them.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemGetByIdBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemGetByIdRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemGetByIdBusinessTransactionInputGenerated)btInput).Id= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemGetByIdRequestMessageGenerated)dc).Id;
			// This skips the audit assignment for a null value, so the input keeps its own.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemGetByIdRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemGetByIdRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity

		/// <summary>
		/// A null request returns null; otherwise a new input is filled with company code,
		/// periodicity and audit settings.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInput();
				Fill(btInt,dc);
				
			}
				return btInt;
		}
		/// <summary>
		/// CompanyCode is always copied, even when null or empty. Periodicity and GetAuditFields
		/// each pass only when non-null, so a request with a company code and no periodicity leaves
		/// the input's Periodicity as it was.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage dc)
		{
			((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInputGenerated)btInput).CompanyCode= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated)dc).CompanyCode;
			// Guarding Periodicity keeps an unset value in the request from overwriting the
			// input's own periodicity.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated)dc).Periodicity!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInputGenerated)btInput).Periodicity= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated)dc).Periodicity;
			}
			// Audit settings are copied last and only when supplied, matching the rule used by the
			// other Fill overloads.
			if(((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated)dc).GetAuditFields!=null)
			{
				((Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInputGenerated)btInput).GetAuditFields= ((Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated)dc).GetAuditFields;
			}
		}
        #endregion

        #region GetUnprocessedDigestNotificationItemByPeriodicity

		/// <summary>
		/// Follows the same pattern: a null request returns null, and any other request gets a new
		/// input passed to Fill.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInput btInt = null;
			if(dc!=null)
			{
				btInt =new Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInput();
				// This call binds by argument types to the Fill overload for the periodicity-only
				// request. A non-null request therefore arrives there fully populated by that
				// overload.
				Fill(btInt,dc);
				
			}
				return btInt;
		}
        #endregion

		#endregion Communications
    }	
}
