namespace CydaRia.br.com.zennenorAcesso
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class ListaPorStatusRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Name="ListaPorStatus", Namespace="http://www.exames-portal.example/", Order=0)]
		public ListaPorStatusRequestBody Body;
		
		public ListaPorStatusRequest()
		{
		}
		
		public ListaPorStatusRequest(ListaPorStatusRequestBody Body)
		{
			this.Body = Body;
		}
	}
}
