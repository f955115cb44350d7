// Stand-in for the program's hidden strings. It decodes nothing: every id resolves to a
// placeholder made of the id's decimal digits, so control texts, file names and values read
// through it show those placeholders.
using System.Globalization;

namespace NativeMemory
{
    public static class MemoryPatcher
    {
        public static string ResolveResourceString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
