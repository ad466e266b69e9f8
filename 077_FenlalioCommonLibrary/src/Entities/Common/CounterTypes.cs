/*
 * Maps each CounterName to a pair made of a reference string and a chunk size.
 * CounterManager.RefreshCounterInternal reads the chunk size to decide how many numbers to reserve
 * from CounterGenerated.Repository in one call. The reference string is exposed through
 * GetCounterReferenceString and the indexer. The table is filled once by the static initializer,
 * and no shown code changes it afterwards. Looking up a CounterName that has no row here throws
 * KeyNotFoundException rather than returning a default.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Holds no instance state. The implicit public parameterless constructor matters only for the
    /// instance indexer; the two static methods read the same table without an instance.
    /// </summary>
    public class CounterTypes
    {
        /// <summary>
        /// In each entry, the pair's Key is the reference string and its Value is the chunk size.
        /// The collection initializer calls Add for each row, so listing the same CounterName twice
        /// would throw ArgumentException while the type is being initialised. That would surface as
        /// a TypeInitializationException on first use of CounterTypes, which would also break every
        /// CounterManager refresh. Reference strings are not keys and may repeat: CONTRACT_DATA and
        /// CONTRACT_DETAIL both map to "CD", and REPLYENVELOPE and REPLYENVELOPE_COMMUNITY both map
        /// to "RPLENV".
        /// </summary>
        private static Dictionary<CounterName, KeyValuePair<string, long>> _types = new Dictionary<CounterName, KeyValuePair<string, long>>()
        {
            {CounterName.PIM, new KeyValuePair<string,long> ("PIM", 10000)},
            {CounterName.DOSSIER, new KeyValuePair<string,long>("DOS", 100)},
            {CounterName.REPLY, new KeyValuePair<string,long> ("RPL", 100)},
            {CounterName.RIDEREQUEST, new KeyValuePair<string,long> ("RIDEREQUEST", 100)},
            {CounterName.REQUEST, new KeyValuePair<string,long> ("REQ", 100)},
            {CounterName.REPLY_DATA, new KeyValuePair<string,long> ( "PPJD", 100)},
            {CounterName.REQUEST_DATA, new KeyValuePair<string,long> ("RD", 100)},
            {CounterName.PARTY, new KeyValuePair<string,long> ( "PRT", 100)},
            {CounterName.NEGOTIATION_ROUND, new KeyValuePair<string,long> ("RND", 100)},
            {CounterName.BUSINESS_ITEM, new KeyValuePair<string,long> ("ITM", 10000)},
            {CounterName.BUSINESS_ITEM_LINE, new KeyValuePair<string,long>("BILN", 10000)},
            {CounterName.NEGOTIATION_ITEM, new KeyValuePair<string,long> ("NITM", 100)},
            {CounterName.NEGOTIATION_ROUND_NOTICE, new KeyValuePair<string,long>("RNTC", 100)},
            {CounterName.NEGOTIATION_ROUND_REPLY, new KeyValuePair<string,long> ("RNDRPL", 100)},
            {CounterName.BUSINESS_ITEM_OUTLINE, new KeyValuePair<string,long> ("OTLN", 100)},
            {CounterName.EVALUATION_CRITERIA, new KeyValuePair<string,long> ("EVALC", 100)},
            {CounterName.EVALUATION_INSTANCE_CRITERION, new KeyValuePair<string,long> ("CRIT", 100)},
            {CounterName.EVALUATION_SYSTEM, new KeyValuePair<string,long> ("EVLSYS", 100)},
            {CounterName.WEIGHTING_MODEL, new KeyValuePair<string,long> ("WEIGHT", 100)},
            {CounterName.REQUEST_CHANGE, new KeyValuePair<string,long>("RQCG", 100)},
            {CounterName.REPLY_ALTERNATIVE_CHANGE, new KeyValuePair<string,long>("RPCG", 100)},
            {CounterName.TEMPLATE, new KeyValuePair<string,long> ("TEMPL", 100)},
            {CounterName.PROCUREMENT_DOC, new KeyValuePair<string,long>("PDOC", 100)},
            {CounterName.PROCEDURE_PROFILE_INSTANCE, new KeyValuePair<string,long>("PPI", 100)},
            {CounterName.POLICY, new KeyValuePair<string,long> ("POLICY", 100)},
            {CounterName.MENU_CONFIGURATION, new KeyValuePair<string,long> ("MENUCONFIG", 100)},
            {CounterName.BUYER_DOSSIER, new KeyValuePair<string,long> ("BDOS", 100)},
            {CounterName.BUSINESS_UNIT, new KeyValuePair<string,long> ("BU", 100)},
            {CounterName.COMPANY_GROUP, new KeyValuePair<string,long> ("CMPGRP", 100)},
            {CounterName.OPEN_ENVELOPES_RECOGNITION, new KeyValuePair<string,long> ("OPEN", 100)},
            {CounterName.CONTRACT_NOTICE, new KeyValuePair<string,long> ("NTC", 100)},
            {CounterName.OPPORTUNITY_DOSSIER, new KeyValuePair<string,long> ("OPDOS", 100)},
            {CounterName.REPLY_ANALYSIS, new KeyValuePair<string,long> ("RANL", 100)},
            {CounterName.AWARD, new KeyValuePair<string,long> ("AWD", 100)},
            {CounterName.COMPARATIVE_ANALYSIS, new KeyValuePair<string,long> ("CMP", 100)},
            {CounterName.COMPARATIVE_EVALUATION, new KeyValuePair<string,long> ("CEVAL", 100)},
            {CounterName.EVALUATION_SHEET, new KeyValuePair<string,long> ("EVLSH", 100)},
            {CounterName.BIDDER, new KeyValuePair<string,long>("BID", 100)},
            {CounterName.ADMINISTRATIVE_DOCUMENT, new KeyValuePair<string,long> ("ADMDOC", 100)},
            {CounterName.BUSINESS_EVENT, new KeyValuePair<string,long> ("EVNT", 100)},
            {CounterName.ALERT_GROUP, new KeyValuePair<string,long> ("ALGR", 100)},
            {CounterName.AlertDocuments, new KeyValuePair<string,long> ("ALERTDOC", 100)},
            {CounterName.TSA, new KeyValuePair<string,long> ("TSA", 100)},
            {CounterName.FINANCIAL_DOSSIER, new KeyValuePair<string,long> ("FDOS", 100)},
            {CounterName.REQUEST_AMENDMENT, new KeyValuePair<string,long> ("AMD", 100)},
            {CounterName.LOT, new KeyValuePair<string,long> ("LOT", 10000)},
            {CounterName.BUYER_CATALOG, new KeyValuePair<string,long> ("CTL", 100)},
            {CounterName.PAYMENT_MAP, new KeyValuePair<string,long> ("PAYM", 10000)},
            {CounterName.ORDER, new KeyValuePair<string,long> ("CNTR", 100)},
            {CounterName.BUSINESS_ITEM_OUTLINE_CONTAINER, new KeyValuePair<string,long> ("OTLCNTNR", 10000)},
            {CounterName.QUALIFIED_CNT_AUTH, new KeyValuePair<string,long> ("QCAUTH", 100)},
            {CounterName.CATALOG_SUPPLIER_DATA, new KeyValuePair<string,long> ("BCSUP", 100)},
            {CounterName.PROCUREMENT_CONTRACT, new KeyValuePair<string,long> ("PCCNTR", 100)},
            {CounterName.SALES_CONTRACT, new KeyValuePair<string,long> ("SLCNTR", 100)},
            {CounterName.BUYER_REPLY_DATA_SHEET, new KeyValuePair<string,long> ("BUY_REP_DS", 100)},
            {CounterName.BUYER_REQUEST_DATA_SHEET, new KeyValuePair<string,long> ("BUY_REQ_DS", 100)},
            {CounterName.SUPPLIER_REPLY_DATA_SHEET, new KeyValuePair<string,long> ("SUP_REP_DS", 100)},
            {CounterName.SUPPLIER_REQUEST_DATA_SHEET, new KeyValuePair<string,long> ("SUP_REQ_DS", 100)},
            {CounterName.NEGOTIATION_REQUEST_DATA, new KeyValuePair<string,long> ("NREQDATA", 100)},
            {CounterName.EAUCTION_REQUEST_DATA, new KeyValuePair<string,long> ("EAREQDATA", 100)},
            {CounterName.BTLOG, new KeyValuePair<string,long> ("BTL", 10000)},
            {CounterName.NIELOG, new KeyValuePair<string,long> ("NIE", 10000)},
            {CounterName.INBOX, new KeyValuePair<string,long> ("INBOX", 10000)},
            {CounterName.OUTBOX, new KeyValuePair<string,long> ("OUTBOX", 10000)},
            {CounterName.COMM_ENV, new KeyValuePair<string,long>("COMM_ENV", 100)},
            {CounterName.COMM_ADDR_FLD, new KeyValuePair<string,long>("COMM_ADDR_FLD", 100)},
            {CounterName.COMM_ADDR, new KeyValuePair<string,long>("COMM_ADDR", 100)},
            {CounterName.ACCOUNT, new KeyValuePair<string,long>("ACCOUNT", 100)},
            {CounterName.PAYMENT_NOTE, new KeyValuePair<string,long>("PAYMENT_NOTE", 100)},
            {CounterName.NEGOTIATION_REPLY, new KeyValuePair<string,long>("NREPLY", 100)},
            {CounterName.NEGOTIATION_REPLY_DATA, new KeyValuePair<string,long>("NREPLYDATA", 100)},
            {CounterName.CONTRACT_DATA, new KeyValuePair<string,long>("CD", 100)},
            {CounterName.COMPANY, new KeyValuePair<string,long>("CMPY", 100)},
            {CounterName.EVENT_CATALOG, new KeyValuePair<string,long>("EVENT_CTLG", 100)},
            {CounterName.EVENT_SUBSCRIPTION, new KeyValuePair<string,long>("EVENT_SBSCRPT", 100)},
            {CounterName.CONTRACT_NOTICE_LOT, new KeyValuePair<string,long>("NTC_LOT", 100)},
            {CounterName.CONTRACT_NOTICE_REF, new KeyValuePair<string,long>("NTC_REF", 100)},
            {CounterName.TERM_OF_USE_VERSION, new KeyValuePair<string,long>("TRM_OF_USE_VRS", 100)},
            {CounterName.BUYER_GUARANTING_CONTRACT, new KeyValuePair<string,long>("BUY_GRNT_CNTR", 100)},
            {CounterName.SUPPLIER_GUARANTING_CONTRACT, new KeyValuePair<string,long>("SUP_GRNT_CNTR", 100)},
            {CounterName.TIME_MARKER, new KeyValuePair<string,long>("TM_MRKR", 100)},
            {CounterName.ORDER_DATA, new KeyValuePair<string,long>("ORDER_DATA", 100)},
            {CounterName.EVALUATION_TEAM_ROLE, new KeyValuePair<string,long>("EVL_TEAM_ROLE", 100)},
            {CounterName.APPROVAL_WORKFLOW, new KeyValuePair<string,long>("APRVL_WRKFL", 100)},
            {CounterName.REQUEST_ITEM_PROPERTY,new KeyValuePair<string,long>("REQ_ITM_PROP",1000)},
            {CounterName.LEGAL_FRAMEWORK,new KeyValuePair<string,long>("LGL_FRMWRK", 100)},
            {CounterName.TYPE_OF_CONTRACT,new KeyValuePair<string,long>("TYPE_CNTRCT", 100)},
            {CounterName.NEGOTIATION_REQUEST, new KeyValuePair<string, long>("NREQ", 100)},
            {CounterName.EAUCTION_REQUEST,new KeyValuePair<string,long>("EAREQ", 100)},
            {CounterName.EAUCTION_INVITATION, new KeyValuePair<string,long>("EAINV", 100)},
            {CounterName.TEAM, new KeyValuePair<string,long>("TEAM", 100)},
            {CounterName.TEAM_ROLE, new KeyValuePair<string,long>("ROLE", 100)},
            {CounterName.PROCEDURE_TEAM, new KeyValuePair<string,long>("PROC_TEAM", 100)},
            {CounterName.SUPPLIER_EVALUATION_QUEST, new KeyValuePair<string,long>("SUP_EVL_QST", 100)},
            {CounterName.OPPORTUNITY_BUDGET, new KeyValuePair<string,long>("BDG", 100)},
            {CounterName.BUDGET_DATA, new KeyValuePair<string,long>("BDGD", 100)},
            {CounterName.BUDGET_GROUP, new KeyValuePair<string,long>("BDGGRP", 100)},
            {CounterName.BUDGET_REQUESTS, new KeyValuePair<string,long>("BDGREQ", 100)},
            {CounterName.SUPPLIER_EVALUATION, new KeyValuePair<string,long>("SUP_EVL", 100)},
            {CounterName.DATA_SHEET_TEMPLATE, new KeyValuePair<string,long>("DATA_SHEET_TEMPLATE", 100)},
            {CounterName.RECEIPT,new KeyValuePair<string,long>("RECEIPT", 100)},

            {CounterName.PUBLIC_OPERATION, new KeyValuePair<string,long>("PO", 100)},
            {CounterName.PUBLIC_OPERATION_CODE,new KeyValuePair<string,long>("POCODE", 100)},
            {CounterName.PUBLIC_OPERATION_REF, new KeyValuePair<string,long>("POREF", 100)},

            {CounterName.RIDE,new KeyValuePair<string,long>("RIDE", 100)},
            {CounterName.USER,new KeyValuePair<string,long>("USER", 100)},
            {CounterName.USERACC,new KeyValuePair<string,long>("UA", 100)},
            {CounterName.INVITE,new KeyValuePair<string,long>("INVT", 100)},
            {CounterName.LOCATION,new KeyValuePair<string,long>("LOC", 100)},
            {CounterName.JOUE, new KeyValuePair<string,long>("JOUE", 100)},
            {CounterName.COMPANYCODE, new KeyValuePair<string,long>("COMPANYCODE",100)},
            {CounterName.OPERATION, new KeyValuePair<string,long>("OPR", 100)},
            {CounterName.CONTRACT_DOCUMENT, new KeyValuePair<string,long>("CDOC", 100)},
            {CounterName.UNIT_OF_MEASUREMENT, new KeyValuePair<string,long>("UMT", 100)},
            {CounterName.DELIVERY_CONDITION, new KeyValuePair<string,long>("DLVY", 100)},
            
            {CounterName.PAYMENT_TERM, new KeyValuePair<string,long>("PTRM", 100)},
            {CounterName.PAYMENT_MODE, new KeyValuePair<string,long>("PMOD", 100)},
            {CounterName.PROCEDURE_ASSESSMENT, new KeyValuePair<string,long>("PASSESS", 100)},
            {CounterName.ASSESSMENT_PHASE, new KeyValuePair<string,long>("ASSESSPHA", 100)},
            {CounterName.ASSESSMENT_PHASE_CHOICE, new KeyValuePair<string,long>("ASSESSPHACH", 100)},
            {CounterName.REPLY_ASSESSMENT, new KeyValuePair<string,long>("REPASSESS", 100)},
            {CounterName.REPLY_ASSESSMENT_CHOICE, new KeyValuePair<string,long>("REPASSESSCH", 100)},
            {CounterName.DOCUMENT, new KeyValuePair<string,long>("DOC", 100)},
            {CounterName.DocUid, new KeyValuePair<string,long>("DOCUID", 100)},
            {CounterName.SIGNATURE, new KeyValuePair<string,long>("SIG", 100)},
            {CounterName.CERTIFICATEREQUEST, new KeyValuePair<string,long>("CRQ", 100)},

            {CounterName.REPLYENVELOPE, new KeyValuePair<string,long>("RPLENV", 100)},

            {CounterName.APPROVAL_TASK_TEMPLATE,new KeyValuePair<string,long>("ATSKT", 100)},
            {CounterName.CONNECT_PET_LOGGING,new KeyValuePair<string,long>("CNNPETLOG", 10000)},
            {CounterName.OPPORTUNITY_WIDGET_CONFIG,new KeyValuePair<string,long>("OWC", 100)},

            {CounterName.SCOPE_OF_INFLUENCE,new KeyValuePair<string,long>("SCPI", 100)},
            {CounterName.COMPANY_TAX_SYSTEM,new KeyValuePair<string,long>("CTSYS", 100)},
            {CounterName.COMPANY_SECTOR,new KeyValuePair<string,long>("CSEC", 100)},
            {CounterName.COMPANY_BRANCH,new KeyValuePair<string,long>("CBRAN", 100)},
            {CounterName.MESSAGE,new KeyValuePair<string,long>("MSG", 100)},
            {CounterName.COMMERCIAL_AGREEMENT,new KeyValuePair<string,long>("CMRCLAG", 100)},
            {CounterName.SUB_PROCEDURE_TYPE,new KeyValuePair<string,long>("SPTYPE", 100)},
            {CounterName.JUSTIFICATION_TYPE_OF_CONTRACT,new KeyValuePair<string,long>("JTCNTR", 100)},
            {CounterName.DOC_CLASSIFICATIONS,new KeyValuePair<string,long>("DOC_CLASSIFS", 100)},
            {CounterName.DOC_CLASSIFICATION,new KeyValuePair<string,long>("DOC_CLASSIF", 100)},

            {CounterName.COMPANY_REGISTRY_FIELD_DOC,new KeyValuePair<string,long>("CRFD",5)},

            {CounterName.DIGEST_NOTIFICATION,new KeyValuePair<string, long>("DIGEST",10000)},

            {CounterName.PROCUREMENT_CONTRACT_MODIFICATION,new KeyValuePair<string,long>("CTRMOD", 100)},
            {CounterName.CONTRACT_DETAIL,new KeyValuePair<string,long> ("CD", 100)},

            {CounterName.CONTRACT_EXECUTION_PLAN,new KeyValuePair<string,long>("CEP", 100)},

            {CounterName.SIIF_INTEGRATION_ITEM,new KeyValuePair<string,long>("SIIFITEM", 100)},
            {CounterName.SIIF_COMMITMENT_INTEGRATION_ITEM,new KeyValuePair<string,long>("SIIFCITEM", 100)},
            {CounterName.SIIF_INTEGRATION,new KeyValuePair<string,long>("SIIF", 100)},
            {CounterName.SIIF_COMMITMENT_INTEGRATION,new KeyValuePair<string,long>("SIIFC", 100)},
            {CounterName.SIIF_COMMITMENT_POSITION,new KeyValuePair<string,long>("SIIFCPOS", 100)},
            {CounterName.BANK_INFORMATION,new KeyValuePair<string,long>("BANKI", 100)},

            {CounterName.REPLYENVELOPE_COMMUNITY, new KeyValuePair<string,long>("RPLENV", 100)},

            {CounterName.ANNUAL_PURCHASING_PLAN,new KeyValuePair<string, long>("APP", 100)},
            {CounterName.ANNUAL_PURCHASING_PLAN_NA,new KeyValuePair<string, long>("APPNA", 100)},

            {CounterName.FIDUCIARY_ENTITIES,new KeyValuePair<string,long>("FIDS", 100)},
            {CounterName.FIDUCIARY_ENTITY,new KeyValuePair<string,long>("FID", 100)},

            {CounterName.INVOICE,new KeyValuePair<string,long>("INVOICE", 100)},

            {CounterName.WARRANTY,new KeyValuePair<string,long>("WRT", 100)},
            {CounterName.WARRANTYPURPOSE,new KeyValuePair<string,long>("WRTPRP", 100)},
            {CounterName.WARRANTYMODIFICATION,new KeyValuePair<string,long>("WRTMOD", 100)},
            {CounterName.WARRANTY_DOCUMENT,new KeyValuePair<string, long>("WRT_DOC", 100)},

            {CounterName.CAT,new KeyValuePair<string, long>("CAT",1)},

            {CounterName.BASE_ANNOUNCEMENT_TYPE, new KeyValuePair<string,long>("BASE_ANN_TYPE", 100)},
            {CounterName.BASE_COMPANY_TYPE, new KeyValuePair<string,long>("BASE_CMP_TYPE", 100)},
            {CounterName.BASE_CONTRACT_TYPE, new KeyValuePair<string,long>("BASE_CNT_TYPE", 100)},
            {CounterName.BASE_LEGAL_FRAMEWORK, new KeyValuePair<string,long>("BASE_LGL_FRW", 100)},
            {CounterName.BASE_PROCEDURE_TYPE, new KeyValuePair<string,long>("BASE_PROC_TYPE", 100)},

            {CounterName.CLARIFICATION_QUESTION_TYPES, new KeyValuePair<string,long>("CLAR_QST_TYPES", 100)},
            {CounterName.CLARIFICATION_QUESTION_TYPE, new KeyValuePair<string,long>("CLAR_QST_TYPE", 100)},

            {CounterName.SIMPLE_QUESTIONNAIRE,new KeyValuePair<string,long>("SQST", 100)},
            {CounterName.SIMPLE_QUESTIONNAIRE_QUESTION, new KeyValuePair<string,long>("QST", 100)},
            {CounterName.SIMPLE_QUESTIONNAIRE_QUESTION_LINE,new KeyValuePair<string,long>("QSTL", 100)},
            {CounterName.SIMPLE_QUESTIONNAIRE_QUESTION_OPTION,new KeyValuePair<string,long>("QSTO", 100)},
            {CounterName.SIMPLE_QUESTIONNAIRE_INSTANCE,new KeyValuePair<string,long>("QSTI", 100)},
            {CounterName.SIMPLE_QUESTIONNAIRE_QUESTION_GROUP,new KeyValuePair<string,long>("QSTG", 100)},

            {CounterName.COMPANY_REGISTRY_FIELD_OPTION,new KeyValuePair<string,long>("CRFO", 100)},

            {CounterName.PRELIMINARYREPORT, new KeyValuePair<string,long>("PRERPT", 100)},
            {CounterName.FINALREPORT, new KeyValuePair<string,long>("FNRPT", 100)},

            {CounterName.TYPE_OF_DOCUMENTS,new KeyValuePair<string,long>("TYPE_DOCS", 100)},

            {CounterName.ASSIGNATION_HISTORY,new KeyValuePair<string,long>("ASSIGNATION_HISTORY", 100)},
            {CounterName.ASSIGNATION_HISTORY_ITEM,new KeyValuePair<string,long>("ASSIGNATION_HISTORY_ITEM", 100)},

            {CounterName.FRAMEWORK_AGREEMENT_POINT,new KeyValuePair<string,long>("FRWAPOINT", 100)},
            {CounterName.FRAMEWORK_AGREEMENT_PILLAR,new KeyValuePair<string,long>("FRWAPILLAR", 100)},

            {CounterName.ATTESTATION_DOCUMENT_HISTORY,new KeyValuePair<string,long>("ATTDOC_HISTORY", 100)},
            {CounterName.ATTESTATION_DOCUMENT_HISTORY_ITEM,new KeyValuePair<string,long>("ATTDOC_HISTORY_ITEM", 100)},

            {CounterName.BPIN_ITEM,new KeyValuePair<string,long>("BPIN_ITEM", 100)},

            {CounterName.SPREADSHEET,new KeyValuePair<string,long>("SPREADSHEET", 100)},
            {CounterName.RESPONSIBLE_FOR_PAYMENT_AUTHORIZATION,new KeyValuePair<string,long>("RFPA", 100)},

            {CounterName.SalesContractModificationUniqueIdentifier,new KeyValuePair<string,long>("SLCNTRMOD", 100)},
            {CounterName.SupplierOpportunityDossier,new KeyValuePair<string,long>("SOPDOS", 100)},
            {CounterName.BuyerOpportunityDossier,new KeyValuePair<string,long>("BOPDOS", 100)}


        };

        /// <summary>
        /// Returns the same string as GetCounterReferenceString, but needs a CounterTypes instance
        /// to call it. All instances read the one static table.
        /// </summary>
        public string this[CounterName counter]
        {
            // A CounterName member without a row in _types throws KeyNotFoundException here. That
            // includes any enum member added to CounterName without a matching entry in this
            // table.
            get { return _types[counter].Key; }
        }

        /// <summary>
        /// Returns how many numbers one repository call reserves for the counter. Most rows use
        /// 100. PIM, BUSINESS_ITEM, LOT, INBOX and others use 10000, REQUEST_ITEM_PROPERTY uses
        /// 1000, COMPANY_REGISTRY_FIELD_DOC uses 5, and CAT uses 1. RefreshCounterInternal calls
        /// this twice: once to size the repository request and once to compute the block start. The
        /// two results match because nothing in the shown code changes the table after it is built.
        /// </summary>
        public static long GetCounterChunkSize(CounterName name)
        {
            // Worked example with a chunk of 100: if GetNextValue returns 500, CurrentCounter
            // becomes 400 and EndCounter becomes 500. GetNextCounter then hands out 401 through
            // 500, and the call after 500 triggers a refresh. With CAT's chunk of 1, every
            // GetNextCounter call goes to the repository. A chunk of 0 or less would leave from <=
            // CurrentCounter, and RefreshCounterInternal would throw.
            return _types[name].Value;
        }

        /// <summary>
        /// Returns only the reference string and never the chunk size. Callers cannot rely on the
        /// string being unique to one CounterName, because some rows share a string.
        /// </summary>
        public static string GetCounterReferenceString(CounterName name)
        {
            // Like the other lookups, this throws KeyNotFoundException for a name that has no row
            // in the table.
            return _types[name].Key;
        }

    }
}
