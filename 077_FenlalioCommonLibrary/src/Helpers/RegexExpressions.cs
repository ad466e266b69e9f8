namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Regular expressions that check user input, written so that .NET and JavaScript read them
    /// alike.
    /// </summary>
    public static class RegexExpressions
    {
        /// <summary>
        /// Digits with an optional leading + and spaces, dashes, dots or brackets between them.
        /// </summary>
        public const string PhoneNumber = @"^\+?[0-9][0-9 .\-()]{5,24}$";

        /// <summary>
        /// A local part, an @ and a domain with at least one dot, without spaces.
        /// </summary>
        public const string Email = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";

        /// <summary>
        /// At least 8 characters with a letter and a digit.
        /// </summary>
        public const string Password = @"^(?=.*[A-Za-z])(?=.*[0-9]).{8,}$";
    }
}
