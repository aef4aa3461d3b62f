// Stand-in for the string and resource protection that an obfuscator built into the program: the program's own
// control names, texts and resource keys are hidden behind these calls. Nothing is decoded here: every hidden
// string is empty and the initializer does nothing.
namespace EncodedStrings
{
    internal static class Reader
    {
        public static string Get(int offset)
        {
            return string.Empty;
        }
    }
}

namespace Protection
{
    internal static class StringTable
    {
        public static string Get(int offset)
        {
            return string.Empty;
        }
    }
}

namespace StringProtection
{
    internal static class StringDecryptor
    {
        public static string Decrypt(int offset)
        {
            return string.Empty;
        }
    }
}

namespace RuntimeProtection
{
    internal static class Initializer
    {
        public static void Initialize()
        {
        }
    }
}
