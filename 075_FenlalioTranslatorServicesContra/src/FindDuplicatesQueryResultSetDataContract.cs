namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Collections;
   using DC = Fenlalio.Translator.Services.Contracts;
   using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// DataContract created for entity FindDuplicatesQueryResultSet.
    /// Contains properties for serialization.
    /// </summary>
    [DataContract(Namespace = "http://www.translation-host.example/translator/Core", Name = "FindDuplicatesQueryResultSet")]
    [Serializable()]
    public class FindDuplicatesQueryResultSetDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.FindDuplicatesQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public FindDuplicatesQueryResultSetDataContract() :
                base()
        {
        }
    }
}
