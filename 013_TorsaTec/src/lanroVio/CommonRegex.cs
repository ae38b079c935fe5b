using System.Text.RegularExpressions;

namespace lanroVio
{
    #region CommonRegex

    /// <summary>
    /// Prekompilowane Regular Expressions służące jako zwięzły zestaw od popularnych przypadków.
    /// </summary>
    public static partial class CommonRegex
    {
        /// <summary>
        /// Digit
        /// </summary>
        /// <remarks>
        /// Matches a single digit (\d).
        /// </remarks>
        public static Regex Digit { get; } = new(@"\d");

        /// <summary>
        /// NonDigit
        /// </summary>
        /// <remarks>
        /// Matches a single non-digit (\D).
        /// </remarks>
        public static Regex NonDigit { get; } = new(@"\D");

        /// <summary>
        /// NonDigitWithDot
        /// </summary>
        /// <remarks>
        /// Matches a non-digit and a dot.
        /// </remarks>
        public static Regex NonDigitWithDot { get; } = new(@"[\D.]");

        /// <summary>
        /// Digits
        /// </summary>
        /// <remarks>
        /// Matches multiple digits.
        /// </remarks>
        public static Regex Digits { get; } = new(@"\d+");

        /// <summary>
        /// NonDigits
        /// </summary>
        /// <remarks>
        /// Matches multiple non-digits (\D+).
        /// </remarks>
        public static Regex NonDigits { get; } = new(@"\D+");

        /// <summary>
        /// OnlyDigits
        /// </summary>
        /// <remarks>
        /// Matches strings with only digits.
        /// </remarks>
        public static Regex OnlyDigits { get; } = new(@"^\d+$");

        /// <summary>
        /// StartsWithDigit
        /// </summary>
        /// <remarks>
        /// Matches strings that start with a digit.
        /// </remarks>
        public static Regex StartsWithDigit { get; } = new(@"^\d");

        /// <summary>
        /// StartsWithLetter
        /// </summary>
        /// <remarks>
        /// Matches strings that start with a letter.
        /// </remarks>
        public static Regex StartsWithLetter { get; } = new(@"^[A-Z]", RegexOptions.IgnoreCase);

        /// <summary>
        /// StartsWithTwoLetters
        /// </summary>
        /// <remarks>
        /// Matches strings that start with two letters.
        /// </remarks>
        public static Regex StartsWithTwoLetters { get; } = new(@"^[A-Z]{2}", RegexOptions.IgnoreCase);

        /// <summary>
        /// Letter
        /// </summary>
        /// <remarks>
        /// Matches a letter, either lower- or uppercase.
        /// </remarks>
        public static Regex Letter { get; } = new(@"[A-Z]", RegexOptions.IgnoreCase);

        /// <summary>
        /// Alphanumeric
        /// </summary>
        /// <remarks>
        /// Matches a letter or a digit.
        /// </remarks>
        public static Regex Alphanumeric { get; } = new(@"[0-9A-Z]", RegexOptions.IgnoreCase);

        /// <summary>
        /// NonAlphanumeric
        /// </summary>
        /// <remarks>
        /// Matches any character except a letter or a digit.
        /// </remarks>
        public static Regex NonAlphanumeric { get; } = new(@"[^0-9A-Z]", RegexOptions.IgnoreCase);

        /// <summary>
        /// Alphanumerics
        /// </summary>
        /// <remarks>
        /// Matches multiple letters or digits.
        /// </remarks>
        public static Regex Alphanumerics { get; } = new(@"[0-9A-Z]+", RegexOptions.IgnoreCase);

        /// <summary>
        /// NonAlphanumerics
        /// </summary>
        /// <remarks>
        /// Matches multiple characters except letters or digits.
        /// </remarks>
        public static Regex NonAlphanumerics { get; } = new(@"[^0-9A-Z]+", RegexOptions.IgnoreCase);

        /// <summary>
        /// Whitespaces
        /// </summary>
        /// <remarks>
        /// Matches multiple whitespaces.
        /// </remarks>
        public static Regex Whitespaces { get; } = new(@"\s+");

        /// <summary>
        /// NonWhitespaces
        /// </summary>
        /// <remarks>
        /// Matches multiple non-whitespaces.
        /// </remarks>
        public static Regex NonWhitespaces { get; } = new(@"\S+");

        /// <summary>
        /// KsefNumber
        /// </summary>
        /// <remarks>
        /// Matches KSeF number.
        /// </remarks>
        public static Regex KsefNumber { get; } = new(@"\d{10}(?:-IZ\d{6}|-\d{8})-[A-Za-z0-9]{12}-[A-Za-z0-9]{2}");

    }

    #endregion
}
