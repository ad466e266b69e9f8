/*
 * Carries the data for creating a horizontal timeline. It holds an optional item list, required
 * start and end dates, four required texts (current, previous and next phase, and a header), and
 * an Id. The properties store whatever they are given, so nothing here checks that EndDate follows
 * StartDate or that the texts are non-empty. HorizontalTimelineCreateDataContract derives from
 * this class, and HorizontalTimelineCUDListDataContract uses that subclass as its first type
 * argument.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class HorizontalTimelineCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Excluded from [Serializable] formatting, so extension data does not travel that way.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.HorizontalTimelineItemCUDListDataContract _horizontalTimelineItemList;
        
        private System.DateTime _startDate;
        
        private System.DateTime _endDate;
        
        private string _currentPhaseText;
        
        private string _previousPhaseText;
        
        private string _nextPhaseText;
        
        private string _headerText;

        private long _id;

        /// <summary>
        /// Keeps unknown elements from a newer sender and writes them back out on reserialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Optional, unlike every other member of this class. When the element is missing, the list
        /// stays null, so readers need a null check before walking the items.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.HorizontalTimelineItemCUDListDataContract HorizontalTimelineItemList
        {
            get
            {
                return this._horizontalTimelineItemList;
            }
            set
            {
                this._horizontalTimelineItemList = value;
            }
        }
        
        /// <summary>
        /// DateTime is a value type, so an object built in code without setting this holds
        /// DateTime.MinValue, and that value is what gets sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                this._startDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }
        
        /// <summary>
        /// Each text member must appear in the message, but an empty or nil string passes, because
        /// IsRequired checks presence, not content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrentPhaseText
        {
            get
            {
                return this._currentPhaseText;
            }
            set
            {
                this._currentPhaseText = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PreviousPhaseText
        {
            get
            {
                return this._previousPhaseText;
            }
            set
            {
                this._previousPhaseText = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NextPhaseText
        {
            get
            {
                return this._nextPhaseText;
            }
            set
            {
                this._nextPhaseText = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HeaderText
        {
            get
            {
                return this._headerText;
            }
            set
            {
                this._headerText = value;
            }
        }
        
        /// <summary>
        /// Required long; a value of 0 is accepted and stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
    }
}
