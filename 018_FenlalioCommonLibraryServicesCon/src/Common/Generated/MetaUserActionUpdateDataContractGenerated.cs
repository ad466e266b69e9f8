/*
 * Carries an event value and level, an optional ordering and attribute id, view and action names,
 * a company code, event target, and an assembly location, class and method, plus two 64-bit ids
 * and a version number, as a serializable data contract. Only EventLevel, Id,
 * PlatformResourceMetaActionMetaActionId and VersionNumber are required on the wire. Every other
 * member may be omitted and then reads back as null. Unknown incoming elements are parked in
 * ExtensionData so that re-serializing the object does not lose them.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class MetaUserActionUpdateDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		/// <summary>
		/// Nullable wrappers let an omitted Event, ActionOrder or MetaUserAttributeId come back as
		/// null, which is distinct from any real value such as 0.
		/// </summary>
		private Nullable<EventActionDataContract> _event;
		/// <summary>
		/// Unlike Event, this is not wrapped in Nullable and is marked required, so every message
		/// must carry an EventLevel element.
		/// </summary>
		private EventLevelDataContract _eventLevel;
		private Nullable<ActionOrderDataContract> _actionOrder;
		private Nullable<long> _metaUserAttributeId;
		private string _mVCViewName;
		private string _companyCode;
		private string _mVCViewActionName;
		private string _eventTarget;
		private string _assemblyLocation;
		private string _assemblyClass;
		private string _assemblyMethod;
		private long _id;
		private long _platformResourceMetaActionMetaActionId;
		private int _versionNumber;
		/// <summary>
		/// [NonSerialized] keeps this bag out of field-based serialization, so a copy made that way
		/// loses any unknown elements it held.
		/// </summary>
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion Fields
		/// <summary>
		/// Optional: when the element is missing, the deserializer leaves the field at its default,
		/// which for this Nullable is null.
		/// </summary>
		[DataMember(IsRequired=false)]
        public Nullable<EventActionDataContract> Event
        {
            get
            {
            	return _event;
            } 
            set
            {
                _event = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public EventLevelDataContract EventLevel
        {
            get
            {
            	return _eventLevel;
            } 
            set
            {
                _eventLevel = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public Nullable<ActionOrderDataContract> ActionOrder
        {
            get
            {
            	return _actionOrder;
            } 
            set
            {
                _actionOrder = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public Nullable<long> MetaUserAttributeId
        {
            get
            {
            	return _metaUserAttributeId;
            } 
            set
            {
                _metaUserAttributeId = value;
            } 
        }
		/// <summary>
		/// This and the other string members down to AssemblyMethod are optional; a missing element
		/// leaves the string null, not empty.
		/// </summary>
		[DataMember(IsRequired=false)]
        public string MVCViewName
        {
            get
            {
            	return _mVCViewName;
            } 
            set
            {
                _mVCViewName = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
            	return _companyCode;
            } 
            set
            {
                _companyCode = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public string MVCViewActionName
        {
            get
            {
            	return _mVCViewActionName;
            } 
            set
            {
                _mVCViewActionName = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public string EventTarget
        {
            get
            {
            	return _eventTarget;
            } 
            set
            {
                _eventTarget = value;
            } 
        }
		/// <summary>
		/// AssemblyLocation, AssemblyClass and AssemblyMethod travel as three independent optional
		/// strings; nothing here checks that they are supplied together.
		/// </summary>
		[DataMember(IsRequired=false)]
        public string AssemblyLocation
        {
            get
            {
            	return _assemblyLocation;
            } 
            set
            {
                _assemblyLocation = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public string AssemblyClass
        {
            get
            {
            	return _assemblyClass;
            } 
            set
            {
                _assemblyClass = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public string AssemblyMethod
        {
            get
            {
            	return _assemblyMethod;
            } 
            set
            {
                _assemblyMethod = value;
            } 
        }
		/// <summary>
		/// Id, PlatformResourceMetaActionMetaActionId and VersionNumber are required; a message
		/// missing any of them fails deserialization instead of yielding 0.
		/// </summary>
		[DataMember(IsRequired=true)]
        public long Id
        {
            get
            {
            	return _id;
            } 
            set
            {
                _id = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public long PlatformResourceMetaActionMetaActionId
        {
            get
            {
            	return _platformResourceMetaActionMetaActionId;
            } 
            set
            {
                _platformResourceMetaActionMetaActionId = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
            	return _versionNumber;
            } 
            set
            {
                _versionNumber = value;
            } 
        }

        /// <summary>
        /// This is not a DataMember: the serializer fills it through IExtensibleDataObject with
        /// elements it could not map, and writes them back out on serialization.
        /// </summary>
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
	}
}
