/*
 * Strategy that ignores the players it is given and only prints that the tallest player was
 * chosen.
 */
using System;
using System.Collections.Generic;

namespace DesignPatterns.Strategy
{
    public class HeightPlayerSelector : IPlayerSelector
    {
        public void GetBestPlayer(IEnumerable<string> players)
        {
            Console.WriteLine("Selected tallest player");
        }
    }
}
