/*
 * Decides whether a procedure profile, given in its long "CCE-NN-..." form, may appear in the
 * public area by matching its prefix against a fixed allow list; any code not on the list is
 * refused.
 */
using System;

namespace Fenlalio.CommonLibrary.Common
{
    public class ProcedureProfilesAllowedInPublicArea
    {
        /// <summary>
        /// Allowed prefixes are CCE-01 through CCE-11 and CCE-15 through CCE-17, so "CCE-00-...",
        /// "CCE-13-..." and "CCE-14-..." return false. Each prefix includes its trailing hyphen, so
        /// a short code such as "CCE-02" also returns false. A null code throws from StartsWith.
        /// </summary>
        public static bool CheckIfAllowedByPpcCode(String code)
        {
            // Deny by default; only a matching branch turns this true.
            bool returnStatement = false;

            if (code.StartsWith("CCE-01-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-02-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-03-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-04-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-05-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-06-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-07-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-08-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-09-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-10-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-11-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-15-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-16-"))
            {
                returnStatement = true;
            }
            else if (code.StartsWith("CCE-17-"))
            {
                returnStatement = true;
            }

            return returnStatement;
        }
    }
}
