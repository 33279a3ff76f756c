namespace Languages.Pascal
{
  public static class PascalLanguageRegistration
  {
    /// <summary>
    /// Returns the first PascalABCLanguage in the provider's list, moved to index 0, or creates one
    /// there if none exists.
    /// </summary>
    public static PascalABCLanguage RegisterPascalLanguage()
    {
      // Locking the list keeps the search and reorder atomic against other code that locks the
      // same list.
      lock (Languages.Facade.LanguageProvider.Instance.Languages)
      {
        for (int index = 0; index < Languages.Facade.LanguageProvider.Instance.Languages.Count; ++index)
        {
          Languages.Pascal.PascalABCLanguage instance = Languages.Facade.LanguageProvider.Instance.Languages[index] as Languages.Pascal.PascalABCLanguage;
          if (instance != null)
          {
            if (index != 0)
            {
              Languages.Facade.LanguageProvider.Instance.Languages.RemoveAt(index);
              Languages.Facade.LanguageProvider.Instance.Languages.Insert(0, instance);
            }
            return instance;
          }
        }
        // Reached only when no entry is a PascalABCLanguage.
        Languages.Pascal.PascalABCLanguage pascalAbcLanguage = new Languages.Pascal.PascalABCLanguage();
        Languages.Facade.LanguageProvider.Instance.Languages.Insert(0, pascalAbcLanguage);
        return pascalAbcLanguage;
      }
    }
  }
}
