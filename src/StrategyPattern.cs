/*
 * Runs one selection call with three interchangeable selectors. Before each delegates, the
 * strategy's class name is printed.
 */
using System;
using System.Collections.Generic;

namespace DesignPatterns
{
    public class StrategyPattern
    {
        /// <summary>
        /// A shared list passed to every strategy. Nothing here adds to it, so it stays empty.
        /// </summary>
        private static List<string> players = new List<string>();

        public static void Demo()
        {
            SelectAPlayer(new Strategy.HeightPlayerSelector());
            SelectAPlayer(new Strategy.SpeedPlayerSelector());
            SelectAPlayer(new Strategy.ShootingPlayerSelector());
        }

        private static void SelectAPlayer(Strategy.IPlayerSelector strategy)
        {
            Console.WriteLine("Selecting a player using strategy " + strategy.GetType().Name);
            strategy.GetBestPlayer(players);
        }
    }
}
