// Stand-in for the program's reader of hidden texts. It decodes nothing: SERT hands back the
// text it is given, so every default read through it is the text the caller passes.

/// <summary>
/// Stand-in for the reader of texts that the program keeps hidden.
/// </summary>
internal static class Module1
{
    /// <summary>
    /// Returns the given text as it is; the key is not used.
    /// </summary>
    /// <param name="text">The hidden text.</param>
    /// <param name="key">The key of the text.</param>
    /// <returns>The text as given.</returns>
    public static string SERT(string text, int key)
    {
        return text;
    }
}
