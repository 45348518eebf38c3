/*
 * Shared field checks for the form and calculator validators. The Check methods append a formatted
 * message to the caller's list; empty input is left to CheckRequired, so optional fields stay
 * silent. The CanParse methods only answer whether values convert.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRILEVO.Business.Validators
{
    public static class InputRules
    {
        /// <summary>
        /// Uses the current culture's number format; with no arguments All returns true, so an
        /// empty call counts as parseable.
        /// </summary>
        public static bool CanParse(params string[] values)
        {
            double number;
            return values.All(x => double.TryParse(x, out number));
        }

        public static bool CanParseWhole(params string[] values)
        {
            int number;
            return values.All(x => int.TryParse(x, out number));
        }

        public static void CheckRequired(List<string> errors, string value, string caption)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                errors.Add(string.Format("{0} is required.", caption));
            }
        }

        /// <summary>
        /// Empty input passes; only text that is present and fails to parse, such as "12a", adds a
        /// message.
        /// </summary>
        public static void CheckNumber(List<string> errors, string value, string caption)
        {
            if (!string.IsNullOrEmpty(value) && !CanParse(value))
            {
                errors.Add(string.Format("{0} must be a number.", caption));
            }
        }

        /// <summary>
        /// "0" adds "… must be greater than zero.", "abc" gets only the not-a-number message, and
        /// empty input adds nothing.
        /// </summary>
        public static void CheckPositive(List<string> errors, string value, string caption, bool wholeNumber = false)
        {
            if (IsFilledInNumber(errors, value, caption, wholeNumber) && double.Parse(value) <= 0)
            {
                errors.Add(string.Format("{0} must be greater than zero.", caption));
            }
        }

        public static void CheckNotNegative(List<string> errors, string value, string caption, bool wholeNumber = false)
        {
            if (IsFilledInNumber(errors, value, caption, wholeNumber) && double.Parse(value) < 0)
            {
                errors.Add(string.Format("{0} cannot be negative.", caption));
            }
        }

        /// <summary>
        /// Gate for the range checks: returns true only for present, parseable text, so the later
        /// double.Parse cannot fail, and it adds at most one message. With wholeNumber,
        /// int.TryParse rejects "12.5" and out-of-range text like "3000000000".
        /// </summary>
        private static bool IsFilledInNumber(List<string> errors, string value, string caption, bool wholeNumber)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            if (wholeNumber ? CanParseWhole(value) : CanParse(value))
            {
                return true;
            }
            errors.Add(string.Format(wholeNumber ? "{0} must be a whole number." : "{0} must be a number.", caption));
            return false;
        }
    }
}
