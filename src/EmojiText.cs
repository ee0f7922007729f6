/// <summary>
/// Holds only the VoidOnHrefClick delegate type, which takes a string and returns nothing.
/// </summary>
public class EmojiText {
    public delegate void VoidOnHrefClick(string hrefName);
}
