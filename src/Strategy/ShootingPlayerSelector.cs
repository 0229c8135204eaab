/*
 * Strategy that ignores the players it is given and only prints that the top-scoring player was
 * chosen.
 */
using System;
using System.Collections.Generic;

namespace DesignPatterns.Strategy
{
    public class ShootingPlayerSelector : IPlayerSelector
    {
        public void GetBestPlayer(IEnumerable<string> players)
        {
            Console.WriteLine("Selected top scoring player");
        }
    }
}
