using System.Runtime.Serialization;
using System;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [DataContract(Namespace="http://contracts.example/commonlibrary/Common")]
    [Serializable]
    public class HorizontalTimelineItemCUDListDataContract : CUDListDataContract<HorizontalTimelineItemCreateDataContract, HorizontalTimelineItemUpdateDataContract>
    {
    //<protected membervariables> !!! DO NOT EDIT OR REMOVE THIS COMMENT !!!
    //</protected membervariables> !!! DO NOT EDIT OR REMOVE THIS COMMENT !!!

    //<constructor> !!! DO NOT EDIT OR REMOVE THIS COMMENT !!!
    //<constructor DataContractHead> !!! DO NOT EDIT OR REMOVE THIS COMMENT !!!
    //</constructor DataContractHead> !!! DO NOT EDIT OR REMOVE THIS COMMENT !!!
    //<constructor customCode>


        public HorizontalTimelineItemCUDListDataContract()
        {
            //<constructor  customCode>


            //</constructor  customCode>
            //<default generated code>


            //</default generated code>
        }

    //</constructor> !!! DO NOT EDIT OR REMOVE THIS COMMENT !!!

    }
}
