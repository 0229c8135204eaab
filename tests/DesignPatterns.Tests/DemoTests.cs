/*
 * Runs the program's entry point and both demo methods with Console input and output redirected,
 * then checks the printed lines in order. Every test except the last goes through CaptureLines. It
 * swaps in the given reader and a StringWriter, runs the action, puts the original streams back,
 * and returns the captured text as non-empty lines.
 */
using System;
using System.IO;
using Xunit;

// The demos write to the global Console, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DesignPatterns.Tests
{
    /// <summary>
    /// Runs the program and its two demos with the console captured.
    /// </summary>
    public class DemoTests
    {
        /// <summary>
        /// When no input is given, TextReader.Null is used, so any read inside the action gets end
        /// of input instead of waiting on the real console.
        /// </summary>
        private static string[] CaptureLines(Action action, TextReader input = null)
        {
            var originalIn = Console.In;
            var originalOut = Console.Out;
            var output = new StringWriter();
            try
            {
                Console.SetIn(input ?? TextReader.Null);
                Console.SetOut(output);
                action();
            }
            finally
            {
                // Restoring in finally means an action that throws cannot leave the global Console
                // redirected for the next test.
                Console.SetIn(originalIn);
                Console.SetOut(originalOut);
            }
            // RemoveEmptyEntries drops blank lines and the trailing newline, so lines[0] and
            // lines[^1] are the first and last printed text.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void MainRunsBothDemosAndEndsAfterEnter()
        {
            // The entry point is reached through the assembly that holds StrategyPattern. It is
            // invoked with a null target because it is static, and with an empty argument array.
            var entryPoint = typeof(StrategyPattern).Assembly.EntryPoint;
            // A single newline stands in for pressing Enter once.
            var input = new StringReader("\n");

            var lines = CaptureLines(() => entryPoint.Invoke(null, new object[] { new string[0] }), input);

            Assert.Equal("Selecting a player using strategy HeightPlayerSelector", lines[0]);
            // The first line is the strategy demo's opening and the last is the pie's final step,
            // so Main runs the strategy demo before the template-method demo.
            Assert.Equal("Cut into ten slices.", lines[^1]);
            // Peek returning -1 shows the program read the newline.
            Assert.Equal(-1, input.Peek());
        }

        [Fact]
        public void StrategyDemoAnnouncesEachSelectorThenItsChoice()
        {
            var lines = CaptureLines(StrategyPattern.Demo);

            Assert.Equal(new[]
            {
                "Selecting a player using strategy HeightPlayerSelector",
                "Selected tallest player",
                "Selecting a player using strategy SpeedPlayerSelector",
                "Selected fastest player",
                "Selecting a player using strategy ShootingPlayerSelector",
                "Selected top scoring player",
            }, lines);
        }

        [Fact]
        public void TemplateMethodDemoPrintsEachRecipesStepsInOrder()
        {
            var lines = CaptureLines(TemplateMethodPattern.Demo);

            Assert.Equal(new[]
            {
                "Making a Pizza...",
                "Knead dough.",
                "Add pizza toppings.",
                "Bake for 15 minutes.",
                "Cut into eight slices.",
                "Making a Pie...",
                "Prepare pie crust.",
                "Add apple filling.",
                "Bake for 45 minutes.",
                "Cut into ten slices.",
            }, lines);
        }

        [Fact]
        public void BaseRecipeThrowsFromMakeFood()
        {
            // Calling MakeFood on the base recipe type itself is expected to throw
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => new CrustFoodRecipe().MakeFood());
        }
    }
}
