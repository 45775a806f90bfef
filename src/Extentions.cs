/*
 * Adds string counting helpers and a check on whether a file can be opened for writing.
 */
using System;
using System.IO;

namespace melvinix
{
    public static class Extentions
    {

        public static int WordCount(this String str)
        {
            // "Hi. How are you?" gives Hi, How, are, you: 4.
            return str.Split(new char[] { ' ', '.', '?' },
                             StringSplitOptions.RemoveEmptyEntries).Length;
        }


        public static int TotalCharWithoutSpace(this String str)
        {
            int i = 0;
            // Only spaces are left out, so "a b" gives 2 and tabs still count.
            foreach (var c in str.Split(' '))
            {
                i += c.Length;
            }

            return i;
        }

        public static bool IsLocked(this FileInfo f)
        {
            try
            {
                // Any exception counts as locked, including a missing permission.
                System.IO.File.OpenWrite(f.FullName).Close();

                return false;

            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
