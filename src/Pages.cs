/*
 * Page objects for two Google pages, reached through the Pages properties. Each property call
 * builds a new page object from a fixed URL and the Find of whichever browser the Manager reports
 * as active at that moment. Each page class exposes its element lookups in two forms: an
 * Expressions object holding reusable find expressions, and typed element properties that search
 * the live page.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Win32.Dialogs;

namespace TestProject6
{
    public class Pages
    {
        private Manager _manager;

        #region Constructor
        public Pages(Manager manager)
        {
            this._manager = manager;
        }

        #endregion

        #region Pages

        /// <summary>
        /// Nothing is cached: each get makes a new page object, so a lookup made after the active
        /// browser changes searches the new browser.
        /// </summary>
        public TelerikGoogleSearchPage TelerikGoogleSearch
        {
          get
          {
            return new TelerikGoogleSearchPage("http://www.google.bg/#gs_rn=14&gs_ri=psy-ab&cp=6&gs_id=q&xhr=t&q=Telerik&es_nrs=true&pf=p&safe=strict&output=search&sclient=psy-ab&oq=Teleri&gs_l=&pbx=1&bav=on.2,or.r_qf.&bvm=bv.47008514,d.ZWU&fp=ef8a635f0d746523&biw=1110&bih=765", this._manager.ActiveBrowser.Find);
          }
        }

        public GooglePage Google
        {
          get
          {
            return new GooglePage("http://www.google.bg/", this._manager.ActiveBrowser.Find);
          }
        }

        #endregion

        public class TelerikGoogleSearchPage : HtmlPage
        {
          public TelerikGoogleSearchPage(string url, Find find) : base(url, find)
          {
          }

          #region Expressions

          /// <summary>
          /// Returns a new definitions object on every access; its expression uses the same two
          /// clauses as the GsrBodyTag element property, so both match the same element.
          /// </summary>
          public ExpressionDefinitions Expressions
          {
            get
            {
              return new ExpressionDefinitions();
            }
          }

          public class ExpressionDefinitions
          {
            public HtmlFindExpression GsrBodyTag = new HtmlFindExpression(new string[] { "id=gsr", "tagname=body" });
          }

          #endregion

          #region Elements

          public HtmlControl GsrBodyTag
          {
            get
            {
              // Both clauses must hold, so only a body element whose id is gsr is returned.
              return Get<HtmlControl>("id=gsr", "tagname=body");
            }
          }

          #endregion
        }

        public class GooglePage : HtmlPage
        {
          public GooglePage(string url, Find find) : base(url, find)
          {
          }

          #region Expressions

          public ExpressionDefinitions Expressions
          {
            get
            {
              return new ExpressionDefinitions();
            }
          }

          public class ExpressionDefinitions
          {
            public HtmlFindExpression GbqfqText = new HtmlFindExpression(new string[] { "id=gbqfq", "tagname=input" });
          }

          #endregion

          #region Elements

          public HtmlInputText GbqfqText
          {
            get
            {
              // Matches only an input element with id gbqfq, typed as a text input so text can be
              // set on it.
              return Get<HtmlInputText>("id=gbqfq", "tagname=input");
            }
          }

          #endregion
        }

    }
}
