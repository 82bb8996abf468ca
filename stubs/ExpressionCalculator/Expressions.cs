// Stand-in for the ExpressionCalculator library (Expressions.Calculate), outside code that cannot be had here.
// Written for this project: only the member MS01 calls; it hands the arithmetic on to NCalc (package NCalcSync).
using System;

namespace ExpressionCalculator
{
    internal static class Expressions
    {
        /// <summary>The value of an arithmetic expression such as "(12.5-2)*3/4".</summary>
        public static double Calculate(string expression)
        {
            return Convert.ToDouble(new NCalc.Expression(expression).Evaluate());
        }
    }
}
