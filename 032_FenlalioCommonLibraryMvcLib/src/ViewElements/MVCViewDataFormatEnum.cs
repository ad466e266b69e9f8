/*
 * Lists the data formats a view field can take: numbers, dates and times, phone numbers and text
 * rules. Members carry explicit values from 0 to 16, so reordering the list never changes the
 * integer stored for a member.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewDataFormatEnum
    {
        SHORT = 0,

        INTEGER = 1,

        LONG = 2,

        FLOAT = 3,

        DOUBLE = 4,

        DECIMAL = 5,

        CURRENCY = 6,

        DATE = 7,

        TIME = 8,

        DATETIME = 9,

        PHONE_NUMBER = 10,

        PCI = 11,

        SGRPCI = 12,

        VALIDXMLTEXT = 13,

        WITHOUTSPECIALCHARS = 14,

        ALPHANUMERIC = 15,

        NUMERIC = 16
    }
}
