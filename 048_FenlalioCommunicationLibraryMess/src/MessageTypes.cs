namespace Fenlalio.Communication.Library.MessageConsumerAgent
{
    /// <summary>
    /// The notice types the request notification consumer agent handles: the value of the
    /// recipient's MessageType field, which is also the root element name of the notice XML.
    /// </summary>
    public static class MessageTypes
    {
        public const string InvitationNotice = "InvitationNotice";
        public const string InterestNotice = "InterestNotice";
        public const string NewRequestInSameProcedure = "NewRequestInSameProcedure";
        public const string NegotiationNotice = "NegotiationNotice";
    }
}
