/*
 * Holds two static string-to-int maps shared across the program; both start null.
 */
using System.Collections.Generic;

internal class CounterStore
{
    #region Fields

    internal static Dictionary<string, int> PrimaryCounts;

    internal static Dictionary<string, int> SecondaryCounts;
    #endregion
}
