/*
 * Awards 800 when counting pairs over the values 1 to 6 gives exactly three.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DesignPatterns.RulesEngine
{
    public class ThreePairsRule : IRule
    {
        public ScoreResult Eval(int[] dice)
        {
            int numberOfPairs = 0;
            var diceUsed = new List<int>();
            for (int i = 1; i < 7; i++)
            {
                var setSize = dice.Count(d => d == i);
                // Only values with an even count add dice and pairs, so a count of one or three
                // adds nothing. A count of four adds two pairs, because j equal to 0 and to 2 each
                // count one, so 4,4,4,4,2,2 scores.
                if (setSize % 2 == 0)
                {
                    for (int j = 0; j < setSize; j++)
                    {
                        diceUsed.Add(i);
                        if (j % 2 == 0)
                        {
                            numberOfPairs++;
                        }
                    }
                }
            }

            // The count must be exactly three, so a roll yielding more pairs fails.
            if (numberOfPairs == 3)
            {
                return new ScoreResult(diceUsed.ToArray(), 800, this);
            }

            return new ScoreResult();
        }
    }
}
