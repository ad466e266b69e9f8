namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
	
	
	/// <summary>
	/// Classe que representa a mensagem de pedido de consulta de FenlalioPackage pela identificação única do RIDE
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetFenlalioPackageByRideUniqueIdentifierRequestMessage : GetFenlalioPackageByRideUniqueIdentifierRequestMessageGenerated
	{
		
		/// <summary>
		/// Callers must use a constructor that supplies caller or request info; this one is for
		/// serialization and subclasses.
		/// </summary>
		protected GetFenlalioPackageByRideUniqueIdentifierRequestMessage()
		{
		}
		
		/// <summary>
		/// Hands the caller to the base message.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Hands existing request info to the base message.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
