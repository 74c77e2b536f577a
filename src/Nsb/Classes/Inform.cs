using System;

namespace Nsb.Classes
{
    public static class Inform
    {
        // Script# turns Debug.WriteLine into a write to the browser's console
        public static void Debug(string format, params object[] args)
        {
            // format is always parsed, so literal braces must be doubled.
            System.Diagnostics.Debug.WriteLine(String.Format(format, args));
        }
    }
}
