using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Messages
{
    /// <summary>
    /// A message for the user: its text, or the sentence code and values that translate to it.
    /// </summary>
    public interface IMessage
    {
        String SentenceCode { get; set; }
        List<Object> SentenceValues { get; set; }
        String Text { get; set; }
        MessageType MessageType { get; set; }
        bool ShowAsLink { get; }
    }
}
