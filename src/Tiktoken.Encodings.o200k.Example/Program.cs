/*
 * Prints the character index and text of each special-token match found in the command-line
 * arguments joined with spaces.
 */
using System;
using System.Text.RegularExpressions;
using System.Text.RegularExpressions.Generated;

foreach (Match match in SpecialTokenRegex.Instance.Matches(string.Join(" ", args)))
{
    Console.WriteLine($"{match.Index}: {match.Value}");
}
