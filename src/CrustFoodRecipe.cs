/*
 * Defines a four-step food-making sequence. MakeFood fixes the order of the steps, and subclasses
 * supply each step.
 */
using System;

namespace DesignPatterns
{
    public class CrustFoodRecipe
    {
        /// <summary>
        /// Runs crust, ingredients, bake and cut in that order. A step a subclass does not override
        /// throws NotImplementedException and stops the later steps.
        /// </summary>
        public void MakeFood()
        {
            PrepareCrust();
            AddIngredients();
            Bake();
            CutSlices();
        }

        /// <summary>
        /// The base steps throw instead of doing nothing, so MakeFood finishes only when a subclass
        /// overrides all four.
        /// </summary>
        protected virtual void PrepareCrust()
        {
            throw new NotImplementedException();
        }

        protected virtual void AddIngredients()
        {
            throw new NotImplementedException();
        }

        protected virtual void Bake()
        {
            throw new NotImplementedException();
        }

        protected virtual void CutSlices()
        {
            throw new NotImplementedException();
        }
    }
}
