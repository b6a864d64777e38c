/*
 * Holds one process-wide static dictionary of integer counts keyed by string.
 */
using System;
using System.Collections.Generic;
using AccountingWash.Services;


internal class CountIndex
{
    /// <summary>
    /// Starts null, so it must be assigned a dictionary before any lookup.
    /// </summary>
    internal static Dictionary<String, int> Counts;
}
