using System;

namespace BELNEZAClass
{
    /// <summary>
    /// Language conversion of captions. No language table ships with the project, so both give
    /// the text back as it is.
    /// </summary>
    public static class DD
    {
        public static String PrgChange_String(String pText)
        {
            return pText;
        }

        public static String SysChange_String(String pText)
        {
            return pText;
        }
    }
}
