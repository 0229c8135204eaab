namespace DesignPatterns.RulesEngine
{
    /// <summary>
    /// What a rule's Eval gives for a roll: the dice it used, their score and the rule itself.
    /// The parameterless constructor is the "no score" result, with Score 0 and no RuleUsed.
    /// </summary>
    public class ScoreResult
    {
        public ScoreResult()
        {
        }

        public ScoreResult(int[] diceUsed, int score, IRule ruleUsed)
        {
            DiceUsed = diceUsed;
            Score = score;
            RuleUsed = ruleUsed;
        }

        public int[] DiceUsed { get; set; }

        public int Score { get; set; }

        public IRule RuleUsed { get; set; }
    }
}
