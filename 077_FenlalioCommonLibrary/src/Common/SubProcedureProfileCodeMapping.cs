/*
 * Converts sub-procedure profile codes to two-digit export codes and back using exact,
 * case-sensitive matching in both directions. There are four pairs: "SABP" to "01", "EBII" to
 * "02", "RE" to "03" and "BMOM" to "04". Any other value passes through unchanged, so "05" comes
 * back as "05" from either method.
 */
using System;

namespace Fenlalio.CommonLibrary.Common
{
    public class SubProcedureProfileCodeMapping
    {

        public static String GetCodeForAppExportBySubPpcCode(String code)
        {
            // Unmapped codes, null included, are returned as given.
            String returnCode = code;

            if (code == "SABP")
            {
                returnCode = "01";
            }
            else if (code == "EBII")
            {
                returnCode = "02";
            }
            else if (code == "RE")
            {
                returnCode = "03";
            }
            else if (code == "BMOM")
            {
                returnCode = "04";
            }

            return returnCode;
        }

        public static String GetSubPpcCodeByCodeForAppExport(String code)
        {
            // Unmapped codes, null included, are returned as given.
            String returnCode = code;

            if (code == "01")
            {
                returnCode = "SABP";
            }
            else if (code == "02")
            {
                returnCode = "EBII";
            }
            else if (code == "03")
            {
                returnCode = "RE";
            }
            else if (code == "04")
            {
                returnCode = "BMOM";
            }

            return returnCode;
        }
    }
}
