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
        [GeneratedRegex(@"\d")]
        public static partial Regex Digit { get; }

        /// <summary>
        /// NonDigit
        /// </summary>
        /// <remarks>
        /// Matches a single non-digit (\D).
        /// </remarks>
        [GeneratedRegex(@"\D")]
        public static partial Regex NonDigit { get; }

        /// <summary>
        /// NonDigitWithDot
        /// </summary>
        /// <remarks>
        /// Matches a non-digit and a dot.
        /// </remarks>
        [GeneratedRegex(@"[\D.]")]
        public static partial Regex NonDigitWithDot { get; }

        /// <summary>
        /// Digits
        /// </summary>
        /// <remarks>
        /// Matches multiple digits.
        /// </remarks>
        [GeneratedRegex(@"\d+")]
        public static partial Regex Digits { get; }

        /// <summary>
        /// NonDigits
        /// </summary>
        /// <remarks>
        /// Matches multiple non-digits (\D+).
        /// </remarks>
        [GeneratedRegex(@"\D+")]
        public static partial Regex NonDigits { get; }

        /// <summary>
        /// OnlyDigits
        /// </summary>
        /// <remarks>
        /// Matches strings with only digits.
        /// </remarks>
        [GeneratedRegex(@"^\d+$")]
        public static partial Regex OnlyDigits { get; }

        /// <summary>
        /// StartsWithDigit
        /// </summary>
        /// <remarks>
        /// Matches strings that start with a digit.
        /// </remarks>
        [GeneratedRegex(@"^\d")]
        public static partial Regex StartsWithDigit { get; }

        /// <summary>
        /// StartsWithLetter
        /// </summary>
        /// <remarks>
        /// Matches strings that start with a letter.
        /// </remarks>
        [GeneratedRegex(@"^[A-Z]", RegexOptions.IgnoreCase)]
        public static partial Regex StartsWithLetter { get; }

        /// <summary>
        /// StartsWithTwoLetters
        /// </summary>
        /// <remarks>
        /// Matches strings that start with two letters.
        /// </remarks>
        [GeneratedRegex(@"^[A-Z]{2}", RegexOptions.IgnoreCase)]
        public static partial Regex StartsWithTwoLetters { get; }

        /// <summary>
        /// Letter
        /// </summary>
        /// <remarks>
        /// Matches a letter, either lower- or uppercase.
        /// </remarks>
        [GeneratedRegex(@"[A-Z]", RegexOptions.IgnoreCase)]
        public static partial Regex Letter { get; }

        /// <summary>
        /// Alphanumeric
        /// </summary>
        /// <remarks>
        /// Matches a letter or a digit.
        /// </remarks>
        [GeneratedRegex(@"[0-9A-Z]", RegexOptions.IgnoreCase)]
        public static partial Regex Alphanumeric { get; }

        /// <summary>
        /// NonAlphanumeric
        /// </summary>
        /// <remarks>
        /// Matches any character except a letter or a digit.
        /// </remarks>
        [GeneratedRegex(@"[^0-9A-Z]", RegexOptions.IgnoreCase)]
        public static partial Regex NonAlphanumeric { get; }

        /// <summary>
        /// Alphanumerics
        /// </summary>
        /// <remarks>
        /// Matches multiple letters or digits.
        /// </remarks>
        [GeneratedRegex(@"[0-9A-Z]+", RegexOptions.IgnoreCase)]
        public static partial Regex Alphanumerics { get; }

        /// <summary>
        /// NonAlphanumerics
        /// </summary>
        /// <remarks>
        /// Matches multiple characters except letters or digits.
        /// </remarks>
        [GeneratedRegex(@"[^0-9A-Z]+", RegexOptions.IgnoreCase)]
        public static partial Regex NonAlphanumerics { get; }

        /// <summary>
        /// Whitespaces
        /// </summary>
        /// <remarks>
        /// Matches multiple whitespaces.
        /// </remarks>
        [GeneratedRegex(@"\s+")]
        public static partial Regex Whitespaces { get; }

        /// <summary>
        /// NonWhitespaces
        /// </summary>
        /// <remarks>
        /// Matches multiple non-whitespaces.
        /// </remarks>
        [GeneratedRegex(@"\S+")]
        public static partial Regex NonWhitespaces { get; }

        /// <summary>
        /// KsefNumber
        /// </summary>
        /// <remarks>
        /// Matches KSeF number.
        /// </remarks>
        [GeneratedRegex(@"\d{10}(?:-IZ\d{6}|-\d{8})-[A-Za-z0-9]{12}-[A-Za-z0-9]{2}")]
        public static partial Regex KsefNumber { get; }

    }

    #endregion
}
