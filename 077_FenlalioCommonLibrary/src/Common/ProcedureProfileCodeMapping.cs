/*
 * Translates procedure profile codes between a long form, a "CCE-NN-" prefix followed by a
 * descriptive suffix, and a short export form "CCE-NN", and builds label sentence keys from them.
 * GetCodeForAppExportByPpcCode shortens a code by matching prefixes, and
 * GetPpcCodeByCodeForAppExport expands a short code by exact match.
 * GetPpcLabelSentenceCodeByCodeForAppExport feeds that expansion into the label key builder. In
 * both directions an unrecognised code is returned unchanged. The acuerdo marco short code
 * "CCE-99" is produced only by a caller flag, and no long form maps to it.
 */
using System;

namespace Fenlalio.CommonLibrary.Common
{
    public class ProcedureProfileCodeMapping
    {
        /// <summary>
        /// Short export code returned whenever the caller passes selAcuerdoMarco;
        /// IsSeleccionAbreviadaAcuerdoMarco compares against this same value.
        /// </summary>
        public static String SeleccionAbreviadaAcuerdoMarco_Code = "CCE-99";
        /// <summary>
        /// Display text paired with the code above; no method in this class reads it.
        /// </summary>
        public static String SeleccionAbreviadaAcuerdoMarco_DefaultText = "Seléccion abreviada - acuerdo marco";

        /// <summary>
        /// The flag takes priority over the input, so any code with selAcuerdoMarco true yields
        /// "CCE-99". Otherwise the first matching prefix is cut to its short form, e.g.
        /// "CCE-06-Seleccion_Abreviada_Menor_Cuantia" gives "CCE-06". Each prefix includes its
        /// trailing hyphen, so an already short "CCE-06" matches nothing and is returned as is. A
        /// null code with the flag false throws from StartsWith.
        /// </summary>
        public static String GetCodeForAppExportByPpcCode(String code, bool selAcuerdoMarco = false)
        {
            // Pass-through default, kept when the flag is off and no prefix matches.
            String returnCode = code;
            if (selAcuerdoMarco)
            {
                returnCode = SeleccionAbreviadaAcuerdoMarco_Code;
            }
            else if (code.StartsWith("CCE-00-"))
            {
                returnCode = "CCE-00";
            }
            else if (code.StartsWith("CCE-01-"))
            {
                returnCode = "CCE-01";
            }
            else if (code.StartsWith("CCE-02-"))
            {
                returnCode = "CCE-02";
            }
            else if (code.StartsWith("CCE-03-"))
            {
                returnCode = "CCE-03";
            }
            else if (code.StartsWith("CCE-04-"))
            {
                returnCode = "CCE-04";
            }
            else if (code.StartsWith("CCE-05-"))
            {
                returnCode = "CCE-05";
            }
            else if (code.StartsWith("CCE-06-"))
            {
                returnCode = "CCE-06";
            }
            else if (code.StartsWith("CCE-07-"))
            {
                returnCode = "CCE-07";
            }
            else if (code.StartsWith("CCE-08-"))
            {
                returnCode = "CCE-08";
            }
            else if (code.StartsWith("CCE-09-"))
            {
                returnCode = "CCE-09";
            }
            else if (code.StartsWith("CCE-10-"))
            {
                returnCode = "CCE-10";
            }
            else if (code.StartsWith("CCE-11-"))
            {
                returnCode = "CCE-11";
            }
            else if (code.StartsWith("CCE-13-"))
            {
                returnCode = "CCE-13";
            }
            else if (code.StartsWith("CCE-14-"))
            {
                returnCode = "CCE-14";
            }
            else if (code.StartsWith("CCE-15-"))
            {
                returnCode = "CCE-15";
            }
            else if (code.StartsWith("CCE-16-"))
            {
                returnCode = "CCE-16";
            }
            else if (code.StartsWith("CCE-17-"))
            {
                returnCode = "CCE-17";
            }
            return returnCode;
        }

        /// <summary>
        /// Exact, case-sensitive lookup from short code to long code, e.g. "CCE-02" gives
        /// "CCE-02-Licitacion_Publica". Any other value, including "CCE-99" and null, is returned
        /// unchanged.
        /// </summary>
        public static String GetPpcCodeByCodeForAppExport(String code)
        {
            String returnCode = code;

            if (code == "CCE-00")
            {
                returnCode = "CCE-00-EncomendaDirecta";
            }
            else if (code == "CCE-01")
            {
                returnCode = "CCE-01-Estudio_Mercado";
            }
            else if (code == "CCE-02")
            {
                returnCode = "CCE-02-Licitacion_Publica";
            }
            else if (code == "CCE-03")
            {
                returnCode = "CCE-03-Concurso_Meritos_Con_Lista_Corta";
            }
            else if (code == "CCE-04")
            {
                returnCode = "CCE-04-Concurso_Meritos_Sin_Lista_Corta";
            }
            else if (code == "CCE-05")
            {
                returnCode = "CCE-05-Contratacion_Directa";
            }
            else if (code == "CCE-06")
            {
                returnCode = "CCE-06-Seleccion_Abreviada_Menor_Cuantia";
            }
            else if (code == "CCE-07")
            {
                returnCode = "CCE-07-Seleccion_Abreviada_Subasta";
            }
            else if (code == "CCE-08")
            {
                returnCode = "CCE-08-Enajenacion_Bienes_Subasta";
            }
            else if (code == "CCE-09")
            {
                returnCode = "CCE-09-Enajenacion_Bienes_Sobre_Cerrado";
            }
            else if (code == "CCE-10")
            {
                returnCode = "CCE-10-Minima_Cuantia";
            }
            else if (code == "CCE-11")
            {
                returnCode = "CCE-11-Procedimiento_Publicidad";
            }
            else if (code == "CCE-13")
            {
                returnCode = "CCE-13-Annual_Purchasing_Plan";
            }
            else if (code == "CCE-14")
            {
                returnCode = "CCE-14-EAuctionProcedure";
            }
            else if (code == "CCE-15")
            {
                returnCode = "CCE-15-Procedimiento_Publicidad_with_ProposalsPhase";
            }
            else if (code == "CCE-16")
            {
                returnCode = "CCE-16-Servicios_profesionales_gestion";
            }
            else if (code == "CCE-17")
            {
                returnCode = "CCE-17-Licitacion_Publica_Obra_Publica";
            }

            return returnCode;
        }

        /// <summary>
        /// Wraps the code into a sentence key without checking it, e.g. "CCE-02-Licitacion_Publica"
        /// becomes "ProcedureProfile_CCE-02-Licitacion_Publica_Label". A null code concatenates as
        /// empty, giving "ProcedureProfile__Label".
        /// </summary>
        public static String GetPpcLabelSentenceCodeByPpcCode(String code)
        {
            String returnCode = "ProcedureProfile_" + code + "_Label";

            return returnCode;
        }

        public static String GetPpcLabelSentenceCodeByCodeForAppExport(String code)
        {
            // Expands first, so a known short code yields a key built on the long form: "CCE-02"
            // gives "ProcedureProfile_CCE-02-Licitacion_Publica_Label". An unmapped code such as
            // "CCE-99" gives "ProcedureProfile_CCE-99_Label".
            String returnCode = GetPpcLabelSentenceCodeByPpcCode(GetPpcCodeByCodeForAppExport(code));

            return returnCode;
        }

        /// <summary>
        /// Exact match against the short export code, so a long-form code never matches.
        /// </summary>
        public static bool IsSeleccionAbreviadaAcuerdoMarco(String code)
        {
            return code == SeleccionAbreviadaAcuerdoMarco_Code;
        }
    }
}
