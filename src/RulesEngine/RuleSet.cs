/*
 * Holds the added rules and returns the rule whose evaluation scores highest for a roll.
 */
using System.Collections.Generic;

namespace DesignPatterns.RulesEngine
{
    public class RuleSet
    {
        private List<IRule> _rules = new List<IRule>();

        public IRule BestRule(int[] dice)
        {
            // The search starts from a fresh ScoreResult, so a rule wins only by beating its
            // default score. If no rule beats it, the default RuleUsed is returned.
            var scoreResult = new ScoreResult();

            foreach (var rule in _rules)
            {
                var tempScoreResult = rule.Eval(dice);
                // The comparison is strict, so on a tie the rule added earlier is kept.
                if (tempScoreResult.Score > scoreResult.Score)
                {
                    scoreResult = tempScoreResult;
                }
            }
            return scoreResult.RuleUsed;
        }

        public void Add(IRule rule)
        {
            _rules.Add(rule);
        }
    }
}
