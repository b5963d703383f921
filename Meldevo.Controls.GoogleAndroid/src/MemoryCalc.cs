/*
 * CacheSize is one eighth of the Java runtime's maximum heap in bytes. For example, a 64 MiB
 * maximum gives 8 MiB.
 */
using Java.Lang;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class MemoryCalc
    {
        public static int CacheSize
        {
            get
            {
                int maxMemory = (int)Runtime.GetRuntime().MaxMemory();
                return maxMemory / 8;
            }
        }
    }
}
