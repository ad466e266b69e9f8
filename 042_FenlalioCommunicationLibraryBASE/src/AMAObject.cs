/*
 * Builds procurement-procedure payloads and sends them to a remote SOAP service through
 * BASEWSClient, as read, create, update or delete calls. A caller fills ProcedureRequest, Data
 * and, for some reads, OutboxItem, then calls Execute with an operation. Execute looks up the
 * external procedure id, sets POTEvent and OperationType, builds the payload with the private
 * builders, and passes it to one of the four send methods. Those builders also fetch company data
 * and code mappings from remote services. The send methods store the serialized request in Message
 * and report the outcome through Success and Exception instead of throwing, but errors raised
 * while building a payload leave Execute as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.Communication.Library.BASEDispatcherAgent.AMA;
using System.ServiceModel;
using System.Configuration;
using Fenlalio.CommonLibrary.Entities.Communications;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Entities.Categories;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Entities.Marketplace.Contest;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Communication.Library.BASEDispatcherAgent
{
    /// <summary>
    /// Chamar serviço AMA
    /// 
    /// Chaves de Configuração do serviço
    /// BASE.API.KEY
    /// </summary>
    public class AMAObject
    {
        #region private fields
        /// <summary>
        /// Queued outbox entry. Read uses its ContentData only when Data is empty.
        /// </summary>
        private OutboxItem _outboxItem;
        /// <summary>
        /// Procedure being reported. Every branch of Execute and most builders read it, so it must
        /// be set before Execute runs.
        /// </summary>
        private ProcedureRequest _procedureRequest;
        /// <summary>
        /// Filled by Execute from the repository, using ProcedureRequest.PPI. Builders then read
        /// CatalogName from it.
        /// </summary>
        private ProcedureProfileInstance _ppi;
        /// <summary>
        /// Per-call parameters keyed by name. Each branch reads its own keys: IsAcordoQuadro,
        /// AmendmentUniqueIdentifier, RequestUniqueIdentifier, PPI, NegotiationRequest and
        /// ContractUniqueIdentifier.
        /// </summary>
        private Dictionary<string, string> _data;
        /// <summary>
        /// Starts as the procedure's external id text. A branch may clear it or replace it with the
        /// id of the record being updated.
        /// </summary>
        private string _externalIdentifier;
        private string _operationType;
        /// <summary>
        /// Set to the procedure's external id when the outgoing record hangs under that procedure
        /// rather than being the procedure itself.
        /// </summary>
        private string _parentExternalUniqueIdentifier;
        private string details;
        private ProcurementContract _procurementContract;
        /// <summary>
        /// Holds the full exception messages and stack trace of a failed send, or the text for an
        /// unknown operation.
        /// </summary>
        private string _exception;
        /// <summary>
        /// Becomes true only when a send call returns without an exception, or when an invite
        /// branch is skipped. Otherwise it keeps its earlier value.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Set together with _success when an invite operation is skipped because there are fewer
        /// than two invited parties.
        /// </summary>
        private bool _bypassed;
        /// <summary>
        /// Generic event name kept until a branch of Execute overwrites it with an
        /// operation-specific one. ActualizarFAP and the default branch never overwrite it.
        /// </summary>
        private string _POTEvent = "PTExternalIntegration.BASE";
        /// <summary>
        /// Copied from ProcedureRequest.PPI at the start of Execute, so the identifier survives
        /// after PPI is reassigned to the loaded object.
        /// </summary>
        private string _buyerPPI;
        #endregion

        #region public properties
        public OutboxItem OutboxItem
        {
            get { return _outboxItem; }
            set { _outboxItem = value; }
        }

        public ProcedureRequest ProcedureRequest
        {
            get { return _procedureRequest; }
            set { _procedureRequest = value; }
        }

        /// <summary>
        /// Assigned by Execute before any builder runs. A value set by the caller is overwritten.
        /// </summary>
        public ProcedureProfileInstance PPI
        {
            get { return _ppi; }
            set { _ppi = value; }
        }

        /// <summary>
        /// Must not be null. Several branches index it directly and throw KeyNotFoundException when
        /// the key is absent.
        /// </summary>
        public Dictionary<string, string> Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Read by the caller after Execute. It holds the external id text, a replacement id, or
        /// null after a create of a child record.
        /// </summary>
        public string ExternalIdentifier
        {
            get { return _externalIdentifier; }
            set { _externalIdentifier = value; }
        }

        public string OperationType
        {
            get { return _operationType; }
            set { _operationType = value; }
        }

        public string ParentExternalUniqueIdentifier
        {
            get { return _parentExternalUniqueIdentifier; }
            set { _parentExternalUniqueIdentifier = value; }
        }

        public ProcurementContract ProcurementContract
        {
            get { return _procurementContract; }
            set { _procurementContract = value; }
        }

        /// <summary>
        /// Kept as a public field rather than a property so GetReplyAnalysisList can fill it as an
        /// out argument. GetAllCandidates and GetAllProposals read it afterwards.
        /// </summary>
        public List<ReplyAnalysis> ReplyAnalysisList;

        /// <summary>
        /// Filled alongside ReplyAnalysisList. It stays null unless the procedure has more than one
        /// lot, and then it maps each lot number to that lot's replies.
        /// </summary>
        public Dictionary<int, List<ReplyAnalysis>> ReplyAnalysisListByLot;

        /// <summary>
        /// XML of the last request built by a send method, with UTF-8 encoding. It is set before
        /// the call goes out, so it is present even when the call fails.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Read-only outside the class. Only the send methods, the bypass branches and the default
        /// branch change it.
        /// </summary>
        public bool Success
        {
            get { return _success; }
        }

        /// <summary>
        /// True when Execute skipped the remote call on purpose. In that case Success is also true.
        /// </summary>
        public bool Bypassed { get { return _bypassed; } }

        public string Exception
        {
            get { return _exception; }
        }

        /// <summary>
        /// Event name chosen by the last Execute call. It reflects the operation actually sent,
        /// which can differ from the one requested.
        /// </summary>
        public string POTEvent { get { return _POTEvent; } }

        public string BuyerPPI { get { return _buyerPPI; } }

        /// <summary>
        /// Set to true when Execute turned a requested create into an update. OperationUniqueName
        /// then names the operation that was really performed.
        /// </summary>
        public bool ChangedOperation { get { return _changeOperation; } set { _changeOperation = value; } }
        bool _changeOperation;
        public string OperationUniqueName { get; set; }
        /// <summary>
        /// Regenerated for each send and attached to the outgoing message headers by
        /// WSAMessageHeaderBehavior, so it identifies the last call made.
        /// </summary>
        public Guid MessageGuid { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// Runs one operation. It loads the profile instance and external procedure id, then
        /// branches on operation. Convert.ToInt64 returns 0 for a null id string and throws
        /// FormatException for non-numeric text. Builder and lookup errors, such as missing Data
        /// keys, a null Value on a nullable date, or Single finding no match, propagate to the
        /// caller. Failures inside Read, Create, Update and Delete are caught and recorded instead.
        /// Only one remote call is made per invocation, and some branches make none.
        /// </summary>
        public void Execute(CommunicationsHelper.BASEOperationEnum operation)
        {
            _buyerPPI = ProcedureRequest.PPI;
            PPI = ProcedureProfileInstance.Repository.GetByUniqueIdentifier(ProcedureRequest.PPI);
            // The same helper is called with true in UpdateProcedure to obtain the
            // framework-agreement parent id. Here false gives the id of the procedure itself.
            _externalIdentifier = BASEDispatcherHelper.GetIdProcedimentoExterno(this.ProcedureRequest.UniqueIdentifier, false);
            // numId becomes idprocedimento in every payload, or the framework parent id in
            // CriarProcedimento.
            Int64 numId = Convert.ToInt64(_externalIdentifier);

            switch (operation)
            {
                case CommunicationsHelper.BASEOperationEnum.ObterIdProcedimento:
                    _POTEvent = "PTExternalIntegration.BASE.ObterIdProcedimento";
                    // Only the presence of the key matters. Its value is never read.
                    if (Data.ContainsKey("IsAcordoQuadro"))
                    {
                        this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.ObterIdProcedimentoQuadro.ToString();
                    }
                    else
                    {
                        this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.ObterIdProcedimentoNormal.ToString();
                    }
                    // Read takes its input either from OutboxItem.ContentData or from Data, not
                    // from the values set above.
                    Read();
                    break;
                case CommunicationsHelper.BASEOperationEnum.CriarProcedimento:
                    _POTEvent = "PTExternalIntegration.BASE.CriarProcedimento";
                    this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.CriarProcedimento.ToString();
                    procedimentoType newProcType;
                    // Fills the procedure payload, including remote company and mapping lookups.
                    CreateProcediemtoType(_data, out newProcType);
                    // For a procedure under a framework agreement, the id looked up above is the
                    // parent agreement. It goes into idprocedimentoacordoquadro and moves to
                    // ParentExternalUniqueIdentifier, and ExternalIdentifier is cleared so the
                    // caller does not treat it as the created record's id.
                    if (Data.ContainsKey("IsAcordoQuadro"))
                    {
                        newProcType.idprocedimentoacordoquadro = numId;
                        newProcType.idprocedimentoacordoquadroSpecified = true;
                        this.ParentExternalUniqueIdentifier = this._externalIdentifier;
                        this._externalIdentifier = null;
                    }

                    Create(new object[] { newProcType });
                    break;
                case CommunicationsHelper.BASEOperationEnum.ActualizarProcedimento:
                    // UpdateProcedure sets its own POTEvent and OperationType. Its return value is
                    // not used here.
                    UpdateProcedure(numId);
                    break;
                case CommunicationsHelper.BASEOperationEnum.AnularProcedimento:
                    _POTEvent = "PTExternalIntegration.BASE.AnularProcedimento";
                    this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.AnularProcedimento.ToString();
                    // Delete takes parallel arrays: Items[i] is described by ItemsElementName[i].
                    // Here the only item is the raw procedure id, tagged as a procedimento.
                    object[] deleteProcedimentoObj = new object[] { numId };
                    ItemsChoiceType[] deleteProcedimentoChoice = new ItemsChoiceType[] { ItemsChoiceType.procedimento };
                    Delete(deleteProcedimentoObj, deleteProcedimentoChoice);
                    break;
                case CommunicationsHelper.BASEOperationEnum.CriarConvitesProcedimento:
                    // Sends invites only when there are at least two invited parties. With zero or
                    // one, no call is made and the operation is reported as bypassed and
                    // successful, with ExternalIdentifier left as the procedure id.
                    if (HasMoreThen1InvitedParty())
                    {
                        _POTEvent = "PTExternalIntegration.BASE.CriarFichaEnvioConvites";
                        this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.CriarFichaEnvioConvites.ToString();
                        fichaenvioconvitesType invites = new fichaenvioconvitesType();
                        invites.convidados = GetAllInvitedParties();
                        // StartDateTime must have a value, or .Value throws
                        // InvalidOperationException.
                        invites.dataenvioconvites = GetDateInProcedureTimeZone(ProcedureRequest.StartDateTime.Value);
                        invites.idprocedimento = numId;
                        // The invite sheet is a child of the procedure, so the procedure id moves
                        // to the parent slot and ExternalIdentifier is cleared.
                        this.ParentExternalUniqueIdentifier = this._externalIdentifier;
                        this._externalIdentifier = null;
                        Create(new object[] { invites });
                    }
                    else
                    {
                        _bypassed = true;
                        _success = true;
                    }
                    break;
                case CommunicationsHelper.BASEOperationEnum.AnularConvitesProcedimento:
                    // Uses the same two-party threshold as invite creation, so a sheet that was
                    // skipped is also skipped when annulled.
                    if (HasMoreThen1InvitedParty())
                    {
                        _POTEvent = "PTExternalIntegration.BASE.AnularFichaEnvioConvites";
                        this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.AnularFichaEnvioConvites.ToString();
                        // Throws KeyNotFoundException when the amendment key is missing. This
                        // happens before any call is sent.
                        details = Data["AmendmentUniqueIdentifier"];
                        object[] deleteConvitesObj = new object[] { numId };
                        ItemsChoiceType[] deleteConvitesChoice = new ItemsChoiceType[] { ItemsChoiceType.fichaenvioconvites };
                        Delete(deleteConvitesObj, deleteConvitesChoice);
                    }
                    else
                    {
                        _bypassed = true;
                        _success = true;
                    }
                    break;
                case CommunicationsHelper.BASEOperationEnum.CriarFAC:
                    _POTEvent = "PTExternalIntegration.BASE.CriarFichaAberturaCandidaturas";
                    this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.CriarFichaAberturaCandidaturas.ToString();

                    // Uses ProcedureRequest for the identifiers, and treats the procedure as
                    // lot-based only when it has more than one lot. Both out fields must be filled
                    // before GetAllCandidates runs.
                    GetReplyAnalysisList(this.ProcedureRequest.UniqueIdentifier, this.ProcedureRequest.PPI, (this.ProcedureRequest.Lots != null && this.ProcedureRequest.Lots.Count > 1), out ReplyAnalysisListByLot, out ReplyAnalysisList);

                    fichaaberturacandidaturasType facTypeData = new fichaaberturacandidaturasType();
                    facTypeData.candidatos = GetAllCandidates();
                    // The term date is the earlier of the reply due date and the current UTC time.
                    // Example: due 10:00 and now 12:00 gives 10:00; due 15:00 and now 12:00 gives
                    // 12:00. The result is then shifted to the procedure's time zone.
                    facTypeData.datatermocandidaturas = (ProcedureRequest.DueDateForReceivingReplies.Value <= DateTime.UtcNow) ? GetDateInProcedureTimeZone(ProcedureRequest.DueDateForReceivingReplies.Value) : GetDateInProcedureTimeZone(DateTime.UtcNow);
                    facTypeData.idprocedimento = numId;
                    this.ParentExternalUniqueIdentifier = this._externalIdentifier;
                    this._externalIdentifier = null;
                    Create(new object[] { facTypeData });
                    break;
                case CommunicationsHelper.BASEOperationEnum.AnularFAC:
                    _POTEvent = "PTExternalIntegration.BASE.AnularFichaAberturaCandidaturas";
                    this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.AnularFichaAberturaCandidaturas.ToString();
                    object[] deleteFACObj = new object[] { numId };
                    ItemsChoiceType[] deleteFACChoice = new ItemsChoiceType[] { ItemsChoiceType.fichaaberturacandidaturas };
                    Delete(deleteFACObj, deleteFACChoice);
                    break;
                case CommunicationsHelper.BASEOperationEnum.CriarFAP:
                    _POTEvent = "PTExternalIntegration.BASE.CriarFichaAberturaPropostas";
                    this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.CriarFichaAberturaPropostas.ToString();

                    // Unlike CriarFAC, this branch takes the request id and PPI from Data, while
                    // the lot test still uses ProcedureRequest.Lots.
                    GetReplyAnalysisList(Data["RequestUniqueIdentifier"], Data["PPI"], (this.ProcedureRequest.Lots != null && this.ProcedureRequest.Lots.Count > 1), out ReplyAnalysisListByLot, out ReplyAnalysisList);

                    fichaaberturapropostasType fapTypeData = new fichaaberturapropostasType();
                    fapTypeData.idprocedimento = numId;
                    this.ParentExternalUniqueIdentifier = this._externalIdentifier;

                    // versaoinicial is always sent as specified. Each path below decides whether
                    // the sheet is the initial version or a later one.
                    fapTypeData.versaoinicialSpecified = true;
                    // A negotiation round produces a non-initial version whose term date is the
                    // earlier of the negotiation end and now. This needs NegotiationEndDate to
                    // have a value.
                    if (Data.ContainsKey("NegotiationRequest"))
                    {
                        NegotiationRequest negociationRequest = NegotiationRequest.Repository.GetByUniqueIdentifier(Data["NegotiationRequest"]);
                        fapTypeData.datatermopropostas = (negociationRequest.NegotiationEndDate.Value <= DateTime.UtcNow) ? GetDateInProcedureTimeZone(negociationRequest.NegotiationEndDate.Value) : GetDateInProcedureTimeZone(DateTime.UtcNow);
                        fapTypeData.versaoinicial = false;

                        // Rounds after the first update the existing non-initial sheet instead of
                        // creating one. ExternalIdentifier keeps the procedure id,
                        // ChangedOperation flags the switch, and the break leaves the whole
                        // switch, so the Create call below is skipped.
                        if (negociationRequest.RoundNumber > 1)
                        {
                            _POTEvent = "PTExternalIntegration.BASE.ActualizarFichaAberturaPropostas";
                            this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.ActualizarFichaAberturaPropostas.ToString();
                            this.ChangedOperation = true;
                            this.OperationUniqueName = CommunicationsHelper.BASEOperationEnum.ActualizarFAP.ToString();
                            fapTypeData.propostas = GetAllProposals();
                            Update(fapTypeData, "Nova ronda negociação");
                            break;
                        }
                        else
                        {
                            // The first negotiation round creates the non-initial sheet as a new
                            // child record, so the id moves to the parent slot only.
                            this._externalIdentifier = null;
                        }

                    }
                    else
                    {
                        // Without a negotiation, the initial sheet is created with the same
                        // earlier-of-due-date-or-now rule used for the candidate sheet.
                        this._externalIdentifier = null;
                        fapTypeData.datatermopropostas = (ProcedureRequest.DueDateForReceivingReplies.Value <= DateTime.UtcNow) ? GetDateInProcedureTimeZone(ProcedureRequest.DueDateForReceivingReplies.Value) : GetDateInProcedureTimeZone(DateTime.UtcNow);
                        fapTypeData.versaoinicial = true;
                    }

                    // Proposal lines are built from the reply lists filled above, per lot or flat
                    // depending on the lot count.
                    fapTypeData.propostas = GetAllProposals();

                    Create(new object[] { fapTypeData });
                    break;
                case CommunicationsHelper.BASEOperationEnum.ActualizarFAP:
                    // No payload is built for this operation. Success, Exception and POTEvent keep
                    // their earlier values.
                    break;
                case CommunicationsHelper.BASEOperationEnum.AnularFAP:
                    _POTEvent = "PTExternalIntegration.BASE.AnularFichaAberturaPropostas";
                    this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.AnularFichaAberturaPropostas.ToString();
                    // The stored sheet count decides what to delete. With 0 there is no call and
                    // Success is unchanged. With 1, only the initial version is deleted. With 2 or
                    // more, both the initial and the non-initial version are deleted, so a count
                    // of 3 still produces two entries.
                    int countFAP = BASEDispatcherHelper.CountFAP(this.ProcedureRequest.UniqueIdentifier);
                    if (countFAP > 0)
                    {
                        idfapType fapType = new idfapType();
                        fapType.idprocedimento = numId;
                        fapType.versaoinicialSpecified = true;
                        fapType.versaoinicial = true;
                        object[] deleteFAPObj;
                        ItemsChoiceType[] deleteFAPChoiceType;
                        if (countFAP > 1)
                        {
                            // Both entries carry the same procedure id and differ only in
                            // versaoinicial. The choice array has one tag per entry.
                            deleteFAPObj = new object[] { fapType, new idfapType() { idprocedimento = numId, versaoinicialSpecified = true, versaoinicial = false } };
                            deleteFAPChoiceType = new ItemsChoiceType[] { ItemsChoiceType.fichaaberturapropostas, ItemsChoiceType.fichaaberturapropostas };
                        }
                        else
                        {
                            deleteFAPObj = new object[] { fapType };
                            deleteFAPChoiceType = new ItemsChoiceType[] { ItemsChoiceType.fichaaberturapropostas };
                        }

                        Delete(deleteFAPObj, deleteFAPChoiceType);
                    }

                    break;
                case CommunicationsHelper.BASEOperationEnum.CriarFHA:
                    // Assumes the company lookup finds the buyer. CreateIDFHATypeObject does not
                    // reread this value, but it is passed in.
                    CompanyDataContract buyerCompany = GetCompanyFullInfo(ProcedureRequest.OriginatorParty.Owner.Code);
                    string currentContractUniqueIdentifier = Data["ContractUniqueIdentifier"];

                    // Returns approved contracts in this PPI that share a supplier with the
                    // current contract. Single throws unless the current contract appears in that
                    // list exactly once.
                    EntityList<ProcurementContract> currentContracts = ProcurementContract.Repository.GetApprovedProcurementContractsByPPIAndSameSupplier(currentContractUniqueIdentifier, ProcedureRequest.PPI);
                    ProcurementContract currentContract = currentContracts.Single(o => o.UniqueIdentifier == currentContractUniqueIdentifier);

                    this.ParentExternalUniqueIdentifier = this._externalIdentifier;
                    // When the supplier already has another approved contract here, the existing
                    // award sheet is updated instead of a new one being created. Its external id
                    // is looked up under the CriarFAH operation type and becomes both
                    // ExternalIdentifier and idfha.
                    if (currentContracts.Count() > 1)
                    {
                        this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.CriarFAHFromMultiProposals.ToString();
                        _POTEvent = "PTExternalIntegration.BASE.ActualizarFichaHabilitacaoAdjudicatario";
                        this.ChangedOperation = true;
                        this.OperationUniqueName = CommunicationsHelper.BASEOperationEnum.ActualizarFHA.ToString();
                        var firstCurrentContract = currentContracts.FirstOrDefault(o => o.UniqueIdentifier != currentContractUniqueIdentifier);
                        // Convert.ToInt64 turns a null id string into 0 and throws on non-numeric
                        // text.
                        long externalId = Convert.ToInt64(BASEDispatcherHelper.GetExternalId(this.ProcedureRequest.UniqueIdentifier, CommunicationsHelper.BASEOperationTypeEnum.CriarFAH.ToString()));
                        this._externalIdentifier = externalId.ToString();
                        // The builder sets idprocedimento to numId. The wrapper's idfha is filled
                        // afterwards, because only the update path needs it.
                        idfhaType idFha = CreateIDFHATypeObject(buyerCompany, currentContract, numId);
                        idFha.idfha = externalId;

                        Update(idFha, "Adicionada nova proposta contratada");

                    }
                    else
                    {
                        // For a supplier's first contract, a new child sheet is created. Only the
                        // inner sheet is sent; the idfhaType wrapper is not.
                        this._externalIdentifier = null;
                        this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.CriarFAH.ToString();
                        _POTEvent = "PTExternalIntegration.BASE.CriarFichaHabilitacaoAdjudicatario";
                        idfhaType idFha = CreateIDFHATypeObject(buyerCompany, currentContract, numId);
                        Create(new object[] { idFha.fichahabilitacaoadjudicatario });
                    }

                    break;

                case CommunicationsHelper.BASEOperationEnum.ActualizarFAH:
                    // When the contract is not found, nothing is sent and Success keeps its
                    // earlier value.
                    ProcurementContract findContract = ProcurementContract.Repository.GetByUniqueIdentifier(Data["ContractUniqueIdentifier"]);

                    CompanyDataContract buyerCompanyInfo = GetCompanyFullInfo(ProcedureRequest.OriginatorParty.Owner.Code);

                    if (findContract != null)
                    {
                        // TotalContracts decides the action. Above 1, the supplier's sheet is
                        // updated. Exactly 1 revokes it with a delete. A null result or 0 leaves
                        // IsRevoke false and does not set OperationType or POTEvent, so the update
                        // path runs with their earlier values.
                        GetProcurementContractsBySupplierAndPPIQueryResultSet multiProposalSupplier = ProcurementContract.Repository.GetProcurementContractsBySupplierAndPPI(Data["PPI"], findContract.Supplier.CompanyCode);
                        List<string> ProcurementContractsUniqueIdentifers = null;
                        bool IsRevoke = false;

                        if (multiProposalSupplier != null && multiProposalSupplier.TotalContracts > 1)
                        {
                            this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.CriarFAHFromMultiProposals.ToString();
                            _POTEvent = "PTExternalIntegration.BASE.ActualizarFichaHabilitacaoAdjudicatario";
                            this.ChangedOperation = true;
                            this.OperationUniqueName = CommunicationsHelper.BASEOperationEnum.ActualizarFHA.ToString();
                        }
                        else if(multiProposalSupplier != null && multiProposalSupplier.TotalContracts == 1)
                        {
                            IsRevoke = true;
                            this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.AnularFHAFromOnlyOneProposal.ToString();
                            _POTEvent = "PTExternalIntegration.BASE.AnularFichaHabilitacaoAdjudicatario";
                        }

                        // Looks up external sheet ids for this one contract only, even when the
                        // supplier has several contracts.
                        ProcurementContractsUniqueIdentifers = new List<string>();
                        ProcurementContractsUniqueIdentifers.Add(findContract.UniqueIdentifier);
                        List<long> fhaBySuplierExternalIds = BASEDispatcherHelper.GetContractsExternalIdByContractUniqueIdentifiers(this.ProcedureRequest.UniqueIdentifier, ProcurementContractsUniqueIdentifers);
                        // If no external id exists for the contract, no call is made.
                        if (fhaBySuplierExternalIds != null && fhaBySuplierExternalIds.Count > 0)
                        {
                            // Removes repeated ids so the delete does not name the same record
                            // twice.
                            fhaBySuplierExternalIds = fhaBySuplierExternalIds.Distinct().ToList();

                            // Builds parallel arrays for Delete, with every id tagged as an award
                            // qualification sheet. The update path uses only the first id.
                            object[] deleteFAHObj = new object[fhaBySuplierExternalIds.Count];
                            ItemsChoiceType[] deleteFAHChoiceType = new ItemsChoiceType[fhaBySuplierExternalIds.Count];
                            for (int i = 0; i < fhaBySuplierExternalIds.Count; i++)
                            {
                                deleteFAHObj[i] = fhaBySuplierExternalIds[i];
                                deleteFAHChoiceType[i] = ItemsChoiceType.fichahabilitacaoadjudicatario;
                            }

                            if (!IsRevoke)
                            {
                                // The update always targets the first distinct id, rebuilt from
                                // this contract's current data.
                                idfhaType idFha = CreateIDFHATypeObject(buyerCompanyInfo, findContract, numId);
                                idFha.idfha = fhaBySuplierExternalIds[0];
                                Update(idFha, "Publicada nova modificação ao contrato");
                            }
                            else
                            {
                                Delete(deleteFAHObj, deleteFAHChoiceType);
                            }


                        }
                    }

                    break;

                default:
                    // An unknown operation sends nothing and records the failure text instead of
                    // throwing.
                    string msg = string.Format("BASE operation '{0}' is not valid.", operation.ToString());
                    this._success = false;
                    this._exception = msg;
                    break;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Rebuilds the whole procedure payload from current data and sends it as an update, using
        /// the amendment's DispatchText as the change reason. The payload is returned, but Execute
        /// ignores it.
        /// </summary>
        private procedimentoType UpdateProcedure(long externalProcedureId)
        {
            _POTEvent = "PTExternalIntegration.BASE.ActualizarProcedimento";
            this.OperationType = CommunicationsHelper.BASEOperationTypeEnum.ActualizarProcedimento.ToString();
            procedimentoType updateProcData;
            CreateProcediemtoType(_data, out updateProcData);
            // CreateProcediemtoType clears the framework parent flag. This step sets it again when
            // the procedure falls under a special procedural instrument, using the helper's true
            // variant to get the parent id.
            if (ProcedureRequest.SpecialProceduralInstrumentType != null)
            {
                updateProcData.idprocedimentoacordoquadro = Convert.ToInt64(BASEDispatcherHelper.GetIdProcedimentoExterno(ProcedureRequest.UniqueIdentifier, true));
                updateProcData.idprocedimentoacordoquadroSpecified = true;
            }

            updateProcData.idprocedimento = externalProcedureId;
            updateProcData.idprocedimentoSpecified = true;
            // Throws KeyNotFoundException without the amendment key, and NullReferenceException if
            // no amendment is found. Both happen before Update's try block, so they reach the
            // caller of Execute.
            RequestAmendment requestAmendment = RequestAmendment.Repository.GetRequestAmendmentByUniqueIdentifier(Data["AmendmentUniqueIdentifier"]);
            Update(updateProcData, requestAmendment.DispatchText);

            return updateProcData;
        }

        /// <summary>
        /// Fills a new procedure payload from the buyer company, the buyer dossier,
        /// ProcedureRequest and PPI.CatalogName. It makes several remote calls: company data, group
        /// membership, and four code mappings. Flags that must always be present are marked
        /// Specified with fixed values, while optional ones are marked only when their source value
        /// exists.
        /// </summary>
        private void CreateProcediemtoType(Dictionary<string, string> data, out procedimentoType procType)
        {
            CompanyDataContract buyerCompany = GetCompanyFullInfo(ProcedureRequest.OriginatorParty.Owner.Code);
            BuyerDossier buyerDossier = BuyerDossier.Repository.GetByUniqueIdentifier(ProcedureRequest.BuyerDossierUniqueIdentifier);

            procType = new procedimentoType();
            string groupNIF = null;
            // A buyer group yields one entry per member. Any other buyer yields a single entry.
            // The joined NIF list returned through groupNIF is not used here.
            procType.entidadesadjudicantes = GetAllMembroAgrupamentoType(buyerCompany, out groupNIF);
            // Stays empty unless there is more than one lot.
            procType.lotes = GetAllLoteType(buyerDossier);
            // Contract-level CPVs are filled only for procedures that are not split into several
            // lots. See GetAllCpvContratoType for the exact condition.
            procType.cpvscontrato = GetAllCpvContratoType(buyerDossier);
            procType.idtipoprocedimento = GetProcedureType();
            procType.idstipocontrato = GetAllTipoContrato(buyerDossier);
            procType.descricao = ProcedureRequest.Name;
            procType.datadecisaocontratar = GetDateInProcedureTimeZone(ProcedureRequest.StartDateTime.Value);
            // The count goes through Convert.ToInt16, which throws OverflowException above 32767
            // invited parties.
            if (ProcedureRequest.Invitation != null && ProcedureRequest.Invitation.InvitedParties != null && ProcedureRequest.Invitation.InvitedParties.Count() > 0)
            {
                procType.numeroconvidadosSpecified = true;
                procType.numeroconvidados = Convert.ToInt16(ProcedureRequest.Invitation.InvitedParties.Count());
            }
            else
            {
                procType.numeroconvidadosSpecified = false;
            }

            // Matches the mapped contract-type code exactly against the single element of the
            // array.
            if (procType.idstipocontrato.Contains("OUTROS"))
            {
                procType.naturezacontrato = "Concessão de exploração de bens do domínio público";
            }
            procType.idtiporegimecontratacao = GetLegalFrameWork(buyerDossier);
            bool hasBasePrice = false;
            // The overall base price comes from the lots built above when they carry prices.
            // hasBasePrice decides whether it is sent at all.
            procType.precobase = GetBasePrice(procType.lotes, out hasBasePrice);
            procType.precobaseSpecified = hasBasePrice;
            procType.fasenegociacaoSpecified = true;
            procType.fasenegociacao = ProcedureRequest.AllowNegotiation != null && ProcedureRequest.AllowNegotiation.Value;
            procType.ajustedirectosimplificadoSpecified = true;
            procType.ajustedirectosimplificado = false;
            procType.leilaoelectronicoSpecified = true;
            procType.leilaoelectronico = ProcedureRequest.AllowAuction != null && ProcedureRequest.AllowAuction.Value;
            procType.acordoquadroSpecified = true;
            procType.acordoquadro = false;
            procType.aoabrigoacordoquadroSpecified = true;
            // The two framework flags depend on exact catalog names compared with CompareTo, and
            // both are sent on every call. This needs PPI to have been loaded by Execute.
            procType.aoabrigoacordoquadro = PPI.CatalogName.CompareTo("AcordoQuadroAquisicao") == 0;
            procType.aoabrigoinstrumentoprocedimentalespecialSpecified = true;
            procType.aoabrigoinstrumentoprocedimentalespecial = PPI.CatalogName.CompareTo("AcordoQuadroInstituicao") == 0;
            procType.idanuncioinstrumentoprocedimentalespecialSpecified = false;
            procType.idprocedimentoacordoquadroSpecified = false;
        }

        /// <summary>
        /// Returns the awarding or bidding entity as a list of member entries. For a group company,
        /// each member comes from the companies service and is marked principal when its share has
        /// IsLeader true. Any other company gives one entry with no principal flag. groupNIF
        /// returns the members' cleaned NIFs joined with ';', for example "A;B;C", or null.
        /// </summary>
        private membroagrupamentoType[] GetAllMembroAgrupamentoType(CompanyDataContract buyerCompany, out string groupNIF)
        {
            List<membroagrupamentoType> eAll = new List<membroagrupamentoType>();
            groupNIF = null;
            if (buyerCompany.IsGroup != null && buyerCompany.IsGroup.HasValue == true && buyerCompany.IsGroup.Value)
            {
                CustomList<CompanyDataContract> companies;
                CustomList<GroupShareDataContract> groupShares;
                // companies and groupShares are matched by index, so the share at position i must
                // belong to the company at position i.
                GetCompanyGroup(buyerCompany.Code, out companies, out groupShares);
                if (companies != null && companies.Count() > 0)
                {
                    for (int i = 0; i < companies.Count; i++)
                    {
                        membroagrupamentoType entidade = new membroagrupamentoType();
                        entidade.membroagrupamento = GetEntidadeType(companies[i]);
                        if (!string.IsNullOrEmpty(groupNIF))
                        {
                            groupNIF += ";";
                        }
                        groupNIF += entidade.membroagrupamento.nif;
                        entidade.principalSpecified = true;
                        // IsLeader == true treats a null flag as not the leader.
                        entidade.principal = groupShares[i].IsLeader == true;
                        eAll.Add(entidade);
                    }
                }
            }
            else
            {
                membroagrupamentoType entidade = new membroagrupamentoType();
                entidade.membroagrupamento = GetEntidadeType(buyerCompany);
                entidade.principalSpecified = false;
                eAll.Add(entidade);
            }

            return eAll.ToArray();
        }

        /// <summary>
        /// Returns the entity of the first group member whose share is flagged as leader. It
        /// returns null when the group is empty or has no leader.
        /// </summary>
        private entidadeType GetLeader(string companyCode)
        {
            entidadeType result = null;
            CustomList<CompanyDataContract> companies;
            CustomList<GroupShareDataContract> groupShares;
            GetCompanyGroup(companyCode, out companies, out groupShares);
            if (companies != null && companies.Count() > 0)
            {
                for (int i = 0; i < companies.Count; i++)
                {
                    if (groupShares[i].IsLeader == true)
                    {
                        result = GetEntidadeType(companies[i]);
                        break;
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Joins the members' cleaned VAT numbers with ';'. For example, "PT 1" and "PT 2" give
        /// "PT1;PT2". It returns null for an empty group.
        /// </summary>
        private string GetAllGoupNIF(string companyCode)
        {
            string result = null;
            CustomList<CompanyDataContract> companies;
            CustomList<GroupShareDataContract> groupShares;
            GetCompanyGroup(companyCode, out companies, out groupShares);
            if (companies != null && companies.Count() > 0)
            {
                for (int i = 0; i < companies.Count; i++)
                {
                    if (!string.IsNullOrEmpty(result))
                    {
                        result += ";";
                    }
                    result += CleanNIF(companies[i].VAT);
                }
            }


            return result;
        }

        /// <summary>
        /// Both overloads fill the same three fields. The NIF is cleaned and the legal name is used
        /// as the description.
        /// </summary>
        private entidadeType GetEntidadeType(CompanyDataContract company)
        {

            return new entidadeType() { nif = CleanNIF(company.VAT), descricao = company.LegalName, idpais = company.CountryOriginCode };
        }
        private entidadeType GetEntidadeType(CompanyRef company)
        {

            return new entidadeType() { nif = CleanNIF(company.VAT), descricao = company.LegalName, idpais = company.CountryOriginCode };
        }

        /// <summary>
        /// Fetches a company's group members and shares in one call. Unlike the other service
        /// calls, the request info carries the queried company's own code. A null company list
        /// becomes an empty list, while the share list is passed on as returned.
        /// </summary>
        private void GetCompanyGroup(string companyCode, out CustomList<CompanyDataContract> companies, out CustomList<GroupShareDataContract> companyGroupShares)
        {
            using (CompaniesServiceClient cClient = new CompaniesServiceClient())
            {
                companyGroupShares = new CustomList<GroupShareDataContract>();
                companies = new CustomList<CompanyDataContract>();

                GetGroupShareByCompanyCodeRequestMessage gRequest = new GetGroupShareByCompanyCodeRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = companyCode,
                    UserCode = CommonSettings.SystemUserCode
                });
                gRequest.CompanyCode = companyCode;
                GetGroupShareByCompanyCodeResponseMessage resp = cClient.GetGroupShareByCompanyCode(gRequest);

                companyGroupShares = resp.GroupShares.Items;
                companies = resp.Companies.Items;
            }

            if (companies == null)
            {
                companies = new CustomList<CompanyDataContract>();
            }
        }

        /// <summary>
        /// Removes every character that is not an ASCII letter, an ASCII digit or '^', because the
        /// later '^' signs inside the class are literal. For example, "PT 500-100.200" becomes
        /// "PT500100200". Null and empty input are returned unchanged.
        /// </summary>
        public string CleanNIF(string nif)
        {
            string currentNif = nif;
            if (!string.IsNullOrEmpty(nif))
            {
                Regex rgx = new Regex(@"[^a-z^A-Z^0-9]");
                currentNif = rgx.Replace(nif, string.Empty);
            }

            return currentNif;
        }

        /// <summary>
        /// Produces one lot entry per lot, but only when there is more than one lot. Otherwise it
        /// returns an empty array. Each entry has its number as text (empty when unset), its name,
        /// and its description, falling back to the name.
        /// </summary>
        private loteType[] GetAllLoteType(BuyerDossier buyerDossier)
        {
            List<loteType> eAll = new List<loteType>();
            if (ProcedureRequest.Lots != null && ProcedureRequest.Lots.Count > 1)
            {
                foreach (Lot l in ProcedureRequest.Lots)
                {
                    loteType loteTypeData = new loteType();
                    loteTypeData.ordem = l.LotNumber != null ? l.LotNumber.ToString() : string.Empty;
                    loteTypeData.designacao = l.Name;
                    loteTypeData.descricaosucinta = string.IsNullOrEmpty(l.Description) ? l.Name : l.Description;
                    // A lot price is sent only when the procedure defines base prices and the lot
                    // has one. Otherwise 0 is kept but not marked Specified.
                    if (ProcedureRequest.DefineBasePrice != null && ProcedureRequest.DefineBasePrice.Value)
                    {
                        loteTypeData.precobaseSpecified = l.BasePrice != null;
                        loteTypeData.precobase = l.BasePrice != null ? Convert.ToDouble(l.BasePrice) : 0.0;
                    }
                    else
                    {
                        loteTypeData.precobaseSpecified = false;
                        loteTypeData.precobase = 0.0;
                    }

                    loteTypeData.cpvslote = GetAllCpvLoteType(l, buyerDossier);
                    eAll.Add(loteTypeData);
                }
            }

            return eAll.ToArray();
        }

        /// <summary>
        /// Builds a lot's CPV entries: a main one, then one per additional CPV. quant is the total
        /// number of price-list lines in the first data-sheet division whose LotCode matches the
        /// lot. For example, lists of 3 and 4 lines give 7, and every entry gets that same
        /// quantity.
        /// </summary>
        private cpvloteType[] GetAllCpvLoteType(Lot lot, BuyerDossier buyerDossier)
        {
            List<cpvloteType> eAll = new List<cpvloteType>();
            cpvloteType firstCpv = new cpvloteType();
            int quant = 0;
            // Only division 0 is read, and it must exist.
            foreach (BusinessItemOutline outline in this.ProcedureRequest.Data.DataSheetDivisions[0].Outlines)
            {
                if (!string.IsNullOrEmpty(outline.LotCode)
                    && string.Equals(outline.LotCode, lot.Identifier)
                    && outline.BusinessItem != null)
                {
                    IQuestion question = AlneDex.Entities.Marketplace.Helpers.PimHelper.ConvertToQuestionBuyerSide(outline.BusinessItem);
                    if (question is AlneDex.Entities.Marketplace.TenderingSupport.PriceListQuestion)
                    {
                        AlneDex.Entities.Marketplace.TenderingSupport.PriceListQuestion priceList = (AlneDex.Entities.Marketplace.TenderingSupport.PriceListQuestion)question;
                        quant += priceList.Lines.Count;
                    }
                }
            }

            firstCpv.objectoprincipal = true;
            firstCpv.quantidadeSpecified = true;
            firstCpv.quantidade = quant;
            // The main code comes from the lot's category when present, otherwise from the
            // dossier's category. The dossier fallback is dereferenced directly.
            CategorizationItem cpv = lot.Category != null ? lot.Category.GetMainCategory() : null;
            if (cpv != null)
            {
                firstCpv.vocabularioprincipal = cpv.CategoryRefDataCode;
            }
            else
            {
                cpv = buyerDossier.Category.GetMainCategory();
                firstCpv.vocabularioprincipal = cpv.CategoryRefDataCode;
            }

            // The supplementary code follows the same lot-then-dossier order. When the dossier has
            // no supplementary CPV either, FirstOrDefault returns null and the next line throws
            // NullReferenceException.
            CategorizationItem sCpv = lot.Category != null ? lot.Category.GetItemsByIdentifier(CategorizationIdentifier.CPV_SUPPLEMENTARY).FirstOrDefault() : null;
            if (sCpv != null)
            {
                firstCpv.vocabulariosuplementar = sCpv.CategoryRefDataCode;
            }
            else
            {
                sCpv = buyerDossier.Category.GetItemsByIdentifier(CategorizationIdentifier.CPV_SUPPLEMENTARY).FirstOrDefault();
                firstCpv.vocabulariosuplementar = sCpv.CategoryRefDataCode;
            }

            eAll.Add(firstCpv);
            if (lot.Category != null)
            {
                List<CategorizationItem> additionalCpvs = lot.Category.GetItemsByIdentifier(CategorizationIdentifier.CPV_ADDITIONAL);
                foreach (CategorizationItem cItem in additionalCpvs)
                {
                    cpvloteType additionalCpv = new cpvloteType();
                    additionalCpv.objectoprincipal = false;
                    // Each additional CPV item must contain a main code and an additional
                    // supplementary code, or First throws InvalidOperationException.
                    additionalCpv.vocabularioprincipal = cItem.GetItemsByIdentifier(CategorizationIdentifier.CPV_MAIN).First().CategoryRefDataCode;
                    additionalCpv.vocabulariosuplementar = cItem.GetItemsByIdentifier(CategorizationIdentifier.CPV_ADDITIONAL_SUPPLEMENTARY).First().CategoryRefDataCode;
                    additionalCpv.quantidadeSpecified = true;
                    additionalCpv.quantidade = quant;
                    eAll.Add(additionalCpv);
                }
            }

            return eAll.ToArray();
        }

        /// <summary>
        /// Builds contract-level CPV entries when lots are not filled, or when fewer than two lots
        /// exist, and only if the dossier category uses the "CPV" meta-model. Otherwise it returns
        /// an empty array. Unlike the lot version, quant counts price-list lines across all
        /// outlines of division 0, whatever their lot.
        /// </summary>
        private cpvcontratoType[] GetAllCpvContratoType(BuyerDossier buyerDossier)
        {
            List<cpvcontratoType> eAll = new List<cpvcontratoType>();
            if (!ProcedureRequest.LotsFilled || (ProcedureRequest.Lots != null && ProcedureRequest.Lots.Count < 2))
            {
                if ((buyerDossier.Category != null) && (!String.IsNullOrEmpty(buyerDossier.Category.MetaModelUniqueName)) && (String.Equals(buyerDossier.Category.MetaModelUniqueName, "CPV")))
                {
                    int quant = 0;
                    foreach (BusinessItemOutline outline in this.ProcedureRequest.Data.DataSheetDivisions[0].Outlines)
                    {
                        if (outline.BusinessItem != null)
                        {
                            IQuestion question = AlneDex.Entities.Marketplace.Helpers.PimHelper.ConvertToQuestionBuyerSide(outline.BusinessItem);
                            if (question is AlneDex.Entities.Marketplace.TenderingSupport.PriceListQuestion)
                            {
                                AlneDex.Entities.Marketplace.TenderingSupport.PriceListQuestion priceList = (AlneDex.Entities.Marketplace.TenderingSupport.PriceListQuestion)question;
                                quant += priceList.Lines.Count;
                            }
                        }
                    }

                    cpvcontratoType firstCpv = new cpvcontratoType();
                    firstCpv.objectoprincipal = true;
                    firstCpv.quantidadeSpecified = true;
                    firstCpv.quantidade = quant;
                    firstCpv.valorbaseSpecified = false;
                    // With base prices defined, the main entry carries the procedure's base price
                    // (0 when unset). Each additional entry carries 0, marked as specified.
                    if (ProcedureRequest.DefineBasePrice != null && ProcedureRequest.DefineBasePrice.Value)
                    {
                        firstCpv.valorbaseSpecified = true;
                        decimal basePrice = ProcedureRequest.BasePrice != null ? ProcedureRequest.BasePrice.Value : 0;
                        firstCpv.valorbase = decimal.ToDouble(basePrice);
                    }

                    // Here a missing main or supplementary code is simply left unset, unlike in
                    // the lot builder.
                    CategorizationItem cpv = buyerDossier.Category.GetMainCategory();
                    if (cpv != null)
                    {
                        firstCpv.vocabularioprincipal = cpv.CategoryRefDataCode;
                    }

                    CategorizationItem sCpv = buyerDossier.Category.GetItemsByIdentifier(CategorizationIdentifier.CPV_SUPPLEMENTARY).FirstOrDefault();
                    if (sCpv != null)
                    {
                        firstCpv.vocabulariosuplementar = sCpv.CategoryRefDataCode;
                    }

                    eAll.Add(firstCpv);
                    List<CategorizationItem> additionalCpvs = buyerDossier.Category.GetItemsByIdentifier(CategorizationIdentifier.CPV_ADDITIONAL);
                    foreach (CategorizationItem cItem in additionalCpvs)
                    {
                        cpvcontratoType additionalCpv = new cpvcontratoType();
                        additionalCpv.objectoprincipal = false;
                        additionalCpv.vocabularioprincipal = cItem.GetItemsByIdentifier(CategorizationIdentifier.CPV_MAIN).First().CategoryRefDataCode;
                        additionalCpv.vocabulariosuplementar = cItem.GetItemsByIdentifier(CategorizationIdentifier.CPV_ADDITIONAL_SUPPLEMENTARY).First().CategoryRefDataCode;
                        additionalCpv.quantidadeSpecified = true;
                        additionalCpv.quantidade = quant;
                        additionalCpv.valorbaseSpecified = false;
                        if (ProcedureRequest.DefineBasePrice != null && ProcedureRequest.DefineBasePrice.Value)
                        {
                            additionalCpv.valorbaseSpecified = true;
                            additionalCpv.valorbase = 0;
                        }

                        eAll.Add(additionalCpv);
                    }
                }
            }

            return eAll.ToArray();
        }

        /// <summary>
        /// Returns the procedure's base price when base prices are defined and BasePrice is set.
        /// Otherwise it returns 0 with hasBasePrice false. When lots exist, their specified prices
        /// are summed instead. For example, lots with 100, unset and 250 give 350. A sum of 0 falls
        /// back to the procedure-level BasePrice.
        /// </summary>
        private double GetBasePrice(loteType[] loteType, out bool hasBasePrice)
        {
            double result = 0;
            hasBasePrice = false;
            if (ProcedureRequest.DefineBasePrice != null && ProcedureRequest.DefineBasePrice.Value && ProcedureRequest.BasePrice != null)
            {
                if (loteType != null && loteType.Count() > 0)
                {
                    double lotePrecoBase = 0;
                    foreach (loteType lType in loteType)
                    {
                        if (lType.precobaseSpecified)
                            lotePrecoBase += lType.precobase;
                    }

                    if (lotePrecoBase > 0)
                        result = lotePrecoBase;
                    else
                        result = Convert.ToDouble(ProcedureRequest.BasePrice.Value);
                }
                else
                {
                    result = Convert.ToDouble(ProcedureRequest.BasePrice.Value);
                }
                hasBasePrice = true;
            }

            return result;
        }

        /// <summary>
        /// True only for two or more invited parties. A missing invitation or list counts as none.
        /// </summary>
        private bool HasMoreThen1InvitedParty()
        {
            bool hasMoreThen1InvitedParty = false;
            if (ProcedureRequest.Invitation != null && ProcedureRequest.Invitation.InvitedParties != null && ProcedureRequest.Invitation.InvitedParties.Count > 0)
            {
                hasMoreThen1InvitedParty = ProcedureRequest.Invitation.InvitedParties.Count > 1;
            }

            return hasMoreThen1InvitedParty;
        }

        /// <summary>
        /// Builds one invitee per invited party. The order is the party's Order when set, otherwise
        /// a running counter that starts at 1 and advances for every party. For example, orders
        /// null, 5 and null give 1, 5 and 3. A group is represented by its leader, which is null
        /// when no leader is flagged.
        /// </summary>
        private convidadoType[] GetAllInvitedParties()
        {
            List<convidadoType> eAll = new List<convidadoType>();
            if (ProcedureRequest.Invitation != null && ProcedureRequest.Invitation.InvitedParties != null && ProcedureRequest.Invitation.InvitedParties.Count > 0)
            {
                short count = 1;
                foreach (InvitedParties inviteParty in ProcedureRequest.Invitation.InvitedParties)
                {
                    convidadoType inviteType = new convidadoType();
                    // The company must exist in the repository, or reading IsGroup throws
                    // NullReferenceException.
                    CompanyRef cpmpanyInfo = CompanyRef.Repository.GetCompanyRefByCode(inviteParty.CompanyCode);
                    inviteType.ordem = inviteParty.Order != null ? Convert.ToInt16(inviteParty.Order.Value) : count;
                    if (cpmpanyInfo.IsGroup != null && cpmpanyInfo.IsGroup.Value)
                    {
                        inviteType.convidado = GetLeader(inviteParty.CompanyCode);
                    }
                    else
                    {
                        inviteType.convidado = new entidadeType();
                        inviteType.convidado.descricao = cpmpanyInfo.LegalName;
                        inviteType.convidado.idpais = cpmpanyInfo.CountryOriginCode;
                        inviteType.convidado.nif = CleanNIF(cpmpanyInfo.VAT);
                    }
                    eAll.Add(inviteType);
                    count++;
                }
            }

            return eAll.ToArray();
        }

        /// <summary>
        /// Loads every reply analysis for a request and PPI. The query returns summary rows, so
        /// each full record is loaded by its unique identifier. resultByLot is null unless hasLots
        /// is true, and then ProcedureRequest.Lots must be non-null.
        /// </summary>
        private void GetReplyAnalysisList(string requestUniqueIdentifier, string ppi, bool hasLots, out Dictionary<int, List<ReplyAnalysis>> resultByLot, out List<ReplyAnalysis> result)
        {
            GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryParameters QueryParameters = new GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryParameters();
            QueryParameters.RequestUniqueIdentifier = requestUniqueIdentifier;
            QueryParameters.PPI = ppi;
            resultByLot = null;
            result = new List<ReplyAnalysis>();
            PagedList<GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryResultSet> replyAnalysis = ReplyAnalysis.Repository.GetReplyAnalysisByPPIAndRequestUniqueIdentifier(QueryParameters);
            foreach (GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryResultSet r in replyAnalysis)
            {
                // Loading Full data that is not on query
                ReplyAnalysis buyerSideReply = ReplyAnalysis.Repository.GetReplyAnalysisByUniqueIdentifier(r.UniqueIdentifier);

                if (hasLots)
                {
                    result.Add(buyerSideReply);
                }
                else
                {
                    // Duplicates by ReplyUniqueIdentifier are collapsed only when the incoming row
                    // is a NormalProposal delivered later than the one already kept. That row
                    // replaces the kept one. In every other case the incoming row is added next to
                    // the existing one, so the outcome depends on the query's row order.
                    ReplyAnalysis replyAnalysis2 = result.FirstOrDefault(r1 => r1.ReplyUniqueIdentifier.CompareTo(buyerSideReply.ReplyUniqueIdentifier) == 0);
                    if (replyAnalysis2 != null)
                    {
                        if (buyerSideReply.ReplyDeliveryDateTime > replyAnalysis2.ReplyDeliveryDateTime
                            && buyerSideReply.Type == ReplyAnalysisTypeEnum.NormalProposal)
                        {
                            result.Remove(replyAnalysis2);
                        }
                    }
                    result.Add(buyerSideReply);
                }
            }

            if (hasLots)
            {
                // One bucket per lot, keyed by LotNumber.Value. A lot without a number throws
                // InvalidOperationException, and two lots with the same number make Add throw
                // ArgumentException.
                resultByLot = new Dictionary<int, List<ReplyAnalysis>>(ProcedureRequest.Lots.Count);
                for (int i = 0; i < ProcedureRequest.Lots.Count; i++)
                {
                    resultByLot.Add(ProcedureRequest.Lots[i].LotNumber.Value, new List<ReplyAnalysis>());
                    // A reply goes into a lot's bucket when one of its own lots has the same
                    // Identifier and LotReplied is true. Inside a bucket, the later-NormalProposal
                    // replacement rule applies again.
                    foreach (ReplyAnalysis replies in result.Where(r => r.Lots.FirstOrDefault(l => l.LotReplied == true && l.Identifier.CompareTo(ProcedureRequest.Lots[i].Identifier) == 0) != null).ToList())
                    {
                        ReplyAnalysis existingReply = resultByLot[ProcedureRequest.Lots[i].LotNumber.Value].FirstOrDefault(r => r.ReplyUniqueIdentifier.CompareTo(replies.ReplyUniqueIdentifier) == 0);
                        if (existingReply != null && replies.ReplyDeliveryDateTime > existingReply.ReplyDeliveryDateTime && replies.Type == ReplyAnalysisTypeEnum.NormalProposal)
                        {
                            resultByLot[ProcedureRequest.Lots[i].LotNumber.Value].Remove(existingReply);
                        }
                        resultByLot[ProcedureRequest.Lots[i].LotNumber.Value].Add(replies);
                    }
                }
            }
        }

        /// <summary>
        /// Turns ReplyAnalysisList into candidate entries. That list must already be filled, or
        /// foreach throws. The order is ArrivalOrder when set, otherwise the 1-based position in
        /// the list. For a group, the entry also carries its type code and member list.
        /// </summary>
        private candidatoType[] GetAllCandidates()
        {
            List<candidatoType> eAll = new List<candidatoType>();
            short count = 1;
            foreach (ReplyAnalysis replyAnalysis in this.ReplyAnalysisList)
            {
                CompanyDataContract companyRef = GetCompanyFullInfo(replyAnalysis.OriginatorParty.Owner.Code);
                candidatoType candidate = new candidatoType();
                candidate.ordem = replyAnalysis.ArrivalOrder != null ? Convert.ToInt16(replyAnalysis.ArrivalOrder.Value) : count;
                candidate.candidato = GetEntidadeType(companyRef);
                candidate.agrupamento = false;
                if (companyRef.IsGroup != null && companyRef.IsGroup.Value)
                {
                    candidate.idtipoagrupamento = GetCompanyType(companyRef);
                    candidate.agrupamento = true;
                    string groupNIF = null;
                    candidate.membrosagrupamento = GetAllMembroAgrupamentoType(companyRef, out groupNIF);
                    candidate.candidato.nif = CleanNIF(companyRef.VAT); ;
                }
                eAll.Add(candidate);
                count++;
            }
            return eAll.ToArray();
        }

        /// <summary>
        /// In multi-lot mode, one proposal is produced per reply per lot bucket, valued by that
        /// reply's entry for the lot. In flat mode, one is produced per reply, valued by
        /// TotalValue. Missing values count as 0. ordemLote is i+1, the key's position in the
        /// dictionary's key enumeration rather than the lot number. Flat mode sends 0.
        /// </summary>
        private propostaType[] GetAllProposals()
        {
            List<propostaType> eAll = new List<propostaType>();
            if (this.ProcedureRequest.Lots != null && this.ProcedureRequest.Lots.Count > 1)
            {
                for (int i = 0; i < this.ReplyAnalysisListByLot.Keys.Count; i++)
                {
                    int lotNumber = this.ReplyAnalysisListByLot.Keys.ElementAt(i);
                    foreach (ReplyAnalysis replyAnalysis in this.ReplyAnalysisListByLot[lotNumber])
                    {
                        CompanyDataContract companyRef = GetCompanyFullInfo(replyAnalysis.OriginatorParty.Owner.Code);
                        // The reply must have a lot with this number, or lotInfo is null and the
                        // next line throws.
                        Lot lotInfo = replyAnalysis.Lots.FirstOrDefault(l => l.LotNumber.Value == lotNumber);
                        decimal valorProposta = lotInfo.Value != null ? lotInfo.Value.Value : 0;
                        propostaType proposal = GetPropostaType(companyRef, replyAnalysis, valorProposta, lotInfo.Identifier, lotNumber, Convert.ToInt16(i + 1));
                        eAll.Add(proposal);
                    }
                }
            }
            else
            {
                foreach (ReplyAnalysis replyAnalysis in this.ReplyAnalysisList)
                {
                    CompanyDataContract companyRef = GetCompanyFullInfo(replyAnalysis.OriginatorParty.Owner.Code);
                    decimal valorProposta = replyAnalysis.TotalValue != null ? replyAnalysis.TotalValue.Value : 0;
                    propostaType proposal = GetPropostaType(companyRef, replyAnalysis, valorProposta, null, 0, 0);
                    eAll.Add(proposal);
                }
            }

            return eAll.ToArray();
        }

        /// <summary>
        /// Builds one proposal entry. A reply without a bid-code answer for the lot throws, which
        /// aborts the whole Execute call. For a group bidder, each member is listed, and the leader
        /// carries the full proposal value while the others carry 0. For example, a value of 1000
        /// with leader A and member B gives A 1000 and B 0.
        /// </summary>
        private propostaType GetPropostaType(CompanyDataContract companyRef, ReplyAnalysis replyAnalysis, decimal valorProposta, string lotCode, int lotNumber, short ordemLote)
        {
            propostaType result = new propostaType();
            result.valorproposta = Convert.ToDouble(valorProposta);
            result.prazoexecucao = GetBidTermQuestionValue(replyAnalysis);
            result.idproposta = new idpropostaType();
            string proposalCode = GetBidCodeQuestionValue(replyAnalysis, lotCode);
            if (string.IsNullOrEmpty(proposalCode))
            {
                throw new Exception(string.Format("Proposal Code was not found for Reply: {0}", replyAnalysis.ReplyUniqueIdentifier));
            }
            result.idproposta.codigoproposta = proposalCode;
            result.idproposta.ordemconcorrente = Convert.ToInt16(replyAnalysis.ArrivalOrder);
            result.idproposta.ordemlote = ordemLote.ToString();
            result.concorrente = new concorrenteType();
            result.concorrente.agrupamento = companyRef.IsGroup.HasValue && companyRef.IsGroup.Value;
            result.concorrente.concorrente = GetEntidadeType(companyRef);
            if (result.concorrente.agrupamento)
            {
                result.concorrente.idtipoagrupamento = GetCompanyType(companyRef);
                string groupNIF = null;
                membroagrupamentoType[] groupTypes = GetAllMembroAgrupamentoType(companyRef, out groupNIF);
                result.concorrente.concorrente.nif = CleanNIF(companyRef.VAT);
                result.concorrente.valoresmembroagrupamento = new membroagrupamentovalorType[groupTypes.Count()];
                for(int i = 0; i < groupTypes.Count(); i++)
                {
                    result.concorrente.valoresmembroagrupamento[i] = new membroagrupamentovalorType();
                    result.concorrente.valoresmembroagrupamento[i].membroagrupamento = groupTypes[i];
                    if (result.concorrente.valoresmembroagrupamento[i].membroagrupamento.principal)
                    {
                        result.concorrente.valoresmembroagrupamento[i].valorproposta = result.valorproposta;
                    }
                    else
                    {
                        result.concorrente.valoresmembroagrupamento[i].valorproposta = 0d;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the bid-term answer, or 0 when the question or its answer is missing.
        /// </summary>
        private int GetBidTermQuestionValue(ReplyAnalysis reply)
        {
            int result = 0;
            object question = GetQuestionValue(reply, BusinessItemPimTypeEnum.BidTermQuestion);
            if (question != null)
            {
                BidTermQuestion q = question as BidTermQuestion;
                result = q.Answer != null ? q.Answer.Value : 0;
            }

            return result;
        }

        /// <summary>
        /// Returns the bid-code answer for a lot, or null when no matching question is found. A
        /// null lotCode matches any outline.
        /// </summary>
        private string GetBidCodeQuestionValue(ReplyAnalysis reply, string lotCode = null)
        {
            string result = null;
            object question = GetQuestionValue(reply, BusinessItemPimTypeEnum.BidCodeQuestion, lotCode);
            if (question != null)
            {
                BidCodeQuestion q = question as BidCodeQuestion;
                result = q.Answer;
            }

            return result;
        }

        /// <summary>
        /// Searches the reply's DataSheet-type division for the first outline of the given question
        /// type that converts to that question. It returns null when the division is missing, has
        /// no outlines, or has an empty FirstChildLine. For bid codes, an outline matches when no
        /// lot is asked for, when the outline has no lot code, or when the codes are equal. An
        /// outline without a lot code that comes first therefore wins over a lot-specific one.
        /// </summary>
        private object GetQuestionValue(ReplyAnalysis reply, BusinessItemPimTypeEnum questionType, string lotCode = null)
        {
            if (reply != null && reply.Data != null)
            {
                ReplyData rData = reply.Data;
                if (rData.DataSheetDivisions != null && rData.DataSheetDivisions.Count > 0)
                {
                    BusinessItemOutlineContainer division = rData.DataSheetDivisions.Find(o => o.Type == BusinessItemOutlineContainerTypeEnum.DataSheet);
                    // SetOutlinePositions runs before FirstChildLine is tested below.
                    if (division != null)
                        division.SetOutlinePositions();
                    if (division != null && division.Outlines != null && division.Outlines.Count > 0 && !string.IsNullOrEmpty(division.FirstChildLine))
                    {
                        List<BusinessItemOutline> outlinesOfType = division.FenlalioConnectGetOutlinesByQuestionType(questionType);
                        if (outlinesOfType != null && outlinesOfType.Count > 0)
                        {
                            foreach (BusinessItemOutline outline in outlinesOfType)
                            {
                                switch (questionType)
                                {
                                    case BusinessItemPimTypeEnum.BidCodeQuestion:
                                        if (string.IsNullOrEmpty(lotCode) || string.IsNullOrEmpty(outline.LotCode) || outline.LotCode.CompareTo(lotCode) == 0)
                                        {
                                            BidCodeQuestion newQuestion1 = BidCodeQuestion.SupplierRepository.ConvertFromBusinessItem(outline.BusinessItem);
                                            if (newQuestion1 != null)
                                                return newQuestion1;
                                        }
                                        break;
                                    case BusinessItemPimTypeEnum.BidTermQuestion:
                                        BidTermQuestion newQuestion2 = BidTermQuestion.SupplierRepository.ConvertFromBusinessItem(outline.BusinessItem);
                                        if (newQuestion2 != null)
                                            return newQuestion2;
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds an award qualification sheet with a single awarded proposal, identified by
        /// proposal code, arrival order and lot number. externalId becomes the sheet's
        /// idprocedimento, and the wrapper's idfha is left for the caller to fill. Only the
        /// contract's first lot is used; with no lots, the lot number is "0" and the code lookup is
        /// not limited to a lot.
        /// </summary>
        private idfhaType CreateIDFHATypeObject(CompanyDataContract buyerCompany, ProcurementContract procurementContract, long externalId)
        {
            idfhaType result = new idfhaType();
            fichahabilitacaoadjudicatarioType ficha = new fichahabilitacaoadjudicatarioType();
            ficha.idprocedimento = externalId;
            ficha.idspropostasadjudicadas = new idpropostaType[1];
            ficha.adjudicatario = new adjudicatarioType();
            if (procurementContract.ReceivedByBuyerFromSupplierDate != null)
            {
                ficha.dataapresentacaodocumentos = GetDateInProcedureTimeZone(procurementContract.ReceivedByBuyerFromSupplierDate.Value);
            }

            // The reply must exist, or reading ReplyUniqueIdentifier below throws.
            ReplyAnalysis replyAnalysis = ReplyAnalysis.Repository.GetByUniqueIdentifier(procurementContract.ReplyUniqueIdentifier);
            string lotIdentifier = null;
            string lotNumber = null;
            if (procurementContract.Lots != null && procurementContract.Lots.Count > 0)
            {
                Lot lot = procurementContract.Lots.First();
                lotIdentifier = lot.Identifier;
                lotNumber = (lot.LotNumber != null ? lot.LotNumber.Value : 0).ToString();
            }
            else
            {
                lotNumber = "0";
            }
            idpropostaType idProposta = new idpropostaType();

            // must Find answer of correct lot

            string proposalCode = GetBidCodeQuestionValue(replyAnalysis, lotIdentifier);
            if (string.IsNullOrEmpty(proposalCode))
            {
                throw new Exception(string.Format("Proposal Code was not found for Reply: {0}", replyAnalysis.ReplyUniqueIdentifier));
            }
            idProposta.codigoproposta = proposalCode;
            idProposta.ordemconcorrente = Convert.ToInt16(replyAnalysis.ArrivalOrder);
            idProposta.ordemlote = lotNumber;

            ficha.idspropostasadjudicadas[0] = idProposta;
            CompanyDataContract companyRef = GetCompanyFullInfo(replyAnalysis.OriginatorParty.Owner.Code);
            // The type code and member list are set for every awardee, so a single company is
            // listed as its own one member. The description uses Name rather than LegalName.
            ficha.adjudicatario.agrupamento = companyRef.IsGroup.HasValue ? companyRef.IsGroup.Value : false;
            ficha.adjudicatario.adjudicatario = new entidadeType();
            ficha.adjudicatario.idtipoagrupamento = GetCompanyType(companyRef);
            string groupNIF = null;
            ficha.adjudicatario.membrosagrupamento = GetAllMembroAgrupamentoType(companyRef, out groupNIF);
            ficha.adjudicatario.adjudicatario.nif = CleanNIF(companyRef.VAT);
            ficha.adjudicatario.adjudicatario.descricao = companyRef.Name;
            ficha.adjudicatario.adjudicatario.idpais = companyRef.CountryOriginCode;
            result.fichahabilitacaoadjudicatario = ficha;

            return result;
        }

        /// <summary>
        /// Converts to the system time zone named by TimeZoneCode. TimeZoneInfo throws when the id
        /// is unknown. Without a code, the value is returned unchanged.
        /// </summary>
        private DateTime GetDateInProcedureTimeZone(DateTime dateToConvert)
        {
            if (!string.IsNullOrEmpty(ProcedureRequest.TimeZoneCode))
            {
                return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(dateToConvert, ProcedureRequest.TimeZoneCode);
            }

            return dateToConvert;
        }

        /// <summary>
        /// The mapping key is the catalog name, with a suffix for two special instrument types. For
        /// example, catalog "X" with CentralPurchasingBodyFramework_242 is looked up as "X258".
        /// </summary>
        private string GetProcedureType()
        {
            string procedureType = PPI.CatalogName;
            if (ProcedureRequest.SpecialProceduralInstrumentType != null && ProcedureRequest.SpecialProceduralInstrumentType.Value == SpecialProceduralInstrumentTypeLovEnum.CentralPurchasingBodyFramework_242)
            {
                procedureType += "258";
            }
            else if (ProcedureRequest.SpecialProceduralInstrumentType != null && ProcedureRequest.SpecialProceduralInstrumentType.Value == SpecialProceduralInstrumentTypeLovEnum.CpxBasedFramework_243)
            {
                procedureType += "259";
            }

            return GetBaseProcedureTypeItemMapping(procedureType);
        }

        /// <summary>
        /// Always one element: the mapped code of the dossier's contract type.
        /// </summary>
        private string[] GetAllTipoContrato(BuyerDossier buyerDossier)
        {
            return new string[] { GetBaseContractTypeItemMapping(buyerDossier.TypeOfContractCode) };
        }

        /// <summary>
        /// Used only by Read. It maps the PPI catalog name.
        /// </summary>
        private string GetAnnouncementType()
        {
            return GetBaseAnnouncementTypeItemMapping(PPI.CatalogName);
        }

        private string GetLegalFrameWork(BuyerDossier buyerDossier)
        {
            return GetBaseLegalFrameworkItemMapping(buyerDossier.LegalFrameworkCode);
        }

        /// <summary>
        /// An empty VAT returns "1" without any service call. Otherwise the company type id is
        /// mapped.
        /// </summary>
        private string GetCompanyType(CompanyDataContract company)
        {
            if (string.IsNullOrEmpty(company.VAT))
            {
                return "1";
            }

            return GetBaseCompanyTypeItemMapping(company.CompanyTypeId.ToString());
        }

        /// <summary>
        /// Fetches one company by code under the system company's identity. It returns null when
        /// the service finds nothing, and callers dereference the result directly.
        /// </summary>
        private CompanyDataContract GetCompanyFullInfo(string companyCode)
        {
            CompanyDataContract buyerCompany = null;
            using (CompaniesServiceClient cClient = new CompaniesServiceClient())
            {
                CompanyGetCompaniesByCodesRequestMessage request = new CompanyGetCompaniesByCodesRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                });

                request.CompanyCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                request.CompanyCodes.Add(companyCode);
                CompanyGetCompaniesByCodesResponseMessage resp = cClient.CompanyGetCompaniesByCodes(request);
                if (resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                {
                    buyerCompany = resp.QueryResult.Items[0];
                }
            }

            return buyerCompany;
        }

        /// <summary>
        /// Maps a local id to a remote code through the support-data service. An empty result
        /// throws. A single item is used even if it is a fallback. With several items, the first
        /// non-fallback one wins, for example [fallback, normal] gives normal. If every item is a
        /// fallback, null is returned. The other Get...ItemMapping methods below follow the same
        /// rules.
        /// </summary>
        private string GetBaseCompanyTypeItemMapping(string nextObjectId)
        {
            BaseCompanyTypeItemDataContract result = null;
            using (SupportDataServiceClient sClient = new SupportDataServiceClient())
            {
                GetBaseCompanyTypeItemMappingRequestMessage getMapping = new GetBaseCompanyTypeItemMappingRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                });
                getMapping.ObjectId = nextObjectId;
                GetBaseCompanyTypeItemMappingResponseMessage resp = sClient.GetBaseCompanyTypeItemMapping(getMapping);
                if (resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                {
                    if (resp.QueryResult.Items.Count == 1)
                    {
                        result = resp.QueryResult.Items.FirstOrDefault();
                    }
                    else
                    {
                        result = resp.QueryResult.Items.Where(o => o.IsFallback == null || o.IsFallback.Value == false).FirstOrDefault();
                    }
                }
                else
                {
                    throw new Exception("BASE Company Type support data mapping not found!");
                }
            }

            return result == null ? null : result.BaseId;
        }

        /// <summary>
        /// Same selection rules as the company-type mapping, applied to announcement types.
        /// </summary>
        private string GetBaseAnnouncementTypeItemMapping(string nextObjectId)
        {
            BaseAnnouncementTypeItemDataContract result = null;
            using (SupportDataServiceClient sClient = new SupportDataServiceClient())
            {
                GetBaseAnnouncementTypeItemMappingRequestMessage getMapping = new GetBaseAnnouncementTypeItemMappingRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                });
                getMapping.ObjectId = nextObjectId;
                GetBaseAnnouncementTypeItemMappingResponseMessage resp = sClient.GetBaseAnnouncementTypeItemMapping(getMapping);
                if (resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                {
                    if (resp.QueryResult.Items.Count == 1)
                    {
                        result = resp.QueryResult.Items.FirstOrDefault();
                    }
                    else
                    {
                        result = resp.QueryResult.Items.Where(o => o.IsFallback == null || o.IsFallback.Value == false).FirstOrDefault();
                    }
                }
                else
                {
                    throw new Exception("BASE Announcement Type support data mapping not found!");
                }
            }

            return result == null ? null : result.BaseId;
        }

        /// <summary>
        /// Same selection rules, applied to contract types.
        /// </summary>
        private string GetBaseContractTypeItemMapping(string nextObjectId)
        {
            BaseContractTypeItemDataContract result = null;
            using (SupportDataServiceClient sClient = new SupportDataServiceClient())
            {
                GetBaseContractTypeItemMappingRequestMessage getMapping = new GetBaseContractTypeItemMappingRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                });
                getMapping.ObjectId = nextObjectId;
                GetBaseContractTypeItemMappingResponseMessage resp = sClient.GetBaseContractTypeItemMapping(getMapping);
                if (resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                {
                    if (resp.QueryResult.Items.Count == 1)
                    {
                        result = resp.QueryResult.Items.FirstOrDefault();
                    }
                    else
                    {
                        result = resp.QueryResult.Items.Where(o => o.IsFallback == null || o.IsFallback.Value == false).FirstOrDefault();
                    }
                }
                else
                {
                    throw new Exception("BASE Contract Type support data mapping not found!");
                }
            }

            return result == null ? null : result.BaseId;
        }

        /// <summary>
        /// Same selection rules, applied to legal frameworks.
        /// </summary>
        private string GetBaseLegalFrameworkItemMapping(string nextObjectId)
        {
            BaseLegalFrameworkItemDataContract result = null;
            using (SupportDataServiceClient sClient = new SupportDataServiceClient())
            {
                GetBaseLegalFrameworkItemMappingRequestMessage getMapping = new GetBaseLegalFrameworkItemMappingRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                });
                getMapping.ObjectId = nextObjectId;
                GetBaseLegalFrameworkItemMappingResponseMessage resp = sClient.GetBaseLegalFrameworkItemMapping(getMapping);
                if (resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                {
                    if (resp.QueryResult.Items.Count == 1)
                    {
                        result = resp.QueryResult.Items.FirstOrDefault();
                    }
                    else
                    {
                        result = resp.QueryResult.Items.Where(o => o.IsFallback == null || o.IsFallback.Value == false).FirstOrDefault();
                    }
                }
                else
                {
                    throw new Exception("BASE Legal Framework support data mapping not found!");
                }
            }

            return result == null ? null : result.BaseId;
        }

        /// <summary>
        /// Same selection rules, applied to procedure types.
        /// </summary>
        private string GetBaseProcedureTypeItemMapping(string nextObjectId)
        {
            BaseProcedureTypeItemDataContract result = null;
            using (SupportDataServiceClient sClient = new SupportDataServiceClient())
            {
                GetBaseProcedureTypeItemMappingRequestMessage getMapping = new GetBaseProcedureTypeItemMappingRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                });
                getMapping.ObjectId = nextObjectId;
                GetBaseProcedureTypeItemMappingResponseMessage resp = sClient.GetBaseProcedureTypeItemMapping(getMapping);
                if (resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                {
                    if (resp.QueryResult.Items.Count == 1)
                    {
                        result = resp.QueryResult.Items.FirstOrDefault();
                    }
                    else
                    {
                        result = resp.QueryResult.Items.Where(o => o.IsFallback == null || o.IsFallback.Value == false).FirstOrDefault();
                    }
                }
                else
                {
                    throw new Exception("BASE Procedure Type support data mapping not found!");
                }
            }

            return result == null ? null : result.BaseId;
        }

        /// <summary>
        /// Sends a read asking for the procedure id. The input comes from the outbox XML when Data
        /// is empty and ContentData is present, otherwise from Data["RequestUniqueIdentifier"]. The
        /// response is not examined, so success means only that the call did not throw.
        /// </summary>
        private void Read()
        {
            ObterIdProcedimentoRequestModel getIdProcedure;
            if (Data.Count == 0 && !string.IsNullOrEmpty(OutboxItem.ContentData))
            {
                getIdProcedure = BASEDispatcherHelper.GetObterIdProcedimentoRequestModelFromContentDataXml(OutboxItem.ContentData);
            }
            else
            {
                getIdProcedure = BASEDispatcherHelper.GetObterIdProcedimentoRequestModel(Data["RequestUniqueIdentifier"]);
            }


            obteridprocedimentoType readType = new obteridprocedimentoType();
            readType.numeroanuncio = getIdProcedure.NumAnuncio;
            readType.datapublicacaodr = GetDateInProcedureTimeZone(getIdProcedure.DataPublicacao);
            readType.idtipoanuncio = GetAnnouncementType();
            readType.nifentidadeadjudicante = getIdProcedure.NifEntidade;

            read read = new read();
            // GetAPIKEY and the mapping lookup above run outside the try, so their exceptions
            // reach the caller of Execute.
            read.apikey = GetAPIKEY();
            read.Item = readType;
            read.ItemElementName = ItemChoiceType.idprocedimento;
            try
            {
                using (BASEWSClient wsClient = new BASEWSClient())
                {
                    // Each call uses a new client with a new GUID attached through an endpoint
                    // behavior. Message is set before the call, so it is kept on failure.
                    MessageGuid = Guid.NewGuid();
                    wsClient.Endpoint.Behaviors.Add(new WSAMessageHeaderBehavior(MessageGuid, "read"));
                    Message = read.SerializeToXml(Encoding.UTF8);
                    wsClient.read(read);
                }

                _success = true;
            }
            catch (Exception ex)
            {
                _exception = ex.GetAllMessagesAndStackTrace();
                _success = false;
            }
        }

        /// <summary>
        /// Sends a create for the given items. As in Read, the API key is read outside the try, so
        /// a missing key throws instead of being recorded.
        /// </summary>
        private void Create(object[] obj)
        {
            create create = new create();
            create.apikey = GetAPIKEY();
            create.Items = obj;
            try
            {
                using (BASEWSClient wsClient = new BASEWSClient())
                {
                    MessageGuid = Guid.NewGuid();
                    wsClient.Endpoint.Behaviors.Add(new WSAMessageHeaderBehavior(MessageGuid, "create"));
                    Message = create.SerializeToXml(Encoding.UTF8);
                    wsClient.create(create);
                }

                _success = true;
            }
            catch (Exception ex)
            {
                _exception = ex.GetAllMessagesAndStackTrace();
                _success = false;
            }
        }

        /// <summary>
        /// Sends an update with a change reason. Building the request, including the API key
        /// lookup, is inside the try, so a missing key is recorded as a failure rather than thrown.
        /// </summary>
        private void Update(object obj, string motivo)
        {
            try
            {
                update update = new update();
                update.apikey = GetAPIKEY();
                update.Item = obj;
                update.motivoalteracao = motivo;
                using (BASEWSClient wsClient = new BASEWSClient())
                {
                    MessageGuid = Guid.NewGuid();
                    wsClient.Endpoint.Behaviors.Add(new WSAMessageHeaderBehavior(MessageGuid, "update"));
                    Message = update.SerializeToXml(Encoding.UTF8);
                    wsClient.update(update);
                }

                _success = true;
            }
            catch (Exception ex)
            {
                _exception = ex.GetAllMessagesAndStackTrace();
                _success = false;
            }
        }

        /// <summary>
        /// Sends a delete. obj and choiceType are parallel and must have the same length, with
        /// choiceType[i] naming what obj[i] identifies. The API key lookup is inside the try, as in
        /// Update.
        /// </summary>
        private void Delete(object[] obj, ItemsChoiceType[] choiceType)
        {
            try
            {
                delete deleteModel = new delete();
                deleteModel.apikey = GetAPIKEY();
                deleteModel.Items = obj;
                deleteModel.ItemsElementName = choiceType;
                using (BASEWSClient wsClient = new BASEWSClient())
                {
                    MessageGuid = Guid.NewGuid();
                    wsClient.Endpoint.Behaviors.Add(new WSAMessageHeaderBehavior(MessageGuid, "delete"));
                    Message = deleteModel.SerializeToXml(Encoding.UTF8);
                    wsClient.delete(deleteModel);
                }

                _success = true;
            }
            catch (Exception ex)
            {
                _exception = ex.GetAllMessagesAndStackTrace();
                _success = false;
            }
        }

        /// <summary>
        /// Reads the service key from appSettings. A missing or empty value throws, and the message
        /// names the active configuration file.
        /// </summary>
        private string GetAPIKEY()
        {
            const string APIKEYKey = "BASE.API.KEY";

            string apiKey = ConfigurationManager.AppSettings[APIKEYKey];
            if (string.IsNullOrEmpty(apiKey))
            {
                Exception ex = new Exception(string.Format("Configuration Key \"{0}\" was not found in configuration \"{1}\"", APIKEYKey, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
                throw ex;
            }

            return apiKey;
        }
        #endregion
    }
}
