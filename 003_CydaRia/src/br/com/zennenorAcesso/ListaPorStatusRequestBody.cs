namespace CydaRia.br.com.zennenorAcesso
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.exames-portal.example/")]
	public class ListaPorStatusRequestBody
	{
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
		public string status;
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
		public string idProf;
		
		public ListaPorStatusRequestBody()
		{
		}
		
		public ListaPorStatusRequestBody(string status, string idProf)
		{
			this.status = status;
			this.idProf = idProf;
		}
	}
}
