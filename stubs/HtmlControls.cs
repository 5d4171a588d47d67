// Stand-in for the framework's HTML controls: wrappers of the elements that AngleSharp parsed.
using AngleSharp.Dom;
using AngleSharp.Html.Dom;

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlControl
    {
        public IElement Element { get; internal set; }
    }

    public class HtmlInputText : HtmlControl
    {
        public string Text
        {
            get
            {
                return ((IHtmlInputElement)this.Element).Value;
            }
            set
            {
                ((IHtmlInputElement)this.Element).Value = value;
            }
        }
    }
}
