using System;
using System.Text;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Shared helpers that build random digit strings, letter codes, booleans and formatted
    /// identifiers. Every value comes from the single RandomNumbers instance.
    /// </summary>
    public static class RandomHelper
    {
        #region Variables

        private static int VAT_Number_Length = 9;
        private static string WebAddressDelimiters = " ,;.:'\"ºªç«»<>";
        public static Random RandomNumbers = new Random();

        #endregion

        #region Entities

        /// <summary>
        /// Creates an International Banking Account number
        /// </summary>
        /// <param name="countryCode">2-letter ISO country code</param>
        /// <returns>An IBAN number</returns>
        public static string NewIbanNumber(string countryCode)
        {
            // The check digits are random, so the result only has the shape of an IBAN. Its length
            // is the country code's length plus 32, which is 34 for a 2-letter code.
            string checkDigit = NewNumberCode(2);
            string bankRefAccountNumber = NewNumberCode(30);

            string iban = countryCode + checkDigit + bankRefAccountNumber;

            return iban;
        }

        public static string NewWebAddress(string entityName)
        {
            string companyName = entityName.Trim(WebAddressDelimiters.ToCharArray()).ToLower();
            return string.Format("www.{0}.webaddress.com", companyName);
        }

        #endregion

        public static string NewVATNumber()
        {
            return NewNumberCode(VAT_Number_Length);
        }

        public static string NewZipCode(int codeSize)
        {
            return NewNumberCode(codeSize);
        }

        /// <summary>
        /// The result has the form "NNNN-NNN". Each part starts with a non-zero digit because both
        /// come from NewNumberCode.
        /// </summary>
        public static string NewZipCode(int codeSize, int subsectionSize)
        {
            string generalSection = NewNumberCode(codeSize);
            string subSection = NewNumberCode(subsectionSize);

            string zipCode = string.Format("{0}-{1}", generalSection, subSection);
            return zipCode;
        }

        /// <summary>
        /// Returns exactly size ASCII digits, and the first is never '0'. A size of 0 or less
        /// returns an empty string.
        /// </summary>
        public static string NewNumberCode(int size)
        {
            StringBuilder builder = new StringBuilder(size);

            char digit; //will limit the purchase code to only numeric digits

            //we need to declare explicitly this for the first number because it can't start with 0
            bool firstNumber = true;

            for (int i = 0; i < size; i++)
            {
                if (firstNumber)
                {
                    // Next's upper bound is exclusive, so 49..57 gives '1'..'9'.
                    digit = Convert.ToChar(
                        RandomNumbers.Next(49, 58)); //we don't want the first one to be 0
                    firstNumber = false;
                }
                else
                    digit = Convert.ToChar(RandomNumbers.Next(48, 58)); ;

                builder.Append(digit);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Creates a random code with a list of letters provided
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string NewStringCode(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();

            char ch;

            for (int i = 0; i < size; i++)
            {
                // 26 * NextDouble() lies in [0, 26), so the floor plus 65 gives codes 65..90, the
                // letters 'A'..'Z'.
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * RandomNumbers.NextDouble() + 65)));
                builder.Append(ch);
            }

            if (lowerCase)
                return builder.ToString().ToLower();

            return builder.ToString();
        }

        public static bool NewBoolean()
        {
            // Next() is never negative, so the remainder is 0 or 1, which maps to false or true.
            return Convert.ToBoolean(RandomNumbers.Next() % 2);
        }
    }
}
