using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail.Generated
{
	/// <summary>
	/// Mensagem de pedido INITSIGNATUREDETAILMODEL para o serviço SIGNATUREDETAIL
	/// </summary>
	[MessageContract]
	public partial class InitSignatureDetailModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region " Campos do Objecto "
		
		/// <summary>
		/// This is a message body member with no required flag. An unset DocumentId goes out as the
		/// Int64 default, 0.
		/// </summary>
		private Int64 _documentId;
		/// <summary>
		/// Sent as given. Null is allowed by the contract, and no value is checked here.
		/// </summary>
		private String _controllerInitActionName;
		
		#endregion // Campos do Objecto
		
		#region " Constructores "
		
		
		/// <summary>
		/// Constructor por omissão
		/// </summary>
		protected InitSignatureDetailModelRequestMessageGenerated() : base ()
		{
		}
		
		/// <summary>
		/// Constructor a partir de um pedido de chamada
		/// </summary>
		/// <param name="reqCaller">Obj de pedido de chamada</param>
		public InitSignatureDetailModelRequestMessageGenerated( ReqCaller reqCaller ) : base (reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor a partir de um objecto de informações de chamada
		/// </summary>
		/// <param name="reqInfo">Objecto de informações de chamada</param>
		public InitSignatureDetailModelRequestMessageGenerated( RequestMessageInfo reqInfo ) : base (reqInfo)
		{
		}
		
		#endregion // Constructores
		
		#region " Propriedades "
		
		/// <summary>
		/// Id
		/// </summary>
		[MessageBodyMember]
		public Int64 DocumentId
		{
			get
			{
				return this._documentId;
			}
			set
			{
				this._documentId = value;
			}
		}
		
		/// <summary>
		/// ControllerInitActionName
		/// </summary>
		[MessageBodyMember]
		public String ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		#endregion // Propriedades
		
		#region " Data Members"
		
		/// <summary>
		/// This extension store is ignored by [Serializable] formatters. It only holds data that a
		/// data-contract reader did not recognise.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Dados adicionais trânsitados entre aplicações, nunca em UI
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value ; 
			}
		}
		
		#endregion // Data Members
	} // class InitSignatureDetailModelRequestMessageGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail.Generated
