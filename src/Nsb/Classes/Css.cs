using jQueryApi;

namespace Nsb.Classes
{
    public static class Css
    {
        // adds the css to the page as a <style> element in the document's head
        public static void AddStyle(string css)
        {
            // Each call appends another style element, so repeated calls duplicate rules.
            jQuery.Select("head").Append("<style type='text/css'>" + css + "</style>");
        }
    }
}
