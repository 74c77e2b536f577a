// Stand-in for Script#'s Web import library (System.Html): declarations only; in the browser these are the DOM's.
namespace System.Html
{
    public class Element
    {
    }

    public static class Window
    {
        public static extern int SetTimeout(Action callback, int milliseconds);
    }
}
