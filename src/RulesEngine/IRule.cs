/*
 * Contract for one scoring rule checked against an array of die values.
 */
namespace DesignPatterns.RulesEngine
{
    public interface IRule
    {
        ScoreResult Eval(int[] dice);
    }
}
