/*
 * Supplies pizza steps for the fixed order in CrustFoodRecipe.MakeFood. Each override prints one
 * line in place of the throwing base step.
 */
using System;

namespace DesignPatterns
{
    public class PizzaRecipe : CrustFoodRecipe
    {
        protected override void PrepareCrust()
        {
            Console.WriteLine("Knead dough.");
        }

        protected override void AddIngredients()
        {
            Console.WriteLine("Add pizza toppings.");
        }

        protected override void Bake()
        {
            Console.WriteLine("Bake for 15 minutes.");
        }

        protected override void CutSlices()
        {
            Console.WriteLine("Cut into eight slices.");
        }
    }
}
