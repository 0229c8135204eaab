/*
 * Awards 1200 when the roll contains every value from 1 to 6.
 */
using System;
using System.Linq;

namespace DesignPatterns.RulesEngine
{
    public class StraightRule : IRule
    {
        public ScoreResult Eval(int[] dice)
        {
            // Returns a fresh ScoreResult at the first missing value. Only presence is checked, so
            // how many times a value appears does not matter.
            for (int i = 1; i < 7; i++)
            {
                if (!dice.Contains(i))
                {
                    return new ScoreResult();
                }
            }

            int[] diceUsed = { 1, 2, 3, 4, 5, 6 };

            return new ScoreResult(diceUsed, 1200, this);
        }
    }
}
