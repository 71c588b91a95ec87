// Stand-in for the registration check (it makes and verifies the registration key). It is a
// licence check and stays in force: it makes no key and passes nothing.
internal static class ReservedHolder
{
    internal static class ReservedNested
    {
        public static string Resolve(string code)
        {
            return code;
        }

        public static string Resolve(int count, string code)
        {
            return string.Empty;
        }

        public static bool Resolve(string key, string noteThree, string noteFour, string noteFive, string noteSix, string noteSeven)
        {
            return false;
        }

        public static string Decode(string text)
        {
            return text;
        }
    }
}
