/*
 * Scores every die showing one value by multiplying the number of matches by a per-die score.
 */
using System.Linq;

namespace DesignPatterns.RulesEngine
{
    public class SingleDieRule : IRule
    {
        private readonly int _dieValue;
        private readonly int _score;

        public SingleDieRule(int dieValue, int score)
        {
            _dieValue = dieValue;
            _score = score;
        }

        public ScoreResult Eval(int[] dice)
        {
            var scoreResult = new ScoreResult
            {
                DiceUsed = (from d in dice
                            where d == _dieValue
                            select d).ToArray()
            };

            // With dieValue 1 and score 100, the roll 1,1,4,5,6,2 gives two dice used and 200.
            // With no matches the result still names this rule, with score zero.
            scoreResult.Score = scoreResult.DiceUsed.Count() * _score;
            scoreResult.RuleUsed = this;

            return scoreResult;
        }
    }
}
