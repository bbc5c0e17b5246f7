/*
 * Collects what the Audio constructor reads: the folder, the project name, the sound-to-wave bank
 * pairs and the category names, all filled before the ScreenManager is built.
 */
using System.Collections.Generic;

namespace MuScreenManager
{
    public class AudioSettings
    {
        internal string path;
        internal string name;
        // Sound bank name to wave bank name.
        internal Dictionary<string, string> banks = new Dictionary<string, string>();
        internal List<string> categories = new List<string>();

        public AudioSettings(string path, string name)
        {
            this.path = path;
            this.name = name;
        }

        public void AddBank(string waveBank, string soundBank)
        {
            // Keyed by sound bank, so adding the same sound bank again replaces its wave bank; the
            // wave bank comes first in the arguments.
            banks[soundBank] = waveBank;
        }

        public void AddCategory(string name)
        {
            categories.Add(name);
        }
    }
}
