/*
 * Returns a new blank 32 by 32 bitmap each time business_user_info is read.
 */
using System.Drawing;

namespace melvinix.Properties
{
    /// <summary>The program's images: blank placeholders.</summary>
    internal static class Resources
    {
        internal static Bitmap business_user_info
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
