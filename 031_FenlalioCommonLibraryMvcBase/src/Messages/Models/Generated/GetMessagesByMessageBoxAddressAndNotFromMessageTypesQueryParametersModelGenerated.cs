using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MetaModels;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	/// The model GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel groups the following attribute nodes: MessageBoxAddress, MessageTypes, StartIdx, EndIdx, 
	/// NOTE: The class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel).
	/// </summary>
	[Serializable]
	public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelGenerated : MVCModelBase
{
    #region Attributes
    
    private StringValueNode _messageBoxAddress;

    public virtual StringValueNode MessageBoxAddress { get { return _messageBoxAddress; } protected set { _messageBoxAddress = value; } }
    private StringValueNodeCollection _messageTypes;

    public virtual StringValueNodeCollection MessageTypes { get { return _messageTypes; } protected set { _messageTypes = value; } }
    private Int64ValueNode _startIdx;

    public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
    private Int64ValueNode _endIdx;

    public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
    #endregion

    /// <summary>
    /// The GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelGenerated constructor initializes the internal attribute nodes for the GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelGenerated class and initializes the internal validator with the default actions 
    /// NOTE: Avoid adding any changes to this method - modify directy the GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel constructor instead
    /// </summary>
    public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelGenerated()
        :base()
	{
				
		MessageBoxAddress = new StringValueNode();
		this.AddChildNode(MessageBoxAddress);
		
		// MessageTypes is a collection node rather than a single string, so the query can carry
		// any number of message types, including none. It is registered like the scalar nodes so
		// that it takes part in the dirty check below.
		MessageTypes = new StringValueNodeCollection();
		this.AddChildNode(MessageTypes);
		
		// StartIdx and EndIdx are plain Int64 nodes, and nothing shown here checks that StartIdx
		// is not greater than EndIdx.
		StartIdx = new Int64ValueNode();
		this.AddChildNode(StartIdx);
		
		EndIdx = new Int64ValueNode();
		this.AddChildNode(EndIdx);
		

        // Set after all four attribute nodes exist, so a derived constructor runs afterwards and
        // can replace the validator.
        this.Validator = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidator();
	}
	
    /// <summary>
    /// Specifies if the model instance have any attributes that are still in the "dirty" state - see NodeBase.IsDirty property
    /// </summary>
    public override bool IsDirty
    {
        get
        {			
		   // The parameters count as dirty when the base node, the box address, the message type
		   // list, or either paging index is dirty. Every node registered in the constructor has
		   // to appear here, or edits to it will not be seen.
		   return base.IsDirty || _messageBoxAddress.IsDirty || MessageTypes.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty;
	      }
    }	
  }
}
