namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Values are fixed explicitly, so members can be reordered without changing stored codes.
    /// </summary>
    public enum IdErrorEnum
    {
        /// <summary>
        /// Zero means success, which is also the default of an unset field.
        /// </summary>
        ERROR0 = 0, // no error
        ERROR1 = 1, // wrong access code
        ERROR2 = 2, // invalid file
        ERROR3 = 3, //invalid file type
        ERROR4 = 4, // invalid footer
        ERROR5 = 5, // invalid total files
        ERROR6 = 6, // invalid starting date
        ERROR7 = 7, // invalid ending date
        ERROR8 = 8, // sum of files doesn’t match pattern
        ERROR9 = 9, // message type not supported
        ERROR10 = 10, // other than 00.400.100 message box
        ERROR11 = 11, // files not found in file
        ERROR12 = 12, // invalid ID for file (meta-data)
        ERROR13 = 13, // incorrect format for provided file
        ERROR14 = 14, // invalid number of files for file (meta-data)
        ERROR15 = 15, // invalid format
        ERROR16 = 16, // invalid contract for file (meta-data)
        ERROR17 = 17, // invalid procedure reference for file (meta-data)
        ERROR18 = 18, // invalid PVP for file (meta-data)
        ERROR19 = 19, // PVP already in use for file (meta-data)
        ERROR20 = 20, // Access Password mismatch
        /// <summary>
        /// Named codes continue the numeric sequence after ERROR20.
        /// </summary>
        GenericError = 21,
        TemplateMismatch = 22,
        FileEmpty = 23,
        InvalidCountryCode = 24,
        MaxSizeExceeded = 25,
        ApplicationProfileDoesNotExist = 26
    }
}
