/*
 * Supplies apple-pie steps for the fixed order in CrustFoodRecipe.MakeFood. Each override only
 * prints one line, which replaces the base step that throws.
 */
using System;

namespace DesignPatterns
{
    public class ApplePieRecipe : CrustFoodRecipe
    {
        protected override void PrepareCrust()
        {
            Console.WriteLine("Prepare pie crust.");
        }

        protected override void AddIngredients()
        {
            Console.WriteLine("Add apple filling.");
        }

        protected override void Bake()
        {
            Console.WriteLine("Bake for 45 minutes.");
        }

        protected override void CutSlices()
        {
            Console.WriteLine("Cut into ten slices.");
        }
    }
}
