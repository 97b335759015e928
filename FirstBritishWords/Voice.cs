/*
 * Describes a voice recording set: where its audio lives (assembly, folder and file extension),
 * its region and a display name. The setters are internal, so code outside the assembly can only
 * read the values the constructor set.
 */
namespace FirstBritishWords
{
    public class Voice
    {
        public string Assembly { get; internal set; }
        public string Folder { get; internal set; }
        public string Extension { get; internal set; }
        public RegionEnum Region { get; internal set; }
        public string FriendlyName { get; internal set; }

        public Voice(string assembly, string folder, string extension, RegionEnum region, string friendlyName)
        {
            Assembly = assembly;
            Folder = folder;
            Extension = extension;
            Region = region;
            FriendlyName = friendlyName;
        }

        
    }
}
