/*
 * Has the same record fields as the FenlalioLostSession create and read contracts, with matching
 * required flags. It adds a required int VersionNumber, which only this one of the three carries.
 * The properties are plain field accessors with no validation. ExtensionData keeps unrecognised
 * incoming elements so they can be serialized again.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{ 
	/// <summary>
	/// Data Contract FenlalioLostSessionUpdateDataContractGenerated;
	/// Base Type : Fenlalio.CommonLibrary.SOA.EntityDataContract;
	/// Derived Concrete Class Name : FenlalioLostSessionUpdateDataContract;
	/// Extension Location : Services\Contracts; 
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.contracts.example/commonlibrary/Logging")]
 	public class FenlalioLostSessionUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
#region Private

		private string _responsibleUserName		;
		private string _companyCode		;
		private string _clientApplicationName		;
		private string _detailedFailureReason		;
		private DateTime _clientApplicationDateTime		;
		private string _sessionID		;
		private string _remoteHostAddress		;
		private string _uRL		;
		private string _userAgent		;
		private string _urlReferrer		;
		private long _id		;
		private int _versionNumber		;
		/// <summary>
		/// NonSerialized excludes this field from [Serializable] runtime serialization, so
		/// ExtensionData returns as null after that kind of round trip.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
#region Public

		/// <summary>
		/// Alphabetical member order applies here too. It places VersionNumber after UserAgent and
		/// Id before RemoteHostAddress, whatever the declaration order.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public string ResponsibleUserName		
		{
			get{  return _responsibleUserName; }
			set{ _responsibleUserName= value ; }
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public string CompanyCode		
		{
			get{  return _companyCode; }
			set{ _companyCode= value ; }
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public string ClientApplicationName		
		{
			get{  return _clientApplicationName; }
			set{ _clientApplicationName= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public string DetailedFailureReason		
		{
			get{  return _detailedFailureReason; }
			set{ _detailedFailureReason= value ; }
		}
		
		/// <summary>
		/// Required only means the element must be present on read. A ClientApplicationDateTime
		/// that was never assigned is still written, as DateTime.MinValue.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public DateTime ClientApplicationDateTime		
		{
			get{  return _clientApplicationDateTime; }
			set{ _clientApplicationDateTime= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public string SessionID		
		{
			get{  return _sessionID; }
			set{ _sessionID= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public string RemoteHostAddress		
		{
			get{  return _remoteHostAddress; }
			set{ _remoteHostAddress= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public string URL		
		{
			get{  return _uRL; }
			set{ _uRL= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public string UserAgent		
		{
			get{  return _userAgent; }
			set{ _userAgent= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public string UrlReferrer		
		{
			get{  return _urlReferrer; }
			set{ _urlReferrer= value ; }
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public long Id		
		{
			get{  return _id; }
			set{ _id= value ; }
		}
		
		/// <summary>
		/// VersionNumber is required on read, but as an int it is 0 when never assigned, and 0 is
		/// then written like any other value. The class does no comparison with any stored version
		/// itself.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public int VersionNumber		
		{
			get{  return _versionNumber; }
			set{ _versionNumber= value ; }
		}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
