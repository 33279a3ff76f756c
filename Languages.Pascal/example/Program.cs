/*
 * Registers the Pascal language twice in the shared registry, then prints the list, the instance's
 * place and whether both calls returned one object.
 */
using System;
using Languages.Facade;
using Languages.Pascal;

namespace LanguagesPascalExample
{
  /// <summary>Registers the Pascal language twice and prints the registry's list.</summary>
  class Program
  {
    static void Main()
    {
      var first = PascalLanguageRegistration.RegisterPascalLanguage();
      // This call finds the instance the first call left at index 0, so it returns that object and
      // adds nothing.
      var second = PascalLanguageRegistration.RegisterPascalLanguage();
      var languages = LanguageProvider.Instance.Languages;
      Console.WriteLine($"Languages: {languages.Count}");
      for (int index = 0; index < languages.Count; ++index)
        Console.WriteLine($"  {index}: {languages[index].GetType().Name}");
      Console.WriteLine($"Pascal language at place {languages.IndexOf(first)}");
      Console.WriteLine($"Same instance from both calls: {ReferenceEquals(first, second)}");
    }
  }
}
