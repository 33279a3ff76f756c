/*
 * Checks that registering the Pascal language puts it ahead of the other entries in the provider's
 * shared list; after the list is reversed, a second call returns the same instance and moves it
 * back to the front without adding a copy.
 */
using Languages.Facade;
using Languages.Pascal;
using Xunit;

public class LanguagesPascalTests
{
    class OtherLanguage : ILanguage { }

    [Fact]
    public void RegisterInsertsOnceThenMovesThePascalLanguageToTheFront()
    {
        var languages = LanguageProvider.Instance.Languages;
        var other = new OtherLanguage();
        languages.Clear();
        languages.Add(other);

        var pascal = PascalLanguageRegistration.RegisterPascalLanguage();
        Assert.Equal(new ILanguage[] { pascal, other }, languages);

        languages.Reverse();
        Assert.Same(pascal, PascalLanguageRegistration.RegisterPascalLanguage());
        Assert.Equal(new ILanguage[] { pascal, other }, languages);
    }
}
