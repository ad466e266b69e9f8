using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Data contract class for the entity BubbleChart.
    /// </summary>
    /// <remarks>
    /// This class is what we call a 'user' class, or one that you can add code or manually edit.
    /// For the generated class that is guaranteed to be overwritten, see the generated class that
    /// this one inherits from.
    /// </remarks>
    [Serializable]
    [DataContract(Name="BubbleChartUpdate", Namespace="http://www.schemas.example/commonlibrary/Common")]
    public class BubbleChartUpdateDataContract : BubbleChartUpdateDataContractGenerated
    {
    }
}
