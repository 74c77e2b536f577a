using System;
using System.Collections.Generic;
using System.Html;
using System.Runtime.CompilerServices;
using jQueryApi;
using Nsb.Classes;

namespace WPNexusSpiral
{

    public class WPNexusSpiral
    {
        private const string PluginCss = @"
        .nexusspiral {
            position: relative;
            width: 100%;
        }
        .nxsspiralimg {
            width: 100%;
        }
        ";
        /// <summary>
        /// Keeps the style from being added more than once when Init runs again on the same page.
        /// </summary>
        private static bool _cssAdded;

        #region Points

        private static readonly Dictionary<string, int>[] Points = new[]
                                                              {
                                                                  new Dictionary<string, int>
                                                                      {
                                                                          {"top", 70}, {"left", 80}
                                                                      },
                                                                  new Dictionary<string, int>
                                                                      {
                                                                          {"top", 301}, {"left", 45}
                                                                      }
                                                              };
        #endregion

        [PreserveName, PreserveCase]
        public static void Init(WpOptions opts)
        {
            jQueryObject el = jQuery.Select(".nexusspiral");
            if (el.Length > 0)
            {
                // Each dictionary's "top" and "left" keys are read as the Top and Left of a
                // jQueryPosition, so new points must use exactly those keys.
                jQueryPosition[] points = (jQueryPosition[]) (object) WPNexusSpiral.Points;
                //remove items from spiral
                jQueryObject items = jQuery.Select("li", el);
                items.Hide();
                //add spiral styling
                if (!_cssAdded)
                {
                    _cssAdded = true;
                    Css.AddStyle(PluginCss);
                }
                //wordpress wraps blocks in content with <p> tags, which jQuery will turn into DOMs, this causes relative
                //placement of spiral items to fail.  Proper fix would be in WP to remove <p> tags around spiral, next best 
                //fix is replacing <p> div with our better formed div.
                var newEl = jQuery.FromHtml("<div class='nexusspiral'/>");
                el.ReplaceWith(newEl);
                // Everything after this must target the replacement div, because the original
                // element has been removed from the page.
                el = newEl;
                jQuery.FromHtml("<img/>")
                    .AppendTo(el)                    
                    // use path relative to our site here.
                    .Attribute("src", @"/wp-content/plugins/wordpress-nexusspiral-plugin/Images/Swirl.png")
                    .AddClass("nxsspiralimg");
                var elOffset = el.GetOffset();
                el.Click(e => Inform.Debug("top: {0}; left: {1}", e.PageY - elOffset.Top, e.PageX - elOffset.Left));
                //move items into our new parent div, and apply scaling where needed
                items.Find("img").Each((index, domEl) => jQuery.FromElement(domEl).CSS(new
                                                                  {
                                                                      width = "100%"
                                                                  }));
                items.Each((index, domEl) =>
                                {
                                    jQueryObject element = jQuery.FromElement(domEl);
                                    //The document is loading at this point, but we don't know images in the spiral have been loaded.
                                    //assuming that is the case we might get inaccurate calculations so we wrap them in a DIV
                                    jQueryObject newElement =
                                        jQuery.FromHtml("<div style='position: absolute;border: 1px solid green;'/>")
                                            .Append(element.GetHtml())
                                            .AppendTo(el);
                                    // Measuring is deferred until after the current script run so
                                    // the copied content has had a chance to lay out.
                                    Window.SetTimeout(() =>
                                        {
                                            newElement.CSS(new
                                                               {
                                                                   position = "absolute",
                                                                   top = points[index % points.Length].Top - newElement.GetOuterHeight()/2,
                                                                   left = points[index % points.Length].Left - newElement.GetOuterWidth()/2
                                                               });
                                            Shrink(newElement);
                                        }, 1);

                                });
            }
        }

        private static void Shrink(jQueryObject el)
        {
            double outerWidth = el.GetOuterWidth();
            double outerHeight = el.GetOuterHeight();
            // Scales each item to 100px wide and keeps its aspect ratio, e.g. 250x150 gives factor
            // 0.4 and a 100x60 box.
            double shrinkFactor = (100/(outerWidth));
            double newOuterWidth = outerWidth*shrinkFactor;
            double newOuterHeight = outerHeight*shrinkFactor;

            // Top and left are pinned to their current values, so the top-left corner stays put
            // and the item is no longer centred on its point.
            jQueryPosition offset = el.Position();
            double curTop = offset.Top;
            double curLeft = offset.Left;
            el.CSS(new
                       {
                           top = curTop,
                           left = curLeft,
                           width = newOuterWidth,
                           height = newOuterHeight
                       });
        }
    }
}
