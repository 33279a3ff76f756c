/*
 * Stand-in for the host program's language registry (outside code): one provider whose list of
 * languages callers lock, index, count, insert into and remove from.
 */
using System.Collections.Generic;

namespace Languages.Facade
{
    public interface ILanguage { }

    public class LanguageProvider
    {
        public static LanguageProvider Instance { get; } = new LanguageProvider();

        public List<ILanguage> Languages { get; } = new List<ILanguage>();
    }
}
