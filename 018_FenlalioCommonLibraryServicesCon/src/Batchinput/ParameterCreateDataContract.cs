namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{    
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
	
	 
    /// <summary>
    /// DataContract class for ParameterCreateDataContract
    /// </summary>
    [System.Serializable()]
    [DataContractAttribute(Name="ParameterCreate",Namespace="http://www.contracts.example/commonlibrary/Batchinput")]
    public class ParameterCreateDataContract: ParameterCreateDataContractGenerated
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ParameterCreateDataContract()
        {
           
        }
        #endregion
    }
}
