#region Using Directives

using System;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Messages;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    #region Class MessageReader
    /// <summary>
    /// There are no comments for Fenlalio.CommonLibrary.Entities.Messages.MessageReader, Fenlalio.CommonLibrary.Entities.Messages in the schema.
    /// </summary>
    [Serializable]
    public class MessageReader : MessageReaderGenerated
    {
        #region MessageReader

        /// <summary>
        /// Default Constructor for MessageReader.
        /// </summary>
        public MessageReader()
        {
        }

        #endregion MessageReader
    }
    #endregion Class MessageReader
}
