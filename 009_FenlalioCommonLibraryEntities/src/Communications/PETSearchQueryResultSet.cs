/*
 * Exposes the generated PET search row fields, adding no members of its own.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class PETSearchQueryResultSet : PETSearchQueryResultSetGenerated
    {

    }
}
