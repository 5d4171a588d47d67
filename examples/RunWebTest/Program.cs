// Does the test host's part for WebTest: one iteration per data row, each running both coded steps.
// Usage: RunWebTest PAGE.html COL1 [COL1 ...]
using System;
using System.Collections.Generic;
using ArtOfTest.WebAii.Core;

namespace TestProject6.Examples
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Manager manager = new Manager();
            manager.LaunchNewBrowser();
            manager.ActiveBrowser.NavigateTo(args[0]);
            WebTest test = new WebTest();

            // Index 0 is the page path, so rows start at 1; each further argument is one row of
            // the single column Col1.
            for (int i = 1; i < args.Length; i++)
            {
                // A new dictionary replaces Data before each row's steps run.
                test.Data = new Dictionary<string, object> { ["Col1"] = args[i] };
                Run(test, args[i], "WebTest_CodedStep", test.WebTest_CodedStep);
                Run(test, args[i], "WebTest_CodedStep1", test.WebTest_CodedStep1);
            }
        }

        private static void Run(WebTest test, string row, string step, Action action)
        {
            string outcome = "passed";
            try
            {
                action();
            }
            catch (Exception e)
            {
                // A failing step is caught and reported, so the second step and later rows still
                // run.
                outcome = "failed: " + e.Message;
            }
            // The box text is read after each step, whether it passed or failed.
            Console.WriteLine("{0}\t{1}\t{2}\tbox: '{3}'", row, step, outcome, test.Pages.Google.GbqfqText.Text);
        }
    }
}
