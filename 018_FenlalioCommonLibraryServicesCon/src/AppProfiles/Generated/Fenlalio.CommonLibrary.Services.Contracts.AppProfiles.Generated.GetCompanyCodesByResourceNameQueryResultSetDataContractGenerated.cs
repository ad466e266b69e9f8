/*
 * Result row for the company-codes-by-resource-name query. It holds only a required CompanyCode
 * plus extension data. GetCompanyCodesByResourceNameResponseMessageGenerated returns these rows in
 * a CustomListDataContract.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetCompanyCodesByResourceNameQueryResultSetDataContractGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract
    /// </summary>

	[DataContractAttribute(Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[Serializable]
	public partial class GetCompanyCodesByResourceNameQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		#region Fields
	    private string _companyCode; 
	    [NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion		
		
		#region Properties

		/// <summary>
		/// IsRequired = true makes reading a row with no CompanyCode element fail. A null value is
		/// still written as a nil element.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string CompanyCode
		{
		    get{ 
                    return _companyCode;	
		    }
		    set{
                    _companyCode = value;
            }
		}



		/// <summary>
		/// Keeps unrecognised elements for round-tripping through IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get {
			    return _extensionDataField;
			}
			set	{
			    _extensionDataField = value;
			}
		}

		#endregion
    }

}
