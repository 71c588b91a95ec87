// Stand-in for the program's encoded string table, which is kept hidden (see DESIGN.md).
// It decodes nothing: every id gives the text "hidden:" followed by the id.
internal static class StringLookup
{
    public static string jf(int id)
    {
        return "hidden:" + id;
    }

    public static string Decode(int id)
    {
        return StringLookup.jf(id);
    }
}
