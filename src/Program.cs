/*
 * Entry point that runs the strategy demo and then the template-method demo.
 */
using System;

namespace DesignPatterns
{
    class Program
    {
        static void Main(string[] args)
        {
            StrategyPattern.Demo();

            Console.WriteLine("\n");

            TemplateMethodPattern.Demo();

            // Keeps the console open until a line is entered.
            Console.ReadLine();
        }
    }
}
