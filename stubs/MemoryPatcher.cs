// Stand-in for the string protector's runtime, which is not part of this source.
// It decodes nothing and holds no strings: it never reads the id and hands back the name of the
// calling member, so each setting is kept under its own property name.
using System.Runtime.CompilerServices;

namespace Localization
{
    public static class MemoryPatcher
    {
        public static string DecryptString(int id, [CallerMemberName] string name = null)
        {
            return name;
        }
    }
}
