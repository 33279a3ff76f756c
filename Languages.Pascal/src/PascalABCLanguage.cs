namespace Languages.Pascal
{
  /// <summary>The Pascal language as the host's language registry holds it.</summary>
  public class PascalABCLanguage : Languages.Facade.ILanguage
  {
  }
}
