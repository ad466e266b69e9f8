/*
 * Declares the serializable WCF contracts that a service exchanges for publish-list data and
 * receipt searches, all in one XML namespace. Almost every contract comes in two classes: a class
 * in the Generated namespace holds the backing fields and data members, and a thin version 1 class
 * derives from it, adds a constructor and, for data contracts, fixes the wire Name. Publish-list
 * data nests through CUD list contracts, each built over a create type and an update type: a list
 * holds items, and each item holds envelopes and a receipt. A receipt search goes out as a request
 * message that wraps query parameters. The reply is a response message that wraps a list of
 * result-set rows.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {

    /// <summary>
    /// Implements the Generated PublishListData entity data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataUpdateDataContract> {
        
        /// <summary>
        /// Declares no members of its own, so its shape on the wire comes from the generic base.
        /// The two type arguments choose the entry contracts: PublishListDataCreateDataContract for
        /// creates and PublishListDataUpdateDataContract for updates. The update type carries the
        /// required VersionNumber member declared further down. Its DataContract sets no Name, so
        /// its contract name is the class name.
        /// </summary>
        public PublishListDataCUDListDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated PublishListData entity data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// ExtensionData is not a data member, so the DataContractSerializer fills and replays it
        /// only through IExtensibleDataObject and never writes it as a named element. NonSerialized
        /// keeps the field out of serialization that is driven by the [Serializable] attribute,
        /// which works on fields rather than data members.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional on the wire. When an incoming PublishListData has no PublishListDataItems
        /// element, this stays null rather than becoming an empty list, so code that walks the
        /// items must check for null first. The entries are item create and item update contracts,
        /// as fixed by PublishListDataItemCUDListDataContract.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataItemCUDListDataContract _publishListDataItems;
        
        /// <summary>
        /// A fresh instance holds 0. Because the member is required, an incoming message without an
        /// Id element fails deserialization instead of silently leaving 0. Any long value, 0 and
        /// negatives included, is accepted because nothing here checks the range.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Property that implements the PublishListDataItems backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataItemCUDListDataContract PublishListDataItems {
            get {
                return this._publishListDataItems;
            }
            set {
                this._publishListDataItems = value;
            }
        }

        /// <summary>
        /// Property that implements the Id backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Holds elements the receiver does not know, so that a newer contract can pass through
        /// this version unharmed. For example, a sender whose PublishListData has an extra member
        /// Note is read without error, its Note element is kept here, and it is written back out
        /// when this instance is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {

    /// <summary>
    /// Implements the PublishListData entity version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishListData", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.PublishListDataDataContractGenerated {
        
        /// <summary>
        /// Name="PublishListData" gives this type its wire name. Without that Name the contract
        /// would be named PublishListDataDataContract after the class. The base keeps the name
        /// PublishListDataDataContractGenerated because its attribute sets no Name.
        /// </summary>
        public PublishListDataDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated PublishListDataItemCreate entity data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataItemCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Data members are written after any members of the base class, in alphabetical order by
        /// name, not in the order the fields are declared. For this contract that order is
        /// Envelopes, FenlalioReceipts, Id, Position, ReplyUniqueIdentifier. Renaming a property
        /// changes its element name and can move its place in that order, which breaks peers built
        /// on the old shape. Position is a plain int, and nothing here checks its range or that it
        /// is unique.
        /// </summary>
        private int _position;
        
        /// <summary>
        /// Required string. A message that lacks the element fails to deserialize, but a null value
        /// still passes. The member keeps the default EmitDefaultValue of true, so null goes out as
        /// a nil element and is read back as null. No format, length or uniqueness is checked here.
        /// </summary>
        private string _replyUniqueIdentifier;
        
        /// <summary>
        /// Nested CUD list of envelope contracts, optional on the wire, and null when the element
        /// is absent. EnvelopeCUDListDataContract, not this class, decides which create and update
        /// types it carries.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.EnvelopeCUDListDataContract _envelopes;
        
        /// <summary>
        /// Holds a single FenlalioReceiptDataContract, not a list. It is optional, so a message
        /// without the element leaves it null.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract _fenlalioReceipts;
        
        /// <summary>
        /// Required like every Id in this namespace, so even a create entry has to carry an Id
        /// element. The long value itself is not checked, and 0 passes deserialization like any
        /// other number.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Property that implements the Position backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Position {
            get {
                return this._position;
            }
            set {
                this._position = value;
            }
        }

        /// <summary>
        /// Property that implements the ReplyUniqueIdentifier backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyUniqueIdentifier {
            get {
                return this._replyUniqueIdentifier;
            }
            set {
                this._replyUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property that implements the Envelopes backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.EnvelopeCUDListDataContract Envelopes {
            get {
                return this._envelopes;
            }
            set {
                this._envelopes = value;
            }
        }

        /// <summary>
        /// Property that implements the FenlalioReceipts backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract FenlalioReceipts {
            get {
                return this._fenlalioReceipts;
            }
            set {
                this._fenlalioReceipts = value;
            }
        }

        /// <summary>
        /// Property that implements the Id backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {

    /// <summary>
    /// Implements the PublishListDataItemCreate entity version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishListDataItemCreate", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataItemCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.PublishListDataItemCreateDataContractGenerated {
        
        /// <summary>
        /// Name="PublishListDataItemCreate" sets the wire name. This class is the create type
        /// argument of PublishListDataItemCUDListDataContract below, so item create entries in any
        /// PublishListDataItems list are read as this type.
        /// </summary>
        public PublishListDataItemCreateDataContract() {
        }
    }

    /// <summary>
    /// Implements the Generated PublishListDataItem entity data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataItemCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataItemCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataItemUpdateDataContract> {
        
        /// <summary>
        /// Built over PublishListDataItemCreateDataContract and
        /// PublishListDataItemUpdateDataContract. It is the list type of the PublishListDataItems
        /// member on both PublishListDataDataContractGenerated and
        /// PublishListDataUpdateDataContractGenerated. A change to either type argument therefore
        /// changes the item shape of both the list contract and its update. No Name is set, so the
        /// class name is the contract name.
        /// </summary>
        public PublishListDataItemCUDListDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated PublishListDataItem entity data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Declares the same five data members as the item create contract, Position,
        /// ReplyUniqueIdentifier, Envelopes, FenlalioReceipts and Id, with the same IsRequired
        /// flags and the same alphabetical wire order. Changing a member here without changing the
        /// matching member there makes the two shapes differ.
        /// </summary>
        private int _position;
        
        private string _replyUniqueIdentifier;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.EnvelopeCUDListDataContract _envelopes;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract _fenlalioReceipts;
        
        private long _id;

        /// <summary>
        /// Property that implements the Position backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Position {
            get {
                return this._position;
            }
            set {
                this._position = value;
            }
        }
        
        /// <summary>
        /// Required string, with the same rules as on the create contract: a missing element fails,
        /// a null value is written and read as a nil element, and duplicates across items are not
        /// detected here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyUniqueIdentifier {
            get {
                return this._replyUniqueIdentifier;
            }
            set {
                this._replyUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Optional. An item read from a message without envelopes has null here rather than an
        /// empty list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.EnvelopeCUDListDataContract Envelopes {
            get {
                return this._envelopes;
            }
            set {
                this._envelopes = value;
            }
        }
        
        /// <summary>
        /// A single receipt contract, optional, and left null when absent from the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract FenlalioReceipts {
            get {
                return this._fenlalioReceipts;
            }
            set {
                this._fenlalioReceipts = value;
            }
        }

        /// <summary>
        /// Property that implements the Id backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// After deserialization this returns whatever unknown elements were captured. On an
        /// instance built in code it returns null until something is assigned. The setter lets
        /// callers move captured data from one contract instance to another.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {

    /// <summary>
    /// Implements the PublishListDataItem entity version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishListDataItem", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataItemDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.PublishListDataItemDataContractGenerated {
        
        /// <summary>
        /// Name="PublishListDataItem" is the wire name. The base class alone names its contract
        /// after itself, PublishListDataItemDataContractGenerated.
        /// </summary>
        public PublishListDataItemDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated PublishListDataItemUpdate entity data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private int _position;
        
        private string _replyUniqueIdentifier;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.EnvelopeCUDListDataContract _envelopes;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract _fenlalioReceipts;
        
        private long _id;
        
        /// <summary>
        /// VersionNumber is the only member that the item update contract adds to the five it
        /// shares with the item create contract.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Property that implements the Position backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Position {
            get {
                return this._position;
            }
            set {
                this._position = value;
            }
        }
        
        /// <summary>
        /// Required string. A null value is still emitted as a nil element, so the requirement only
        /// checks that the element is present, not that it holds a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyUniqueIdentifier {
            get {
                return this._replyUniqueIdentifier;
            }
            set {
                this._replyUniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.EnvelopeCUDListDataContract Envelopes {
            get {
                return this._envelopes;
            }
            set {
                this._envelopes = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract FenlalioReceipts {
            get {
                return this._fenlalioReceipts;
            }
            set {
                this._fenlalioReceipts = value;
            }
        }

        /// <summary>
        /// Property that implements the Id backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Property that implements the VersionNumber backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            // Required, so an item update entry without a VersionNumber element is rejected during
            // deserialization. Being an int, it accepts any value, 0 and negatives included,
            // because nothing here checks it. On the wire it sorts last: Envelopes,
            // FenlalioReceipts, Id, Position, ReplyUniqueIdentifier, VersionNumber.
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Lets an item update from a peer with a newer contract keep its unknown elements through
        /// a read and a later write by this version.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {

    /// <summary>
    /// Implements the PublishListDataItemUpdate entity version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishListDataItemUpdate", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataItemUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.PublishListDataItemUpdateDataContractGenerated {
        
        /// <summary>
        /// Name="PublishListDataItemUpdate" is the wire name. This class is the update type
        /// argument of PublishListDataItemCUDListDataContract, so item update entries are read as
        /// this type.
        /// </summary>
        public PublishListDataItemUpdateDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated PublishListDataUpdate entity data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Uses the same CUD list type as PublishListData, so the item entries inside a list update
        /// are the same item create and item update contracts as in a list. Optional, and null when
        /// the element is missing.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataItemCUDListDataContract _publishListDataItems;
        
        private long _id;
        
        /// <summary>
        /// Required int, the only member that the list update adds to the members of the list
        /// contract. The wire order here is Id, PublishListDataItems, VersionNumber, after any base
        /// members.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Property that implements the PublishListDataItems backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.PublishListDataItemCUDListDataContract PublishListDataItems {
            get {
                return this._publishListDataItems;
            }
            set {
                this._publishListDataItems = value;
            }
        }

        /// <summary>
        /// Property that implements the Id backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Property that implements the VersionNumber backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {

    /// <summary>
    /// Implements the PublishListDataUpdate entity version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishListDataUpdate", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class PublishListDataUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.PublishListDataUpdateDataContractGenerated {
        
        /// <summary>
        /// Name="PublishListDataUpdate" is the wire name. This class is the update type argument of
        /// PublishListDataCUDListDataContract at the top, so list update entries are read as this
        /// type.
        /// </summary>
        public PublishListDataUpdateDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated ReceiptIndexedSearchQueryParameters parameter query data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class ReceiptIndexedSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Code is the only member of this parameter contract marked required. Every other member
        /// may be missing, which leaves the strings and nullables null. For example, a request that
        /// carries only a Code element deserializes with every other filter null. This class
        /// derives from MVCManSearchQueryParametersDataContractBase, unlike the plain search
        /// parameters, so that base's members, if any, come first on the wire.
        /// </summary>
        private string _code;
        
        /// <summary>
        /// Members are written alphabetically by property name: Code, DateFrom, DateTo,
        /// DocumentDescription, DocumentReference, DocumentType, EndIdx, EventType, OrderParam,
        /// PPI, ProcedureUniqueIdentifier, ReceiptSide, StartIdx, UniqueIdentifier. Adding or
        /// renaming a member can shift that order for peers.
        /// </summary>
        private string _uniqueIdentifier;
        
        /// <summary>
        /// DocumentTypeDataContract is a value type wrapped in Nullable, so null, meaning the
        /// element was absent or nil, stays distinct from every value of the type, its default
        /// included. The result-set row uses the plain non-nullable form.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract> _documentType;
        
        /// <summary>
        /// The element name comes from the property, PPI, not from the field _pPI, because the
        /// DataMember attribute sits on the property.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Takes its type from the Messages contracts namespace rather than from Vortalreceiver. It
        /// is nullable and optional, so it is null when the element is missing.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _receiptSide;
        
        private string _documentReference;
        
        private string _documentDescription;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract> _eventType;
        
        /// <summary>
        /// DateFrom and DateTo are independent. Nothing here checks that DateFrom is not after
        /// DateTo, or that both use the same DateTimeKind. The serializer writes the kind into the
        /// value, for example a trailing Z for UTC, so mixed kinds reach the other side as sent.
        /// </summary>
        private System.Nullable<System.DateTime> _dateFrom;
        
        private System.Nullable<System.DateTime> _dateTo;
        
        /// <summary>
        /// This member exists only on the indexed search parameters. The plain
        /// ReceiptSearchQueryParameters contract has no such element.
        /// </summary>
        private string _procedureUniqueIdentifier;
        
        /// <summary>
        /// StartIdx and EndIdx are separate nullable longs. Either can be set without the other,
        /// and nothing here checks their order or sign. For example, StartIdx 20 with EndIdx 10
        /// deserializes without complaint.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Uses ReceiptIndexedSearchOrderParamDataContract, a different type from the
        /// ReceiptSearchOrderParamDataContract used by the plain search, so an order value from one
        /// search needs conversion before it fits the other.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// Property that implements the Code backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Property that implements the UniqueIdentifier backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentType backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract> DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// Property that implements the PPI backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }
        
        /// <summary>
        /// Property that implements the ReceiptSide backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> ReceiptSide {
            get {
                return this._receiptSide;
            }
            set {
                this._receiptSide = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentReference backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentDescription backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentDescription {
            get {
                return this._documentDescription;
            }
            set {
                this._documentDescription = value;
            }
        }
        
        /// <summary>
        /// Property that implements the EventType backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract> EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DateFrom backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> DateFrom {
            get {
                return this._dateFrom;
            }
            set {
                this._dateFrom = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DateTo backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> DateTo {
            get {
                return this._dateTo;
            }
            set {
                this._dateTo = value;
            }
        }
        
        /// <summary>
        /// Property that implements the ProcedureUniqueIdentifier backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureUniqueIdentifier {
            get {
                return this._procedureUniqueIdentifier;
            }
            set {
                this._procedureUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Property that implements the StartIdx backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// Property that implements the EndIdx backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// Property that implements the OrderParam backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// Keeps unknown elements of a newer parameter contract so that they survive a read and a
        /// later write by this version.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {
    
    /// <summary>
    /// Implements the ReceiptIndexedSearchQueryParameters parameter query version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiptIndexedSearchQueryParameters", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class ReceiptIndexedSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.ReceiptIndexedSearchQueryParametersDataContractGenerated {
        
        /// <summary>
        /// Name="ReceiptIndexedSearchQueryParameters" is the wire name. This is the type carried by
        /// the QueryParameters body member of the indexed search request message.
        /// </summary>
        public ReceiptIndexedSearchQueryParametersDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated ReceiptIndexedSearchQueryResultSet query result set data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class ReceiptIndexedSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Every member of this result row is required, unlike the parameter contract, so a row
        /// from a peer that lacks any one of its seven elements fails deserialization. In
        /// alphabetical wire order they are CreatedDate, DocumentDescription, DocumentReference,
        /// DocumentType, EventType, ReceiptId, UniqueIdentifier.
        /// </summary>
        private string _uniqueIdentifier;
        
        /// <summary>
        /// Non-nullable here, so a row built in code without setting DocumentType is sent with the
        /// type's default value rather than being left out.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract _documentType;
        
        private string _documentDescription;
        
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned, and that value is still written
        /// because the member is required and keeps EmitDefaultValue true.
        /// </summary>
        private System.DateTime _createdDate;
        
        private string _documentReference;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract _eventType;
        
        /// <summary>
        /// A long key per row, set by whoever fills the result. Nothing in the contract checks that
        /// it is unique across the rows of one response.
        /// </summary>
        private long _receiptId;
        
        /// <summary>
        /// Property that implements the UniqueIdentifier backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentType backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentDescription backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentDescription {
            get {
                return this._documentDescription;
            }
            set {
                this._documentDescription = value;
            }
        }
        
        /// <summary>
        /// Property that implements the CreatedDate backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                this._createdDate = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentReference backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }
        
        /// <summary>
        /// Property that implements the EventType backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        /// <summary>
        /// Property that implements the ReceiptId backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ReceiptId {
            get {
                return this._receiptId;
            }
            set {
                this._receiptId = value;
            }
        }
        
        /// <summary>
        /// Keeps unknown row elements sent by a newer peer so that they are written back if the row
        /// is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {
    
    /// <summary>
    /// Implements the ReceiptIndexedSearchQueryResultSet query result set version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiptIndexedSearchQueryResultSet", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class ReceiptIndexedSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.ReceiptIndexedSearchQueryResultSetDataContractGenerated {
        
        /// <summary>
        /// Name="ReceiptIndexedSearchQueryResultSet" is the wire name. This is the element type of
        /// the CustomListDataContract in the indexed search response.
        /// </summary>
        public ReceiptIndexedSearchQueryResultSetDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated ReceiptIndexedSearch request wrapper
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReceiptIndexedSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null on a new instance. The public constructors only pass the caller or the request info
        /// to RequestMessageDataContract, so the sender must assign QueryParameters before sending.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryParametersDataContract _queryParameters;

        /// <summary>
        /// Constructor that creates a skeleton empty private message.
        /// </summary>
        protected ReceiptIndexedSearchRequestMessageGenerated() {
        }

        /// <summary>
        /// Constructor that initializes a private request message with an instance of a <see cref="RequestCaller"/>.
        /// </summary>
        /// <param name="reqCaller">Request caller containing the extra information sent by the caller of the service (for more information about request caller see <see cref="CommonLibrary.Services.Contracts.Authentication.RequestCallerDataContract"/>)</param>
        public ReceiptIndexedSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Constructor that initializes a private request message with an instance of a <see cref="RequestInfo"/>.
        /// </summary>
        /// <param name="reqInfo">Request info containing the doer and extra info (for more information about doer and auth see <see cref="CommonLibrary.Services.Contracts.Authentication.RequestDoerDataContract"/> and <see cref="CommonLibrary.Services.Contracts.Authentication.RequestAuthDataContract"/>)</param>
        public ReceiptIndexedSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Property that implements the _queryParameters wrapped data contract
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryParametersDataContract QueryParameters {
            // MessageBodyMember sets no Name, so the body element is called QueryParameters. It
            // sits inside a wrapper element, which MessageContract names after the message type
            // because no WrapperName is given.
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject on the message type as well, with the same
        /// NonSerialized backing field as the data contracts.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {
    
    /// <summary>
    /// Implements the ReceiptIndexedSearch version 1 request wrapper
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReceiptIndexedSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.ReceiptIndexedSearchRequestMessageGenerated {
        
        /// <summary>
        /// Constructor that creates a skeleton empty private message.
        /// </summary>
        protected ReceiptIndexedSearchRequestMessage() {
        }

        /// <summary>
        /// Constructor that initializes a private request message with an instance of a <see cref="RequestCaller"/>.
        /// </summary>
        /// <param name="reqCaller">Request caller containing the extra information sent by the caller of the service (for more information about request caller see <see cref="CommonLibrary.Services.Contracts.Authentication.RequestCallerDataContract"/>)</param>
        public ReceiptIndexedSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Constructor that initializes a private request message with an instance of a <see cref="RequestInfo"/>.
        /// </summary>
        /// <param name="reqInfo">Request info containing the doer and extra info (for more information about doer and auth see <see cref="CommonLibrary.Services.Contracts.Authentication.RequestDoerDataContract"/> and <see cref="CommonLibrary.Services.Contracts.Authentication.RequestAuthDataContract"/>)</param>
        public ReceiptIndexedSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated ReceiptIndexedSearch response wrapper
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReceiptIndexedSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The only body member declared for the response. It stays null until the service assigns
        /// a list, and rows inside it follow the required-member rules of the result-set contract.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract> _queryResult;
        
        /// <summary>
        /// Property that implements the _queryResult wrapped data contract
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract> QueryResult {
            // The getter returns the same list object that was assigned, so changes made through
            // it reach the response that will be sent.
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Same extension-data pattern as the request message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {
    
    /// <summary>
    /// Implements the ReceiptIndexedSearch version 1 response wrapper
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReceiptIndexedSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.ReceiptIndexedSearchResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Implements the Generated ReceiptSearchQueryParameters parameter query data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class ReceiptSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Code is the only required member of the plain search parameters. All the other members
        /// may be missing and stay null. Unlike the indexed parameters, this class derives directly
        /// from EntityDataContract. The alphabetical wire order is AllWords2Search, Code, DateFrom,
        /// DateTo, DocumentDescription, DocumentReference, DocumentType, EndIdx, EventType,
        /// ExactPhrase2Search, OneOrMoreWords2Search, OrderParam, StartIdx, UniqueIdentifier,
        /// WordsToExclude2Search.
        /// </summary>
        private string _code;
        
        /// <summary>
        /// The four text members AllWords2Search, ExactPhrase2Search, OneOrMoreWords2Search and
        /// WordsToExclude2Search are separate optional strings. Nothing here combines them, splits
        /// them into words or checks that they differ, so how they are matched is decided wherever
        /// the parameters are consumed.
        /// </summary>
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        private string _uniqueIdentifier;
        
        /// <summary>
        /// Nullable, like its indexed counterpart, so a missing element is distinguishable from
        /// every value of DocumentTypeDataContract.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract> _documentType;
        
        private string _documentReference;
        
        private string _documentDescription;
        
        /// <summary>
        /// Optional nullable filter. It uses the same ReceiptEventDataContract type as the indexed
        /// parameters and the result rows.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract> _eventType;
        
        /// <summary>
        /// Neither DateFrom nor DateTo is checked against the other. A range whose DateFrom is
        /// after its DateTo is accepted as sent.
        /// </summary>
        private System.Nullable<System.DateTime> _dateFrom;
        
        private System.Nullable<System.DateTime> _dateTo;
        
        /// <summary>
        /// StartIdx and EndIdx are independent nullable longs, with no check on sign or order, the
        /// same as on the indexed parameters.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Nullable ReceiptSearchOrderParamDataContract. A missing element leaves null, and the
        /// parameters carry no default ordering of their own.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// Property that implements the Code backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Property that implements the AllWords2Search backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AllWords2Search {
            get {
                return this._allWords2Search;
            }
            set {
                this._allWords2Search = value;
            }
        }
        
        /// <summary>
        /// Property that implements the ExactPhrase2Search backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search {
            get {
                return this._exactPhrase2Search;
            }
            set {
                this._exactPhrase2Search = value;
            }
        }
        
        /// <summary>
        /// Property that implements the OneOrMoreWords2Search backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search {
            get {
                return this._oneOrMoreWords2Search;
            }
            set {
                this._oneOrMoreWords2Search = value;
            }
        }
        
        /// <summary>
        /// Property that implements the WordsToExclude2Search backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search {
            get {
                return this._wordsToExclude2Search;
            }
            set {
                this._wordsToExclude2Search = value;
            }
        }
        
        /// <summary>
        /// Property that implements the UniqueIdentifier backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentType backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract> DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentReference backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DocumentDescription backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentDescription {
            get {
                return this._documentDescription;
            }
            set {
                this._documentDescription = value;
            }
        }
        
        /// <summary>
        /// Property that implements the EventType backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract> EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DateFrom backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> DateFrom {
            get {
                return this._dateFrom;
            }
            set {
                this._dateFrom = value;
            }
        }
        
        /// <summary>
        /// Property that implements the DateTo backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> DateTo {
            get {
                return this._dateTo;
            }
            set {
                this._dateTo = value;
            }
        }
        
        /// <summary>
        /// Property that implements the StartIdx backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// Property that implements the EndIdx backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// Property that implements the OrderParam backing field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// Preserves unknown elements of newer search parameters across a read and a later write.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {
    
    /// <summary>
    /// Implements the ReceiptSearchQueryParameters parameter query version 1 data contract
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiptSearchQueryParameters", Namespace="http://www.contracts-ns.example/commonlibrary/Vortalreceiver")]
    public class ReceiptSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.ReceiptSearchQueryParametersDataContractGenerated {
        
        /// <summary>
        /// Name="ReceiptSearchQueryParameters" is the wire name, distinct from the indexed variant,
        /// so the two parameter contracts cannot be exchanged for one another on the wire.
        /// </summary>
        public ReceiptSearchQueryParametersDataContract() {
        }
    }
}
