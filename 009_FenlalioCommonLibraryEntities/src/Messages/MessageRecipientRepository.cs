/*
 * Concrete MessageRecipient repository. Procedure names, persistence and selects all come from
 * MessageRecipientRepositoryGenerated, and the constructor only passes the database name on.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    public class MessageRecipientRepository : MessageRecipientRepositoryGenerated
    {


        public MessageRecipientRepository( string databaseName ) : base(databaseName)
        {

        }

    }
}
