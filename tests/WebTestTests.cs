/*
 * Xunit tests that load HTML strings into the stub browser and check what the Google and
 * TelerikGoogleSearch pages find, and what WebTest's two coded steps leave in the search box for
 * each Col1 row. Open builds a new Manager, whose constructor makes it Manager.Current; Navigate,
 * Find and Pages all reach the browser through that static, so each test calls Open first. The
 * step tests also write and delete the iteration file on drive C.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using Xunit;

namespace TestProject6.Tests
{
    // One class, so its tests never run in parallel: they share Manager.Current and the saved file.
    public class WebTestTests
    {
        private static Pages Open(string html)
        {
            new Manager().LaunchNewBrowser();
            Navigate(html);
            return new Pages(Manager.Current);
        }

        private static void Navigate(string html)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, html);
            Manager.Current.ActiveBrowser.NavigateTo(path);
        }

        private static Find Find
        {
            get
            {
                return Manager.Current.ActiveBrowser.Find;
            }
        }

        [Fact]
        public void GoogleFindsTheSearchInput()
        {
            // The div and the first input miss on tag or id, so the test expects the first input
            // with id gbqfq (value v) to win over the later one.
            Pages pages = Open("<div id='gbqfq'></div><input id='x'><input id='gbqfq' value='v'><input id='gbqfq'>");

            Assert.Equal("v", pages.Google.GbqfqText.Text);
            // Finding again with the page's own expression must return the very same parsed
            // element.
            Assert.Same(pages.Google.GbqfqText.Element, Find.ByExpression<HtmlInputText>(pages.Google.Expressions.GbqfqText).Element);
        }

        [Fact]
        public void TelerikGoogleSearchFindsTheBody()
        {
            // Both elements carry id gsr, but the body comes first in document order; HTML tag
            // names are upper case, hence BODY.
            Pages pages = Open("<body id='gsr'><p id='gsr'></p></body>");

            Assert.Equal("BODY", pages.TelerikGoogleSearch.GsrBodyTag.Element.TagName);
            Assert.Same(pages.TelerikGoogleSearch.GsrBodyTag.Element, Find.ByExpression<HtmlControl>(pages.TelerikGoogleSearch.Expressions.GsrBodyTag).Element);
        }

        [Fact]
        public void PagesSearchThePageLoadedNow()
        {
            Pages pages = Open("<p id='gbqfq'></p>");
            // A p with the right id is expected not to match, so the expression must restrict the
            // tag as well.
            Assert.Null(pages.Google.GbqfqText);

            Navigate("<input id='gbqfq' value='second'>");
            // The same Pages object sees the new document, so elements are expected to be looked
            // up on each access.
            Assert.Equal("second", pages.Google.GbqfqText.Text);
        }

        /// <summary>
        /// One host iteration, as RunWebTest does it: set the row, run both steps in order, then
        /// read the box.
        /// </summary>
        private static string Iterate(WebTest test, string col1)
        {
            test.Data = new Dictionary<string, object> { ["Col1"] = col1 };
            test.WebTest_CodedStep();
            test.WebTest_CodedStep1();
            return test.Pages.Google.GbqfqText.Text;
        }

        [Fact]
        public void StepsTypeEachRowAndClearTheBoxOnARepeatedRow()
        {
            Open("<input id='gbqfq'>");
            WebTest test = new WebTest();
            // Starting with no saved file means the first row finds nothing stored from an earlier
            // run.
            File.Delete(@"C:\IterationValue.xml");

            Assert.Equal("a", Iterate(test, "a"));
            Assert.Equal("b", Iterate(test, "b"));
            Assert.Equal("b", test.LoadValue());
            // Repeating the saved row b is expected to leave the box empty instead of typing b
            // again.
            Assert.Equal("", Iterate(test, "b"));
        }

        [Fact]
        public void StepThrowsWithoutASavedIterationElement()
        {
            Open("<input id='gbqfq'>");
            WebTest test = new WebTest { Data = new Dictionary<string, object> { ["Col1"] = "a" } };

            // The root element has no child, and the first step is expected to throw
            // NullReferenceException on it.
            File.WriteAllText(@"C:\IterationValue.xml", "<IterationValue />");
            Assert.Throws<NullReferenceException>(test.WebTest_CodedStep);
        }
    }
}
