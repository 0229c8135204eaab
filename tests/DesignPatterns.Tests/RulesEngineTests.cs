/*
 * Checks the score, dice used and rule that each rule's Eval gives for matching and non-matching
 * rolls, then checks which of the added rules RuleSet.BestRule picks. Rolls are plain int arrays
 * and need not be sorted.
 */
using DesignPatterns.RulesEngine;
using Xunit;

namespace DesignPatterns.Tests
{
    /// <summary>
    /// Scores rolls through each rule's Eval and through RuleSet.BestRule.
    /// </summary>
    public class RulesEngineTests
    {
        [Fact]
        public void SingleDieRuleScoresEachMatchingDie()
        {
            var rule = new SingleDieRule(1, 100);

            // Both 1s score 100 each, giving 200. The 5 is left out of DiceUsed.
            var result = rule.Eval(new[] { 1, 1, 5 });
            Assert.Equal(200, result.Score);
            Assert.Equal(new[] { 1, 1 }, result.DiceUsed);

            var none = rule.Eval(new[] { 2, 3, 5 });
            Assert.Equal(0, none.Score);
            // Here a roll with no match still reports this rule in RuleUsed.
            Assert.Same(rule, none.RuleUsed);
        }

        [Fact]
        public void SetOfDiceRuleScoresASetOfSetSizeDice()
        {
            // Going by the assertions, 3 is the set size, 2 the face and 200 the score. Four 2s
            // score one set of three, not more.
            var rule = new SetOfDiceRule(3, 2, 200);

            var result = rule.Eval(new[] { 2, 2, 2, 2, 5, 6 });
            Assert.Equal(200, result.Score);
            Assert.Equal(new[] { 2, 2, 2 }, result.DiceUsed);
            Assert.Same(rule, result.RuleUsed);

            var none = rule.Eval(new[] { 2, 2, 3, 4, 5, 6 });
            Assert.Equal(0, none.Score);
            // With only two 2s, this rule's no-score result has a null RuleUsed.
            Assert.Null(none.RuleUsed);
        }

        [Fact]
        public void StraightRuleNeedsEveryFace()
        {
            var rule = new StraightRule();

            // The roll is given in descending order, yet DiceUsed comes back ascending.
            var result = rule.Eval(new[] { 6, 5, 4, 3, 2, 1 });
            Assert.Equal(1200, result.Score);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, result.DiceUsed);

            // A repeated 5 leaves 6 missing, so there is no straight.
            Assert.Equal(0, rule.Eval(new[] { 1, 2, 3, 4, 5, 5 }).Score);
        }

        [Fact]
        public void ThreePairsRuleCountsPairsOfEvenCountsOnly()
        {
            var rule = new ThreePairsRule();

            var result = rule.Eval(new[] { 3, 1, 3, 6, 1, 6 });
            Assert.Equal(800, result.Score);
            Assert.Equal(new[] { 1, 1, 3, 3, 6, 6 }, result.DiceUsed);

            // Four 4s count as two pairs, plus the pair of 2s, for three pairs.
            Assert.Equal(800, rule.Eval(new[] { 4, 4, 4, 4, 2, 2 }).Score);
            // Three 4s give an odd count, so this roll is expected to score nothing.
            Assert.Equal(0, rule.Eval(new[] { 4, 4, 4, 2, 2 }).Score);
        }

        [Fact]
        public void BestRuleReturnsTheHighestScoringRule()
        {
            var ones = new SingleDieRule(1, 100);
            var fives = new SingleDieRule(5, 50);
            var straight = new StraightRule();
            var ruleSet = new RuleSet();
            ruleSet.Add(ones);
            ruleSet.Add(fives);
            ruleSet.Add(straight);

            Assert.Same(straight, ruleSet.BestRule(new[] { 1, 2, 3, 4, 5, 6 }));
            // Three 5s score 150, beating the ones rule and the straight, which both score 0.
            Assert.Same(fives, ruleSet.BestRule(new[] { 5, 5, 5, 2, 3, 4 }));
        }

        [Fact]
        public void BestRuleKeepsTheFirstOnATieAndIsNullWhenNothingScores()
        {
            var ones = new SingleDieRule(1, 100);
            var twos = new SingleDieRule(2, 100);
            var ruleSet = new RuleSet();
            ruleSet.Add(ones);
            ruleSet.Add(twos);

            // Both rules score 100 here, and the rule added first is returned.
            Assert.Same(ones, ruleSet.BestRule(new[] { 1, 2, 3 }));
            // When no rule scores, BestRule returns null.
            Assert.Null(ruleSet.BestRule(new[] { 3, 4, 6 }));
        }
    }
}
