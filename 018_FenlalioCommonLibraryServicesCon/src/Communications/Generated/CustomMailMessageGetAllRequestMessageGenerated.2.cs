using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Message Parameter for a service method. It is used to define the incoming service method message parameter structure.
	/// </summary>
	[MessageContract]
	public abstract partial class CustomMailMessageGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
	{
		#region Required Methods
		/// <summary>
		/// Empty constructor class. Needed for WCF support since it implements IExtensibleObject{{0}} and this constructor is used internally by WCF framework.
		/// </summary>
		protected CustomMailMessageGetAllRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Class constructor used forcing the managed caller info to be added.
		/// </summary>
		/// <param name="reqCaller">Request caller that made the call to the function associated with this method message</param>
		public CustomMailMessageGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)
		{
		}

		/// <summary>
		/// Class constructor used forcing the managed caller info to be added, allowing a ReturnedInfo message to be used.
		/// Used usefull when there is a need to propagate backwards information (like deeplink ids).
		/// </summary>
		/// <param name="reqInfo">The RequestMessageInfo containing information related with the caller and the ReturnedInfo message</param>
		public CustomMailMessageGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
		{
		}
		#endregion
	}
}
