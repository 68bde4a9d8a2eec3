/*
 * Adds RoundIt, a decimal extension that forwards to Math.Round with the given decimal places and
 * midpoint rule.
 */
using System;

namespace EPFManagerLibrary
{
    public static class Extensions
    {
        public static decimal RoundIt(
   this decimal value
 , int decimals
 , MidpointRounding midpointRounding)
        {
            return Math.Round(value, decimals, midpointRounding);
        }

    }
}
