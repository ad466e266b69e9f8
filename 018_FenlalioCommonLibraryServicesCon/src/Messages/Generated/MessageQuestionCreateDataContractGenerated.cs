using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
    {
/// <summary>
/// MessageQuestion Data Transfer Object
/// </summary>
[Serializable]
[DataContract(Namespace = "http://www.provider.example/commonlibrary/Messages")]
public class MessageQuestionCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
{
    /// <summary>
    /// QuestionTypeUniqueIdentifier
    ///  
    /// </summary>
    private string _questionTypeUniqueIdentifier;
    /// <summary>
    /// QuestionTypeUniqueIdentifier
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string QuestionTypeUniqueIdentifier { get { return this._questionTypeUniqueIdentifier; } set { this._questionTypeUniqueIdentifier = value;} }
    
    /// <summary>
    /// Description
    ///  
    /// </summary>
    private string _description;
    /// <summary>
    /// Description
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Description { get { return this._description; } set { this._description = value;} }
    
    /// <summary>
    /// Reply
    ///  
    /// </summary>
    private string _reply;
    /// <summary>
    /// Reply
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Reply { get { return this._reply; } set { this._reply = value;} }
    
    /// <summary>
    /// AddMoreQuestions
    /// 
    /// Property used by CFW integration to know if there is more questions for the same type
    /// </summary>
    private bool _addMoreQuestions;
    /// <summary>
    /// AddMoreQuestions
    /// 
    /// Property used by CFW integration to know if there is more questions for the same type
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool AddMoreQuestions { get { return this._addMoreQuestions; } set { this._addMoreQuestions = value;} }
    
    /// <summary>
    /// RemoveQuestion
    /// 
    /// Property used by CFW integration to know if a question should be removed
    /// </summary>
    private bool _removeQuestion;
    /// <summary>
    /// RemoveQuestion
    /// 
    /// Property used by CFW integration to know if a question should be removed
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool RemoveQuestion { get { return this._removeQuestion; } set { this._removeQuestion = value;} }
    
    /// <summary>
    /// Id
    /// the MessageQuestion Id
    /// </summary>
    private long _id;
    /// <summary>
    /// Id
    /// the MessageQuestion Id
    /// </summary>
    [DataMember(IsRequired = true)]
    public long Id { get { return this._id; } set { this._id = value;} }
    
    /// <summary>
    /// MessageQuestionsId
    /// MessageQuestion Foreign key MessageQuestions Id 
    /// </summary>
    private Nullable<long> _messageQuestionsId;
    /// <summary>
    /// MessageQuestionsId
    /// MessageQuestion Foreign key MessageQuestions Id 
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<long> MessageQuestionsId { get { return this._messageQuestionsId; } set { this._messageQuestionsId = value;} }
    
    /// <summary>
    /// Only Id and the two flags AddMoreQuestions and RemoveQuestion are required. A create request
    /// that omits them fails to deserialize even though their default values are false and zero.
    /// The text fields are optional and arrive as null when absent. Id is required even on create,
    /// so senders must send a value such as zero. The binary formatter path skips extension data
    /// because of NonSerialized.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// MessageQuestionCreateDataContract Extension data
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        // Returns unknown members captured on read so that they are written back on the next
        // serialization.
        get { return this._extensionDataField; }
        // Assigned by the serializer while reading. Overwriting it drops data from newer senders.
        set { this._extensionDataField = value; }
    }
}
}
