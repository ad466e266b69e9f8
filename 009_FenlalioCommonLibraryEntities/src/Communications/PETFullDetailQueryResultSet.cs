/*
 * Exposes the generated full-detail fields, adding no members of its own.
 */
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class PETFullDetailQueryResultSet: PETFullDetailQueryResultSetGenerated
    {
    }
}
