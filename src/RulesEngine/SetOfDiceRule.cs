/*
 * Scores a fixed amount when a roll holds at least setSize dice showing one value.
 */
using System.Collections.Generic;
using System.Linq;

namespace DesignPatterns.RulesEngine
{
    public class SetOfDiceRule : IRule
    {
        private readonly int _setSize;
        private readonly int _dieValue;
        private readonly int _score;

        public SetOfDiceRule(int setSize, int dieValue, int score)
        {
            _setSize = setSize;
            _dieValue = dieValue;
            _score = score;
        }

        public ScoreResult Eval(int[] dice)
        {
            var scoreResult = new ScoreResult();
            // Extra matching dice are ignored. With setSize 3 and dieValue 5, the roll 5,5,5,5,1,2
            // reports three 5s used and the score once. With too few matches, the fresh
            // ScoreResult comes back unchanged.
            if (dice.Count(d => d == _dieValue) >= _setSize)
            {
                var diceUsed = new List<int>();
                // Builds DiceUsed as exactly setSize copies of the die value.
                while (diceUsed.Count < _setSize)
                {
                    diceUsed.Add(_dieValue);
                }
                scoreResult.DiceUsed = diceUsed.ToArray();
                scoreResult.Score = _score;
                scoreResult.RuleUsed = this;
            }

            return scoreResult;
        }
    }
}
