/*
 * Holds one credit queue's name, optional sentence code, state, type, optional unit cost and id as
 * a WCF data contract. Each public property only reads or writes its backing field.
 * DataContractSerializer moves the [DataMember] properties, and keeps any incoming elements it
 * does not recognise in ExtensionData so they are written back out on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
/// Represents the credit queue data
/// </summary>
[DataContract(Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
[System.SerializableAttribute()]
public class CreditQueueDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
{
		private string _name;
		private string _queueSentenceCode;
		private CreditQueueStateDataContract _state;
		private CreditQueueTypeDataContract _type;
		private int? _unitCost;
		private long _id;

		/// <summary>
		/// ExtensionDataObject is not itself serializable, so excluding this field lets the class's
		/// [Serializable] field-based serialization run. A copy made that way drops the retained
		/// unknown elements.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		[DataMember(IsRequired = false)]
		public string QueueSentenceCode
		{
			get { return _queueSentenceCode; }
			set { _queueSentenceCode = value; }
		}
		[DataMember(IsRequired = true)]
		public CreditQueueStateDataContract State
		{
			get { return _state; }
			set { _state = value; }
		}
		[DataMember(IsRequired = true)]
		public CreditQueueTypeDataContract Type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// UnitCost is optional, so when its element is absent the property stays null, whereas a
		/// missing Id element makes deserialization fail.
		/// </summary>
		[DataMember(IsRequired = false)]
		public int? UnitCost
		{
			get { return _unitCost; }
			set { _unitCost = value; }
		}
		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Get or Set the Complex Type Extension Data
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
