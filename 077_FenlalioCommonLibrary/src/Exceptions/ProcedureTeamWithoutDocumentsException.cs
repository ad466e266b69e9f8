/*
 * Identifies a procedure team with no documents only by the code TEAM_WITHOUT_DOCS. Message is
 * always empty, so callers can tell this case apart only through Code.
 */
namespace Fenlalio.CommonLibrary.Exceptions
{
    public class ProcedureTeamWithoutDocumentsException : FenlalioBaseException
    {
        public const string ERROR_CODE = "TEAM_WITHOUT_DOCS";

        public ProcedureTeamWithoutDocumentsException()
            : base("", ERROR_CODE)
        {
        }

        public override string Message
        {
            get { return ""; }
        }
    }
}
