/*
 * Converts certificate service request messages into business transaction inputs, and business
 * transaction outputs back into response messages, as one part of a partial adapter class. Each
 * Transform returns null for a null argument; otherwise it creates a new target object and passes
 * it to the matching Fill, which copies fields across. Fill methods dereference both arguments
 * without checks, so callers that skip Transform must pass non-null objects. CUD list contracts
 * are turned into entity lists, and entity lists back into CUD list contracts, by generic helpers
 * that receive per-item Transform overloads or TransformToUpdateAttributeGroup as delegates.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
	{
		#region btInput

		#region RecognizedCertificateActivate

		/// <summary>
		/// Assigns the activation list straight across with no conversion or null handling; btInput
		/// and dc must both be non-null, because dc is read at once.
		/// </summary>
		public static void Fill(RecognizedCertificateActivateBusinessTransactionInput btInput, 
			RecognizedCertificateActivateRequestMessage dc)
		{
			btInput.RecognizedCertificatesToActivate = dc.RecognizedCertificatesToActivate;
		}

		#endregion // RecognizedCertificateActivate

		#region RecognizedCertificateDeactivate

		/// <summary>
		/// A null request gives a null input instead of an exception, so the caller must check the
		/// result; for a non-null request the new input's fields come only from Fill.
		/// </summary>
		public static RecognizedCertificateDeactivateBusinessTransactionInput Transform(RecognizedCertificateDeactivateRequestMessage dc)
		{
			RecognizedCertificateDeactivateBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new RecognizedCertificateDeactivateBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(RecognizedCertificateDeactivateBusinessTransactionInput btInput,
			RecognizedCertificateDeactivateRequestMessage dc)
		{
			// Assigns the deactivation list straight across, so a null list in the message leaves
			// null in the input.
			btInput.RecognizedCertificatesToDeactivate = dc.RecognizedCertificatesToDeactivate;
		}

		#endregion //RecognizedCertificateDeactivate

		#region DeleteRecognizedCertificate

		public static DeleteRecognizedCertificateBusinessTransactionInput Transform(DeleteRecognizedCertificateRequestMessage dc)
		{
			DeleteRecognizedCertificateBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new DeleteRecognizedCertificateBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(DeleteRecognizedCertificateBusinessTransactionInput btInput,
			DeleteRecognizedCertificateRequestMessage dc)
		{
			// Unwraps the wrapper's Items collection; a null wrapper yields a null list rather
			// than a NullReferenceException, and an existing wrapper with empty Items passes that
			// empty collection on.
			btInput.RecognizedCertificates = (dc.RecognizedCertificates != null) 
				? dc.RecognizedCertificates.Items : null;
		}

		#endregion //DeleteRecognizedCertificate

		#region GetCertificateInitData

		public static GetCertificateInitDataBusinessTransactionInput Transform(GetCertificateInitDataRequestMessage dc)
		{
			GetCertificateInitDataBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new GetCertificateInitDataBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(GetCertificateInitDataBusinessTransactionInput btInput,
			GetCertificateInitDataRequestMessage dc)
		{
			// ChunkSize and SignatureType are copied unchanged; this adapter does no range or
			// value checks on them.
			btInput.ChunkSize = dc.ChunkSize;
			btInput.SignatureType = dc.SignatureType;
		}

		#endregion //GetCertificateInitData

		#region SaveRecognizedCertificate

		/// <summary>
		/// Maps the create/update/delete request for recognized certificates; null in gives null
		/// out, as with the other Transform methods.
		/// </summary>
		public static CUDRecognizedCertificateBusinessTransactionInput Transform(CUDRecognizedCertificateRequestMessage dc)
		{
			CUDRecognizedCertificateBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new CUDRecognizedCertificateBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		public static void Fill(CUDRecognizedCertificateBusinessTransactionInput btInput,
			CUDRecognizedCertificateRequestMessage dc)
		{
            // Each of the three lists is set only when the message supplies it, so an absent list
            // keeps whatever default the new input object has.
            if (dc.EntitiesToCreate != null)
            {
                // The list is converted by the Transform overload chosen by the compile-time type
                // of EntitiesToCreate, and the result is cast; the cast throws
                // InvalidCastException at runtime if that overload returns an object that is not a
                // CustomList<RecognizedCertificate>.
                btInput.EntitiesToCreate = (CustomList<RecognizedCertificate>)Transform(dc.EntitiesToCreate);
            }

            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<RecognizedCertificate>)Transform(dc.EntitiesToUpdate);
            }

            if (dc.EntitiesToDelete != null)
			{
                // Entities to delete need no per-item conversion: the wrapper's Items are passed
                // on directly instead of going through a CUD list Transform.
                btInput.EntitiesToDelete = (dc.EntitiesToDelete != null)
                    ? dc.EntitiesToDelete.Items : null;
            }
		}

		#endregion //SaveRecognizedCertificate

		#endregion //btInput

		#region btOutput

		#region RecognizedCertificateActivate

		/// <summary>
		/// Mirrors the inbound pattern for responses: a null business output gives a null response,
		/// and a non-null output always gives a new response filled by the matching Fill.
		/// </summary>
		public static RecognizedCertificateActivateResponseMessage Transform(RecognizedCertificateActivateBusinessTransactionOuput btOutput)
		{
			RecognizedCertificateActivateResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new RecognizedCertificateActivateResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		/// <summary>
		/// Nothing is copied, so the response carries no data from the output; Transform still
		/// returns a non-null message for a non-null output.
		/// </summary>
		public static void Fill(RecognizedCertificateActivateResponseMessage dc, RecognizedCertificateActivateBusinessTransactionOuput btOutput)
		{
        }

		#endregion //RecognizedCertificateActivate

		#region BusinessCertificateCreate

		public static BusinessCertificateCreateResponseMessage Transform(BusinessCertificateCreateBusinessTransactionOuput btOutput)
		{
			BusinessCertificateCreateResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new BusinessCertificateCreateResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		public static void Fill(BusinessCertificateCreateResponseMessage dc, BusinessCertificateCreateBusinessTransactionOuput btOutput)
		{
			// The certificate is converted only when present; a null certificate leaves
			// dc.Certificate at the default of the new response.
			if (btOutput.Certificate != null)
			{
				 dc.Certificate = Transform(btOutput.Certificate);
			}
		}

		#endregion //BusinessCertificateCreate

		#region DeleteRecognizedCertificate

		public static DeleteRecognizedCertificateResponseMessage Transform(DeleteRecognizedCertificateBusinessTransactionOuput btOutput)
		{
			DeleteRecognizedCertificateResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new DeleteRecognizedCertificateResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		public static void Fill(DeleteRecognizedCertificateResponseMessage dc, DeleteRecognizedCertificateBusinessTransactionOuput btOutput)
		{
			// Only the Success flag reaches the caller; other members of the output are not
			// mapped.
			dc.Success = btOutput.Success;
		}

		#endregion //DeleteRecognizedCertificate

		#region GetCertificateInitData

		public static GetCertificateInitDataResponseMessage Transform(GetCertificateInitDataBusinessTransactionOuput btOutput)
		{
			GetCertificateInitDataResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new GetCertificateInitDataResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		public static void Fill(GetCertificateInitDataResponseMessage dc, GetCertificateInitDataBusinessTransactionOuput btOutput)
		{
			// Data is assigned as-is without conversion.
			dc.Data = btOutput.Data;
		}

		#endregion //GetCertificateInitData

		#region SaveRecognizedCertificate

		/// <summary>
		/// Maps the XML submit output; Fill copies only its Success flag.
		/// </summary>
		public static SubmitRecognizedCertificateXMLResponseMessage Transform(SubmitRecognizedCertificateXMLBusinessTransactionOuput btOutput)
		{
			SubmitRecognizedCertificateXMLResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new SubmitRecognizedCertificateXMLResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		public static void Fill(SubmitRecognizedCertificateXMLResponseMessage dc, SubmitRecognizedCertificateXMLBusinessTransactionOuput btOutput)
		{
			dc.Success = btOutput.Success;
		}

        public static CUDRecognizedCertificateResponseMessage Transform(CUDRecognizedCertificateBusinessTransactionOuput btOutput)
        {
            CUDRecognizedCertificateResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new CUDRecognizedCertificateResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Only created and updated entities are mapped back, each through the entity-list
        /// Transform overload that builds a CUD list contract; the output has no deleted list
        /// mapped here.
        /// </summary>
        public static void Fill(CUDRecognizedCertificateResponseMessage dc, CUDRecognizedCertificateBusinessTransactionOuput btOutput)
        {
            // A null list is skipped, so the matching response property keeps its default instead
            // of being set to an empty contract.
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }

            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        #endregion //SaveRecognizedCertificate


        #endregion //btOutput

        #region RecognizedCertificateDeactivate

        public static RecognizedCertificateDeactivateResponseMessage Transform(RecognizedCertificateDeactivateBusinessTransactionOuput btOutput)
        {
            RecognizedCertificateDeactivateResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new RecognizedCertificateDeactivateResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Nothing is copied, so the response has no data from the output.
        /// </summary>
        public static void Fill(RecognizedCertificateDeactivateResponseMessage dc, RecognizedCertificateDeactivateBusinessTransactionOuput btOutput)
        {
        }

        #endregion //RecognizedCertificateDeactivate

		#region BusinessCertificateCreateXML

		public static BusinessCertificateCreateXMLResponseMessage Transform(BusinessCertificateCreateXMLBusinessTransactionOuput btOutput)
		{
			BusinessCertificateCreateXMLResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new BusinessCertificateCreateXMLResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		public static void Fill(BusinessCertificateCreateXMLResponseMessage dc, BusinessCertificateCreateXMLBusinessTransactionOuput btOutput)
		{
			// Assigns CertificateXML only when it is non-null, so a null value leaves the response
			// property at its default.
			if (btOutput.CertificateXML != null)
			{
				dc.CertificateXML = btOutput.CertificateXML;
			}
		}

		#endregion //BusinessCertificateCreateXML

		#region SubmitRecognizedCertificate

		public static SubmitRecognizedCertificateResponseMessage Transform(SubmitRecognizedCertificateBusinessTransactionOuput btOutput)
		{
			SubmitRecognizedCertificateResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new SubmitRecognizedCertificateResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		public static void Fill(SubmitRecognizedCertificateResponseMessage dc, SubmitRecognizedCertificateBusinessTransactionOuput btOutput)
		{
			dc.Success = btOutput.Success;
		}

		#endregion //SubmitRecognizedCertificate

        #region PreValidateCertificate

        /// <summary>
        /// Follows the same null-in, null-out pattern; Fill converts only the Certificate member.
        /// </summary>
        public static PreValidateCertificateResponseMessage Transform(PreValidateCertificateBusinessTransactionOuput btOutput)
		{
			PreValidateCertificateResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new PreValidateCertificateResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		public static void Fill(PreValidateCertificateResponseMessage dc, PreValidateCertificateBusinessTransactionOuput btOutput)
		{
            if (btOutput.Certificate != null)
            {
                // The certificate goes through the Transform overload for its type, and only when
                // it is non-null.
                dc.Certificate = Transform(btOutput.Certificate);
            }
        }

		#endregion //PreValidateCertificate

		#region data contract

		/// <summary>
		/// Inbound list conversion: the generic helper receives two Transform method groups, and
		/// the compiler binds them to the create-contract and update-contract overloads through the
		/// type arguments, so each item is converted by its kind.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<CertificateDrivers> Transform(CertificateDriversCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<CertificateDriversCUDListDataContract, CertificateDriversCreateDataContract, CertificateDriversUpdateDataContract, CertificateDrivers>(dc, Transform, Transform);
		}
		/// <summary>
		/// Outbound list conversion: entities are turned into a CUD list contract by the generic
		/// helper, using TransformToUpdateAttributeGroup for each item.
		/// </summary>
		public static CertificateDriversCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CertificateDrivers> list)
		{
			return TransformEntityListToCUDDataContractList<CertificateDriversCUDListDataContract, CertificateDriversCreateDataContract, CertificateDriversUpdateDataContract, CertificateDrivers>(list, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// Same inbound CUD-to-entity pattern as above, typed for validation rules.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<CertificateValidationRules> Transform(CertificateValidationRulesCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<CertificateValidationRulesCUDListDataContract, CertificateValidationRulesCreateDataContract, CertificateValidationRulesUpdateDataContract, CertificateValidationRules>(dc, Transform, Transform);
		}
		public static CertificateValidationRulesCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CertificateValidationRules> list)
		{
			return TransformEntityListToCUDDataContractList<CertificateValidationRulesCUDListDataContract, CertificateValidationRulesCreateDataContract, CertificateValidationRulesUpdateDataContract, CertificateValidationRules>(list, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// This overload is what Fill for CUDRecognizedCertificate calls for create and update
		/// lists, when they are of this contract type; its EntityList result is then cast to
		/// CustomList there.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificate> Transform(RecognizedCertificateCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<RecognizedCertificateCUDListDataContract, RecognizedCertificateCreateDataContract, RecognizedCertificateUpdateDataContract, RecognizedCertificate>(dc, Transform, Transform);
		}
		/// <summary>
		/// Used by the CUD response Fill to turn created and updated entity lists into contracts.
		/// </summary>
		public static RecognizedCertificateCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificate> list)
		{
			return TransformEntityListToCUDDataContractList<RecognizedCertificateCUDListDataContract, RecognizedCertificateCreateDataContract, RecognizedCertificateUpdateDataContract, RecognizedCertificate>(list, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// Same pattern as the other CUD pairs, typed for certificate issuers.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificateIssuers> Transform(RecognizedCertificateIssuersCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<RecognizedCertificateIssuersCUDListDataContract, RecognizedCertificateIssuersCreateDataContract, RecognizedCertificateIssuersUpdateDataContract, RecognizedCertificateIssuers>(dc, Transform, Transform);
		}
		public static RecognizedCertificateIssuersCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificateIssuers> list)
		{
			return TransformEntityListToCUDDataContractList<RecognizedCertificateIssuersCUDListDataContract, RecognizedCertificateIssuersCreateDataContract, RecognizedCertificateIssuersUpdateDataContract, RecognizedCertificateIssuers>(list, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// CertificateInfo has only the inbound contract-to-entity direction in this class; there
		/// is no matching entity-to-contract overload here.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<CertificateInfo> Transform(CertificateInfoCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<CertificateInfoCUDListDataContract, CertificateInfoCreateDataContract, CertificateInfoUpdateDataContract, CertificateInfo>(dc, Transform, Transform);
		}
		#endregion //data contract
	}
}
