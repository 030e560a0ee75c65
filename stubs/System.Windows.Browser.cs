// Stand-in for Silverlight's bridge to the browser page (System.Windows.Browser). There is no
// browser here: the script the page would evaluate is written to standard error.
using System;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            return null;
        }
    }
}
