#pragma warning disable 1591

namespace CydaRia.br.com.zennenorClienteZALLELOR {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoap")]
    public interface wsClientesZALLELORSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaPorStatusData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaPorStatusDataResponse ListaPorStatusData(ListaPorStatusDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaPorCliente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaPorClienteResponse ListaPorCliente(ListaPorClienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarTodos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListarTodosResponse ListarTodos(ListarTodosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaPendentes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaPendentesResponse ListaPendentes(ListaPendentesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereAtendimentoResponse InsereAtendimento(InsereAtendimentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereAtendimentoLaudo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereAtendimentoLaudoResponse InsereAtendimentoLaudo(InsereAtendimentoLaudoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaAtendLaudoPorClinica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaAtendLaudoPorClinicaResponse ListaAtendLaudoPorClinica(ListaAtendLaudoPorClinicaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaAtendLaudoPorClinicaPeriodo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaAtendLaudoPorClinicaPeriodoResponse ListaAtendLaudoPorClinicaPeriodo(ListaAtendLaudoPorClinicaPeriodoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaAtendLaudoPorIdProf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaAtendLaudoPorIdProfResponse ListaAtendLaudoPorIdProf(ListaAtendLaudoPorIdProfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaAtendLaudoPorIdProfPeriodo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaAtendLaudoPorIdProfPeriodoResponse ListaAtendLaudoPorIdProfPeriodo(ListaAtendLaudoPorIdProfPeriodoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaAtendLaudoPendentes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaAtendLaudoPendentesResponse ListaAtendLaudoPendentes(ListaAtendLaudoPendentesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AtualizaAtendLaudoProfRealizado", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AtualizaAtendLaudoProfRealizadoResponse AtualizaAtendLaudoProfRealizado(AtualizaAtendLaudoProfRealizadoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AtualizaStatusAtendLaudo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AtualizaStatusAtendLaudoResponse AtualizaStatusAtendLaudo(AtualizaStatusAtendLaudoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExcluirAtendLaudo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExcluirAtendLaudoResponse ExcluirAtendLaudo(ExcluirAtendLaudoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AtendLaudoDisponivel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AtendLaudoDisponivelResponse AtendLaudoDisponivel(AtendLaudoDisponivelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserePaciente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InserePacienteResponse InserePaciente(InserePacienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AtualizaPaciente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AtualizaPacienteResponse AtualizaPaciente(AtualizaPacienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaPaciente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaPacienteResponse ListaPaciente(ListaPacienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereIndicacao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereIndicacaoResponse InsereIndicacao(InsereIndicacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AtualizaIndicacao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AtualizaIndicacaoResponse AtualizaIndicacao(AtualizaIndicacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaIndicacao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaIndicacaoResponse ListaIndicacao(ListaIndicacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaGrupoEspecialista", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaGrupoEspecialistaResponse ListaGrupoEspecialista(ListaGrupoEspecialistaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaEspecialistas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaEspecialistasResponse ListaEspecialistas(ListaEspecialistasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaClinicas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaClinicasResponse ListaClinicas(ListaClinicasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/validaLoginZenneNor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        validaLoginZenneNorResponse validaLoginZenneNor(validaLoginZenneNorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereCliente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereClienteResponse InsereCliente(InsereClienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereClienteLicenca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereClienteLicencaResponse InsereClienteLicenca(InsereClienteLicencaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaClientesNome", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Cliente[] ListaClientesNome(string nome, string login, string senha);
    }
}

#pragma warning restore 1591
