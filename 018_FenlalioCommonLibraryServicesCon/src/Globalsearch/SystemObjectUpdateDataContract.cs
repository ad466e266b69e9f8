namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;

    /// <summary>
    /// The DataContract created to represent a SystemObjectUpdate
    /// </summary>
    ///<remarks>
    /// This is a partial class that can be changed and should contain any configuration for the <see cref="SystemObjectUpdateDataContractGenerated"/> class
    /// <para>Everything that needs to be added between the runs of the generator in this DataContract should be added here</para>
    ///</remarks>
    [Serializable]
    [DataContract(Name = "SystemObjectUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public partial class SystemObjectUpdateDataContract : SystemObjectUpdateDataContractGenerated
    {
    }
}
