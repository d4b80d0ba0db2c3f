/*
 * Rounds damage half away from zero, either as a float or as a label that is one bare number,
 * keeping the rest of the label's text. Values below one in magnitude and non-finite values are
 * returned unchanged.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace WiresDecimalsBegone;

internal static class WholeNumbers
{
    /// <summary>
    /// The whole label must be optional whitespace, one sign, digits with at most one dot or comma
    /// fraction, then whitespace; "12.5 dmg" fails.
    /// </summary>
    private static readonly Regex NumberLabel = new Regex(
        @"^(?<leading>\s*)(?<sign>[+\-]?)(?<value>\d+(?:[\.,]\d+)?)(?<trailing>\s*)$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    internal static float Round(float value)
    {
        if (float.IsNaN(value) || float.IsInfinity(value))
        {
            return value;
        }

        // For example 0.4 stays 0.4 rather than becoming 0, while 2.5 becomes 3 and -2.5 becomes
        // -3.
        if (Math.Abs(value) < 1f)
        {
            return value;
        }

        return (float)Math.Round(value, 0, MidpointRounding.AwayFromZero);
    }

    internal static string RoundLabel(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        Match match = NumberLabel.Match(text);
        if (!match.Success)
        {
            return text;
        }

        string valueText = match.Groups["value"].Value;
        // Labels without a fraction are returned as they are, so whole numbers keep their exact
        // text.
        if (valueText.IndexOf('.') < 0 && valueText.IndexOf(',') < 0)
        {
            return text;
        }

        // The comma becomes a dot so "12,5" parses as 12.5; the sign was captured apart, so the
        // parsed number is never negative.
        if (!double.TryParse(valueText.Replace(',', '.'), NumberStyles.AllowDecimalPoint,
            CultureInfo.InvariantCulture, out double number))
        {
            return text;
        }

        if (double.IsInfinity(number) || double.IsNaN(number))
        {
            return text;
        }

        if (Math.Abs(number) < 1d)
        {
            return text;
        }

        double rounded = Math.Round(number, 0, MidpointRounding.AwayFromZero);
        // Whitespace and sign are put back around the rounded digits: " +12,5 " becomes " +13 ".
        return $"{match.Groups["leading"].Value}{match.Groups["sign"].Value}" +
            $"{rounded.ToString("0", CultureInfo.InvariantCulture)}{match.Groups["trailing"].Value}";
    }
}
