/*
 * Response message contract for a starred-object search. Its body carries the matching rows as a
 * CustomListDataContract of result-set contracts. It declares no constructors, so only the
 * implicit public parameterless one exists.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
	/// A message contract for the StarredObject search query response message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class StarredObjectSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
		#region Private Fields
		
		/// <summary>
		/// This field stays null unless a list is assigned, so readers should not assume an empty
		/// list.
		/// </summary>
		private CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        #endregion
   
        #region Public Properties
        
        /// <summary>
        /// The search query results.
        /// </summary>
		[MessageBodyMember]
        public CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> QueryResult
        {
	        // The getter hands back the stored list reference, so changes made through it affect
	        // this message's result.
	        get { return _queryResult; }
	        set { _queryResult = value; }
        }

		/// <summary>
		/// ExtensionData carries no MessageBodyMember attribute, so it does not appear as a body
		/// part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
