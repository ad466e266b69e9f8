/*
 * Concrete value node for one "not from message types" result set model. It adds nothing beyond
 * its two constructors, which defer to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeGenerated
    {
        
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the model unchanged down to MVCModelValueNodeBase through the generated
        /// constructor.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
