namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "tipo-sub-tipologiaType", Namespace = "http://base.gov.pt/base2ws/types")]
    public enum tiposubtipologiaType
    {

        /// <remarks/>
        Distritos,

        /// <remarks/>
        Concelhos,

        /// <remarks/>
        Freguesias,

        /// <remarks/>
        TiposMedidaInfraEstrutura,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "tipo-diplomasType", Namespace = "http://base.gov.pt/base2ws/types")]
    public enum tipodiplomasType
    {

        /// <remarks/>
        Despachos,

        /// <remarks/>
        Deliberacoes,

        /// <remarks/>
        Todos,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "tipo-tipologiaType", Namespace = "http://base.gov.pt/base2ws/types")]
    public enum tipotipologiaType
    {

        /// <remarks/>
        Paises,

        /// <remarks/>
        TiposAnuncio,

        /// <remarks/>
        TiposModeloAnuncio,

        /// <remarks/>
        TiposProcedimento,

        /// <remarks/>
        TiposContrato,

        /// <remarks/>
        TiposNaturezaContrato,

        /// <remarks/>
        TiposRegimeContratacao,

        /// <remarks/>
        TiposEtapaProcedimento,

        /// <remarks/>
        TiposFundamentacaoContratacao,

        /// <remarks/>
        TiposFundamentacaoAjusteDirecto,

        /// <remarks/>
        TiposAgrupamento,

        /// <remarks/>
        TiposInfraEstrutura,

        /// <remarks/>
        TiposMotivoNaoCelebracaoContrato,

        /// <remarks/>
        TiposFundamentoNaoCelebracaoContrato,

        /// <remarks/>
        TiposFundamentoIncremento,

        /// <remarks/>
        TiposActoIncremento,

        /// <remarks/>
        TiposMotivoFimContrato,

        /// <remarks/>
        TiposSuspensaoObra,

        /// <remarks/>
        TiposAlteracaoPrazoObra,

        /// <remarks/>
        TiposAlteracaoCustoObra,

        /// <remarks/>
        TiposMotivoNaoCertificacao,

        /// <remarks/>
        TiposIncumprimento,

        /// <remarks/>
        TiposSancaoAcessoria,

        /// <remarks/>
        TiposCanalComunicacao,

        /// <remarks/>
        TiposInteraccao,

        /// <remarks/>
        TiposCanalInteraccao,

        /// <remarks/>
        TiposDocumento,

        /// <remarks/>
        TiposPedidoAlteracao,

        /// <remarks/>
        TiposFundamentoAlteracao,

        /// <remarks/>
        TiposEstadoPedidoAlteracao,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("publicacao-anuncio")]
        publicacaoanuncio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("publicacao-diploma")]
        publicacaodiploma,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types", IncludeInSchema = false)]
    public enum ItemChoiceType
    {

        /// <remarks/>
        anuncio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bloco-tecnico-dados")]
        blocotecnicodados,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("comunicacao-nao-celebracao-contrato")]
        comunicacaonaocelebracaocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("descricao-erro")]
        descricaoerro,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-contrato")]
        detalhecontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-procedimento")]
        detalheprocedimento,

        /// <remarks/>
        documento,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("estado-pedido-alteracao-dados")]
        estadopedidoalteracaodados,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-candidaturas")]
        fichaaberturacandidaturas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-propostas")]
        fichaaberturapropostas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-solucoes")]
        fichaaberturasolucoes,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-envio-convites")]
        fichaenvioconvites,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-habilitacao-adjudicatario")]
        fichahabilitacaoadjudicatario,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento")]
        idprocedimento,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento-por-id-anuncio")]
        idprocedimentoporidanuncio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ids-anuncios-por-data")]
        idsanunciospordata,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-alterados-por-data")]
        idsprocedimentosalteradospordata,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-apagados-por-data")]
        idsprocedimentosapagadospordata,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("modificacao-contratual")]
        modificacaocontratual,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-anuncios")]
        pesquisaanuncios,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-contratos")]
        pesquisacontratos,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-diplomas")]
        pesquisadiplomas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incrementos-preco")]
        pesquisaincrementospreco,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incumprimentos")]
        pesquisaincumprimentos,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-interaccoes")]
        pesquisainteraccoes,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-procedimentos")]
        pesquisaprocedimentos,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-sancoes-acessorias")]
        pesquisasancoesacessorias,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("plataformas-electronicas")]
        plataformaselectronicas,

        /// <remarks/>
        procedimento,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-contrato")]
        relatoriocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-execucao-contrato")]
        relatorioexecucaocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-final-obra")]
        relatoriofinalobra,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-sumario-anual")]
        relatoriosumarioanual,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sub-tipologia")]
        subtipologia,

        /// <remarks/>
        subscricoes,

        /// <remarks/>
        tipologia,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types", IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {

        /// <remarks/>
        anuncio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bloco-tecnico-dados")]
        blocotecnicodados,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("comunicacao-nao-celebracao-contrato")]
        comunicacaonaocelebracaocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("descricao-erro")]
        descricaoerro,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-contrato")]
        detalhecontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-procedimento")]
        detalheprocedimento,

        /// <remarks/>
        documento,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("estado-pedido-alteracao-dados")]
        estadopedidoalteracaodados,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-candidaturas")]
        fichaaberturacandidaturas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-propostas")]
        fichaaberturapropostas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-solucoes")]
        fichaaberturasolucoes,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-envio-convites")]
        fichaenvioconvites,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-habilitacao-adjudicatario")]
        fichahabilitacaoadjudicatario,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento")]
        idprocedimento,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento-por-id-anuncio")]
        idprocedimentoporidanuncio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ids-anuncios-por-data")]
        idsanunciospordata,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-alterados-por-data")]
        idsprocedimentosalteradospordata,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-apagados-por-data")]
        idsprocedimentosapagadospordata,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("modificacao-contratual")]
        modificacaocontratual,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-anuncios")]
        pesquisaanuncios,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-contratos")]
        pesquisacontratos,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-diplomas")]
        pesquisadiplomas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incrementos-preco")]
        pesquisaincrementospreco,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incumprimentos")]
        pesquisaincumprimentos,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-interaccoes")]
        pesquisainteraccoes,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-procedimentos")]
        pesquisaprocedimentos,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-sancoes-acessorias")]
        pesquisasancoesacessorias,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("plataformas-electronicas")]
        plataformaselectronicas,

        /// <remarks/>
        procedimento,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-contrato")]
        relatoriocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-execucao-contrato")]
        relatorioexecucaocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-final-obra")]
        relatoriofinalobra,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-sumario-anual")]
        relatoriosumarioanual,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sub-tipologia")]
        subtipologia,

        /// <remarks/>
        subscricoes,

        /// <remarks/>
        tipologia,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bloco-tecnico-dados")]
        blocotecnicodados,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("comunicacao-nao-celebracao-contrato")]
        comunicacaonaocelebracaocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-candidaturas")]
        fichaaberturacandidaturas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-propostas")]
        fichaaberturapropostas,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-solucoes")]
        fichaaberturasolucoes,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-envio-convites")]
        fichaenvioconvites,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ficha-habilitacao-adjudicatario")]
        fichahabilitacaoadjudicatario,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("modificacao-contratual")]
        modificacaocontratual,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("plataforma-electronica")]
        plataformaelectronica,

        /// <remarks/>
        procedimento,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-contrato")]
        relatoriocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-execucao-contrato")]
        relatorioexecucaocontrato,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-final-obra")]
        relatoriofinalobra,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-sumario-anual")]
        relatoriosumarioanual,

        /// <remarks/>
        subscricoes,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://base.gov.pt/base2ws", ConfigurationName = "AMA.BASEWS")]
    public interface BASEWS
    {
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(request))]
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(faultDetail), Action = "", Name = "faultDetail", Namespace = "http://base.gov.pt/base2ws/types")]
        createResponse1 create(createRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(request))]
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(faultDetail), Action = "", Name = "faultDetail", Namespace = "http://base.gov.pt/base2ws/types")]
        readResponse1 read(readRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(request))]
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(faultDetail), Action = "", Name = "faultDetail", Namespace = "http://base.gov.pt/base2ws/types")]
        updateResponse1 update(updateRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(request))]
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(faultDetail), Action = "", Name = "faultDetail", Namespace = "http://base.gov.pt/base2ws/types")]
        deleteResponse1 delete(deleteRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(request))]
        [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "")]
        void notify(notifyRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class deleteResponse1
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://base.gov.pt/base2ws/types", Order = 0)]
        public deleteResponse deleteResponse;

        public deleteResponse1()
        {
        }

        public deleteResponse1(deleteResponse deleteResponse)
        {
            this.deleteResponse = deleteResponse;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class notifyRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://base.gov.pt/base2ws/types", Order = 0)]
        public notify notify;

        public notifyRequest()
        {
        }

        public notifyRequest(notify notify)
        {
            this.notify = notify;
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BASEWSClient : System.ServiceModel.ClientBase<BASEWS>, BASEWS
    {

        /// <remarks/>
        public BASEWSClient()
        {
        }

        /// <remarks/>
        public BASEWSClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <remarks/>
        public BASEWSClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <remarks/>
        public BASEWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <remarks/>
        public BASEWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createResponse1 BASEWS.create(createRequest request)
        {
            return base.Channel.create(request);
        }

        /// <remarks/>
        public Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.createResponse create(Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.create create1)
        {
            createRequest inValue = new createRequest();
            inValue.create = create1;
            createResponse1 retVal = ((BASEWS)(this)).create(inValue);
            return retVal.createResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readResponse1 BASEWS.read(readRequest request)
        {
            return base.Channel.read(request);
        }

        /// <remarks/>
        public Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.readResponse read(Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.read read1)
        {
            readRequest inValue = new readRequest();
            inValue.read = read1;
            readResponse1 retVal = ((BASEWS)(this)).read(inValue);
            return retVal.readResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateResponse1 BASEWS.update(updateRequest request)
        {
            return base.Channel.update(request);
        }

        /// <remarks/>
        public Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.updateResponse update(Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.update update1)
        {
            updateRequest inValue = new updateRequest();
            inValue.update = update1;
            updateResponse1 retVal = ((BASEWS)(this)).update(inValue);
            return retVal.updateResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteResponse1 BASEWS.delete(deleteRequest request)
        {
            return base.Channel.delete(request);
        }

        /// <remarks/>
        public Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.deleteResponse delete(Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.delete delete1)
        {
            deleteRequest inValue = new deleteRequest();
            inValue.delete = delete1;
            deleteResponse1 retVal = ((BASEWS)(this)).delete(inValue);
            return retVal.deleteResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void BASEWS.notify(notifyRequest request)
        {
            base.Channel.notify(request);
        }

        /// <remarks/>
        public void notify(Fenlalio.Communication.Library.BASEDispatcherAgent.AMA.notify notify1)
        {
            notifyRequest inValue = new notifyRequest();
            inValue.notify = notify1;
            ((BASEWS)(this)).notify(inValue);
        }
    }
}
