/*
 * Static helpers that build request metadata for outgoing procedure documents and look up earlier
 * exchanges stored as processed external-item records. Each lookup loads the records for an
 * internal identifier under the "BASE" platform and deserializes each record's InternalData to
 * read its ExternalAction. It then picks, collects or counts records by action name and returns
 * the stored Response text. Two further builders fill an ObterIdProcedimentoRequestModel, one from
 * an XML content document and one from a stored procedure request. No state is shared between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.References;

namespace Fenlalio.Communication.Library.BASEDispatcherAgent
{
    public class BASEDispatcherHelper
    {
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key and ArgumentNullException on a
        /// null key, so the pairs in data must have distinct, non-null keys.
        /// </summary>
        public static Dictionary<string, string> GetKeyValuePairDictionary(EntityList<KeyValuePair> data)
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            foreach(KeyValuePair pair in data)
            {
                res.Add(pair.Key, pair.Value);
            }
            return res;
        }

        #region Requests

        /// <summary>
        /// The company comes from the request's originator party and the document type is the fixed
        /// text "ProcedureRequest". Application name and user code come from the common settings.
        /// </summary>
        public static RequestMessageInfo GetRequestMessageInfo(AlneDex.Entities.Marketplace.Tendering.ProcedureRequest procedureRequest)
        {
            RequestMessageInfo messageInfo = new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = procedureRequest.OriginatorParty.CompanyCode,
                UserCode = CommonSettings.SystemUserCode,
                ProcessCodeBuyerSide = procedureRequest.PPI,
                DocumentIdentifier = procedureRequest.UniqueIdentifier,
                DocumentType = "ProcedureRequest"
            };
            return messageInfo;
        }

        /// <summary>
        /// Unlike the overload above, the caller supplies the company code, and the document type
        /// is the document's ClassName.
        /// </summary>
        public static RequestMessageInfo GetRequestMessageInfo(IProcedureDocument doc, string companyCode)
        {
            RequestMessageInfo messageInfo = new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = companyCode,
                UserCode = CommonSettings.SystemUserCode,
                ProcessCodeBuyerSide = doc.PPI,
                DocumentIdentifier = doc.UniqueIdentifier,
                DocumentType = doc.ClassName
            };
            return messageInfo;
        }

        /// <summary>
        /// Both identifiers are assigned before Persist, so the saved outbox item holds the pair
        /// together.
        /// </summary>
        private static void UpdatePET(OutboxItem outboxItem, string internalId, string externalId)
        {
            outboxItem.InternalId = internalId;
            outboxItem.ExternalId = externalId;
            outboxItem.Persist();
        }

        #endregion

        #region Asynchronous operations

        /// <summary>
        /// Returns null when no records exist or none match; otherwise the latest matching response
        /// in list order is kept, because each match overwrites the earlier one.
        /// </summary>
        public static string GetIdProcedimentoExterno(string internalIdentifier, bool useBASEIDAQ = false)
        {
            string BASEIDAQ = null;
            string idProcedimentoExterno = null;
            CustomList<PlatformExternalItemInternalView> operationTypeCodeList = PlatformExternalItemGenerated.Repository.GetAllProcessedByInternalIdentifier(internalIdentifier, "BASE");
            if (operationTypeCodeList != null && operationTypeCodeList.Count > 0)
            {
                foreach (PlatformExternalItemInternalView type in operationTypeCodeList)
                {
                    PlatformExternalItemData pietype = PlatformExternalItemHelper.DeserializePlatformExternalItemData(type.InternalData);
                    // Records without an action cannot match any operation and are passed over.
                    if (!string.IsNullOrEmpty(pietype.ExternalAction))
                    {
                        // Any of these three procedure operations supplies the external procedure
                        // id.
                        if (pietype.ExternalAction.CompareTo(CommunicationsHelper.BASEOperationTypeEnum.CriarAnuncioPreenchidoBASE.ToString()) == 0
                            || pietype.ExternalAction.CompareTo(CommunicationsHelper.BASEOperationTypeEnum.AlterarProcedimentoNacional.ToString()) == 0
                            || pietype.ExternalAction.CompareTo(CommunicationsHelper.BASEOperationTypeEnum.IniciarProcedimentoPreenchidoBASE.ToString()) == 0)
                        {
                            idProcedimentoExterno = type.Response;
                        }

                        if (pietype.ExternalAction.CompareTo(CommunicationsHelper.BASEOperationTypeEnum.ExportToBASEIDAQ.ToString()) == 0)
                        {
                            BASEIDAQ = type.Response;
                        }
                    }
                }
                // The ExportToBASEIDAQ response is used as a fallback when no procedure id was
                // found, or as an override when useBASEIDAQ is true. Example: responses "123" from
                // CriarAnuncioPreenchidoBASE and "ABC" from ExportToBASEIDAQ give "123" by default
                // and "ABC" with useBASEIDAQ set.
                if (!string.IsNullOrEmpty(BASEIDAQ))
                {
                    if (string.IsNullOrEmpty(idProcedimentoExterno) || useBASEIDAQ)
                    {
                        idProcedimentoExterno = BASEIDAQ;
                    }
                }
            }
            return idProcedimentoExterno;
        }

        /// <summary>
        /// Returns null when there are no records at all, and otherwise a list, which may be empty.
        /// The same external id can appear more than once if several records carry it.
        /// </summary>
        public static List<long> GetContractsExternalIdByContractUniqueIdentifiers(string internalIdentifier, List<string> contractUniqueIdentifiers)
        {
            List<long> idsExternosContratos = null;
            CustomList<PlatformExternalItemInternalView> operationTypeCodeList = PlatformExternalItemGenerated.Repository.GetAllProcessedByInternalIdentifier(internalIdentifier, "BASE");
            if (operationTypeCodeList != null && operationTypeCodeList.Count > 0)
            {
                idsExternosContratos = new List<long>();
                foreach (PlatformExternalItemInternalView type in operationTypeCodeList)
                {
                    PlatformExternalItemData pietype = PlatformExternalItemHelper.DeserializePlatformExternalItemData(type.InternalData);
                    if (pietype.ExternalAction.CompareTo(CommunicationsHelper.BASEOperationTypeEnum.InformarAdjudicacao.ToString()) == 0 &&
                        pietype.Data != null && pietype.Data.Count > 0)
                    {
                        var dataList = pietype.Data;
                        // A record matches when any of its data pairs has a Value listed in
                        // contractUniqueIdentifiers; keys are not compared.
                        bool res = dataList.Exists(inList => contractUniqueIdentifiers.Contains(inList.Value));
                        long idExternoLong = 0;
                        // Responses that do not parse as a long are skipped rather than raising an
                        // error.
                        if (res && long.TryParse(type.Response, out idExternoLong))
                        {
                            idsExternosContratos.Add(idExternoLong);
                        }
                    }
                }
            }
            return idsExternosContratos;
        }

        /// <summary>
        /// Returns the response of the first record, in list order, whose action compares equal to
        /// operationType.
        /// </summary>
        public static string GetExternalId(string internalIdentifier, string operationType)
        {
            CustomList<PlatformExternalItemInternalView> operationTypeCodeList = PlatformExternalItemGenerated.Repository.GetAllProcessedByInternalIdentifier(internalIdentifier, "BASE");

            if (operationTypeCodeList != null && operationTypeCodeList.Count > 0)
            {
                foreach (PlatformExternalItemInternalView type in operationTypeCodeList)
                {
                    PlatformExternalItemData pietype = PlatformExternalItemHelper.DeserializePlatformExternalItemData(type.InternalData);
                    if (pietype.ExternalAction.CompareTo(operationType) == 0)
                    {
                        return type.Response;
                    }
                }

            }
            // Reached both when the list is empty and when no record matches, so callers can rely
            // on a non-exception result meaning a match was found.
            throw new Exception(string.Format("Unable to get ExternalUniqueIdentifier of {0} with Id = {1}. Please see if the External Id for this document has been created successfully.", operationType, internalIdentifier));
        }

        #endregion

        /// <summary>
        /// Counts EnviarFAP records and returns zero when there are none.
        /// </summary>
        public static int CountFAP(string internalIdentifier)
        {
            int numFAPS = 0;
            CustomList<PlatformExternalItemInternalView> operationTypeCodeList = PlatformExternalItemGenerated.Repository.GetAllProcessedByInternalIdentifier(internalIdentifier, "BASE");
            if (operationTypeCodeList != null && operationTypeCodeList.Count > 0)
            {
                foreach (PlatformExternalItemInternalView type in operationTypeCodeList)
                {
                    PlatformExternalItemData pietype = PlatformExternalItemHelper.DeserializePlatformExternalItemData(type.InternalData);
                    if (pietype.ExternalAction.CompareTo(CommunicationsHelper.BASEOperationTypeEnum.EnviarFAP.ToString()) == 0)
                    {
                        numFAPS++;
                    }
                }
            }
            return numFAPS;
        }

        /// <summary>
        /// The XML must have a root element DRdataFields holding the four child elements read
        /// below. A missing element makes the indexer return null and the InnerXml access throw,
        /// and malformed XML makes LoadXml throw.
        /// </summary>
        internal static ObterIdProcedimentoRequestModel GetObterIdProcedimentoRequestModelFromContentDataXml(string xml)
        {
            ObterIdProcedimentoRequestModel model = new ObterIdProcedimentoRequestModel();

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            model.NumAnuncio = doc["DRdataFields"]["numeroAnuncioDR"].InnerXml;
            // Convert.ToDateTime parses the text with the current culture's date rules.
            model.DataPublicacao = Convert.ToDateTime(doc["DRdataFields"]["dataPublicacaoDR"].InnerXml);
            model.NifEntidade = doc["DRdataFields"]["nifAdjudicante"].InnerXml;
            model.TipoAnuncio = doc["DRdataFields"]["tipoAnuncio"].InnerXml;
            return model;
        }

        /// <summary>
        /// Loads the procedure request, resolves its owner company by code for the VAT number, and
        /// builds the notice number and publishing date.
        /// </summary>
        internal static ObterIdProcedimentoRequestModel GetObterIdProcedimentoRequestModel(string requestUniqueIdentifier)
        {
            ObterIdProcedimentoRequestModel model = new ObterIdProcedimentoRequestModel();

            model.ProcedureRequest = AlneDex.Entities.Marketplace.Tendering.ProcedureRequest.Repository.ProcedureRequestGeByUniqueIdentifierWithNoLock(requestUniqueIdentifier);

            CompanyRef partyOwner = CompanyRef.Repository.GetCompanyRefByCode(model.ProcedureRequest.OriginatorParty.Owner.Code);
            string numAnuncio = model.ProcedureRequest.NationalOfficialNoticeNumber;
            // When a notice year is present, the number and year are joined with a slash. For
            // example, number "57" with year 8 gives "57/8"; without a year the bare number is
            // used.
            if (model.ProcedureRequest != null && model.ProcedureRequest.NationalOfficialNoticeYear.HasValue)
            {
                numAnuncio = string.Format("{0}/{1}", model.ProcedureRequest.NationalOfficialNoticeNumber, model.ProcedureRequest.NationalOfficialNoticeYear);
            }
            model.NumAnuncio = numAnuncio;
            model.NifEntidade = partyOwner.VAT;
            // A publishing date is required, so a request without one ends in an exception rather
            // than a model with a default date.
            if (model.ProcedureRequest != null && model.ProcedureRequest.NationalOfficialPublishingDate != null)
            {
                model.DataPublicacao = model.ProcedureRequest.NationalOfficialPublishingDate.Value;
            }
            else
            {
                throw new Exception(string.Format("NationalOfficialPublishingDate was not found for ProcedureRequest: {0}", requestUniqueIdentifier));
            }

            // The notice type is not derived from the request and is left empty.
            model.TipoAnuncio = string.Empty;
            return model;
        }
    }

    /// <summary>
    /// Name is a property while Value is a public field of any type, so a copy of this struct
    /// carries its own Value reference.
    /// </summary>
    public struct Parameter
    {
        public string Name { get; set; }
        public Object Value;
    }
}
