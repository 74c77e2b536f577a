// Stand-in for Script#'s jQuery import library (jQueryApi): declarations only; in the browser these are jQuery's.
using System.Html;

namespace jQueryApi
{
    public delegate void ElementIterationCallback(int index, Element element);

    public delegate void jQueryEventHandler(jQueryEvent e);

    public static class jQuery
    {
        public static extern jQueryObject Select(string selector);
        public static extern jQueryObject Select(string selector, jQueryObject context);
        public static extern jQueryObject FromHtml(string html);
        public static extern jQueryObject FromElement(Element element);
    }

    public sealed class jQueryObject
    {
        public extern int Length { get; }
        public extern jQueryObject Hide();
        public extern jQueryObject ReplaceWith(jQueryObject content);
        public extern jQueryObject AppendTo(jQueryObject target);
        public extern jQueryObject Attribute(string name, string value);
        public extern jQueryObject AddClass(string className);
        public extern jQueryPosition GetOffset();
        public extern jQueryPosition Position();
        public extern jQueryObject Click(jQueryEventHandler handler);
        public extern jQueryObject Find(string selector);
        public extern jQueryObject Each(ElementIterationCallback callback);
        public extern jQueryObject CSS(object nameValueMap);
        public extern jQueryObject Append(string content);
        public extern string GetHtml();
        public extern double GetOuterHeight();
        public extern double GetOuterWidth();
    }

    public sealed class jQueryPosition
    {
        public extern double Top { get; }
        public extern double Left { get; }
    }

    public sealed class jQueryEvent
    {
        public extern double PageX { get; }
        public extern double PageY { get; }
    }
}
