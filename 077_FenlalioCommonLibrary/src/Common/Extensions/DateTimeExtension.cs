/*
 * Formats a DateTime for a fixed set of format strings by building the text by hand, and passes
 * every other format to DateTime.ToString. Each hand-built case writes day, month and year without
 * leading zeros. It always writes the time as 24-hour HH:mm, whatever hour or AM/PM pattern the
 * format string names. The picker variant handles one more such format itself and sends the rest
 * through the general method.
 */
using System;

namespace Fenlalio.CommonLibrary.Common.Extensions
{
    public static class DateTimeExtension
    {
        public static string ToStringExtended(this DateTime instance, string format)
        {
            // Cases match only on exact, case-sensitive string equality; e.g. "M/d/yyyy h:mm tt"
            // with month 3, day 5 at 14:07 gives "3/5/", then the year, then " 14:07".
            switch (format)
            {
                case "dd/MM/yyyy HH:mm":
                    return $"{instance.Day}/{instance.Month}/{instance.Year} {instance:HH:mm}";
                case "M/d/yyyy h:mm tt":
                    return $"{instance.Month}/{instance.Day}/{instance.Year} {instance:HH:mm}";
                case "M-d-yyyy h:mm tt":
                    return $"{instance.Month}-{instance.Day}-{instance.Year} {instance:HH:mm}";
                case "d/M/yyyy h:mm tt":
                    return $"{instance.Day}/{instance.Month}/{instance.Year} {instance:HH:mm}";
                case "d.M.yyyy H:mm":
                    return $"{instance.Day}.{instance.Month}.{instance.Year} {instance:HH:mm}";
                case "d.M.yyyy. H:mm":
                    return $"{instance.Day}.{instance.Month}.{instance.Year} {instance:HH:mm}";
                case "d.M.yyyy '?.' HH:mm '?.'":
                    return $"{instance.Day}.{instance.Month}.{instance.Year} {instance:HH:mm}";
                case "d. M. yyyy H.mm 'goz.'":
                    return $"{instance.Day}. {instance.Month}. {instance.Year} {instance:HH:mm}";
                case "d. M. yyyy H.mm 'hodz.'":
                    return $"{instance.Day}. {instance.Month}. {instance.Year} {instance:HH:mm}";
                case "yyyy/M/d hh:mm tt":
                    return $"{instance.Year}/{instance.Month}/{instance.Day} {instance:HH:mm}";
                default:
                    // Any format not listed above is handed to DateTime.ToString, which formats
                    // with the current culture.
                    return instance.ToString(format);
            }
        }

        public static string ToStringExtendedPicker(this DateTime instance, string format)
        {
            switch (format)
            {
                case "dd/MM/yyyy hh:mm tt":
                    return $"{instance.Day}/{instance.Month}/{instance.Year} {instance:HH:mm}";
                default:
                    // Formats other than the one above go through ToStringExtended, so its
                    // hand-built cases and its fallback still apply.
                    return instance.ToStringExtended(format);
            }
        }
    }
}
