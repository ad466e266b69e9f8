/*
 * Defines the reply to horizontal-language deactivation as a message contract with no body
 * members. Anything it carries comes from ResponseMessageDataContract or sits in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
   [MessageContract()]
   public class HorizontalLanguageDeactivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      /// <summary>
      /// Holds elements the serializer could not map, so they are written back unchanged.
      /// </summary>
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   

      #region IExtensibleDataObject Members
      public ExtensionDataObject ExtensionData
      {
         get
         {
            return _extensionDataField;
         }
         set
         {
            _extensionDataField = value;
         }
      }
      #endregion
   }
}
