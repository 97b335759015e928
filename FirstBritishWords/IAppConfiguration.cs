/*
 * Contract that supplies store links, the store name and the word list, optionally the default
 * set.
 */
using System.Collections.Generic;

namespace FirstBritishWords
{
    public interface IAppConfiguration
    {
        string GetThisStoreLink();
        Dictionary<string, string> GetAdStoreLinks();
        string GetStoreName();

        IEnumerable<Word> GetWords(bool defaultWords = true);
    }
}
