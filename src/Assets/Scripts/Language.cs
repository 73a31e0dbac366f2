// The languages the game's texts are written in: one language file each, in Resources/Languages.
public enum Language
{
    English,
    Spanish,
    Italian
}
