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
public class MessageQuestionDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
    /// This type has the same members and required flags as the create contract. Keep the two
    /// aligned if a field changes, because a question read through one contract is often sent back
    /// through another. MessageQuestionsId is nullable and optional, so a question may arrive
    /// without the owning-collection key.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// MessageQuestionDataContract Extension data
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        // The serializer reads this when writing, so unknown members round-trip.
        get { return this._extensionDataField; }
        // The serializer fills this on read. It stays null when the incoming data has no unknown
        // members.
        set { this._extensionDataField = value; }
    }
}
}
