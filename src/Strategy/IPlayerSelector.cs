/*
 * Strategy contract for choosing a best player from a list of names. It returns nothing.
 */
using System.Collections.Generic;

namespace DesignPatterns.Strategy
{
    public interface IPlayerSelector
    {
        void GetBestPlayer(IEnumerable<string> players);
    }
}
