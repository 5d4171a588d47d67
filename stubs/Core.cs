// Stand-in for the framework's manager, browser and element search, and for its page template.
// The browser is not rebuilt: it loads local HTML pages, which AngleSharp parses.
using System;
using System.IO;
using System.Linq;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.Core
{
    public class Manager
    {
        public Manager()
        {
            Current = this;
        }

        public static Manager Current { get; private set; }

        public Browser ActiveBrowser { get; private set; }

        public void LaunchNewBrowser()
        {
            this.ActiveBrowser = new Browser();
        }
    }

    public class Browser
    {
        public Browser()
        {
            this.Find = new Find(this);
        }

        internal IDocument Document { get; private set; }

        public Find Find { get; }

        /// <summary>
        /// In this stub path is read as a local file and parsed, whereas the framework loads the
        /// address in a real browser.
        /// </summary>
        public void NavigateTo(string path)
        {
            this.Document = new HtmlParser().ParseDocument(File.ReadAllText(path));
        }
    }

    public class Find
    {
        private Browser _browser;

        internal Find(Browser browser)
        {
            this._browser = browser;
        }

        public T ByExpression<T>(HtmlFindExpression expression) where T : HtmlControl, new()
        {
            IElement element = this._browser.Document.All.FirstOrDefault(expression.Matches);
            return element == null ? null : new T { Element = element };
        }
    }

    /// <summary>
    /// "name=value" clauses that must all hold: tagname matches the tag name whatever its case, any
    /// other name the value of that attribute.
    /// </summary>
    public class HtmlFindExpression
    {
        private string[] _clauses;

        public HtmlFindExpression(params string[] clauses)
        {
            this._clauses = clauses;
        }

        /// <summary>
        /// This stub compares each value exactly, unlike the framework, whose find expressions also
        /// accept operators such as a leading ~ for a partial match.
        /// </summary>
        internal bool Matches(IElement element)
        {
            return this._clauses.All(clause =>
            {
                int split = clause.IndexOf('=');
                string name = clause.Substring(0, split);
                string value = clause.Substring(split + 1);
                return name == "tagname"
                    ? string.Equals(element.LocalName, value, StringComparison.OrdinalIgnoreCase)
                    : element.GetAttribute(name) == value;
            });
        }
    }

    public class Actions
    {
        public void SetText(HtmlInputText input, string text)
        {
            input.Text = text;
        }
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    public class HtmlPage
    {
        private Find _find;

        public HtmlPage(string url, Find find)
        {
            this._find = find;
        }

        protected T Get<T>(params string[] clauses) where T : HtmlControl, new()
        {
            return this._find.ByExpression<T>(new HtmlFindExpression(clauses));
        }
    }
}
