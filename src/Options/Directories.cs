/*
 * Static folder paths filled in at startup by FormSplash, each ending in a directory separator.
 */
namespace Dorlenia.Options
{
    internal class Directories
    {
        public static string account;
        public static string contact;
        public static string current;
        public static string deleted;
        public static string download;
        public static string finished;
        public static string queue;
    }
}
