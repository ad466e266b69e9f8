namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{    
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    /// <summary>
    /// DataContract class for CUD ParameterCUDListDataContract  List
    /// </summary>
    [System.Serializable()]
    [DataContractAttribute(Namespace = "http://www.contracts.example/commonlibrary/Batchinput")]
    public class ParameterCUDListDataContract : CUDListDataContract<ParameterCreateDataContract, ParameterUpdateDataContract>
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ParameterCUDListDataContract() : 
                base()
        {
        }
        #endregion
    }
}
