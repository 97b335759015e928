/*
 * Supplies this Android Lite build's store link, a one-entry ad link map keyed by display title,
 * and a word list chosen by a flag.
 */
using System.Collections.Generic;
using Resources_Core;
using Resources_Lite;

namespace FirstBritishWords.Lite.Android
{
    public partial class AppConfiguration : Resources_Core.AppConfigurationBase, IAppConfiguration
    {
        public override string GetThisStoreLink()
        {
            return GooglePlayFirstWordsUKLiteLink;
        }

        public override Dictionary<string, string> GetAdStoreLinks()
        {
            var linkReturn = new Dictionary<string, string>();
            // The key is the title shown to users and the value is the store link.
            linkReturn.Add("First Sounds (free)", GooglePlayFirstSoundsFreeLink);
            return linkReturn;
        }

        public IEnumerable<Word> GetWords(bool defaultWords = true)
        {
            // Calling with no argument returns the default words; only an explicit false returns
            // the other set.
            if (!defaultWords)
            {
                return GetOtherWords();
            }

            return GetDefaultWords();
        }
    }
}
