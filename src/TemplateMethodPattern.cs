/*
 * Runs MakeFood on a pizza and an apple pie, so the one step order prints different steps.
 */
using System;

namespace DesignPatterns
{
    public class TemplateMethodPattern
    {
        public static void Demo()
        {
            Console.WriteLine("Making a Pizza...\n");
            new PizzaRecipe().MakeFood();

            Console.WriteLine("Making a Pie...\n");
            new ApplePieRecipe().MakeFood();
        }
    }
}
