/*
 * Loads an XACT audio project from the settings: the global settings file, each wave and sound
 * bank pair, and the named categories. It then hands out Music objects, each built from a cue and
 * the category that has the same name as the cue's bank. ScreenManager builds one in its
 * constructor and calls Update every frame.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework.Audio;

namespace MuScreenManager
{
    public class Audio
    {
        private AudioEngine engine;
        private Dictionary<string, SoundBank> soundBanks = new Dictionary<string, SoundBank>();
        private Dictionary<string, AudioCategory> categories = new Dictionary<string, AudioCategory>();

        public Audio(AudioSettings settings)
        {
            engine = new AudioEngine(Path.Combine(settings.path, settings.name + ".xgs"));
            foreach (KeyValuePair<string, string> bank in settings.banks)
            {
                // The engine keeps the wave bank; sound banks find it there by name.
                new WaveBank(engine, Path.Combine(settings.path, bank.Value + ".xwb"));
                // The sound bank is keyed by its own name, which is the bank argument that
                // GetMusic later takes.
                soundBanks[bank.Key] = new SoundBank(engine, Path.Combine(settings.path, bank.Key + ".xsb"));
            }
            foreach (string category in settings.categories)
                categories[category] = engine.GetCategory(category);
        }

        internal void Update()
        {
            // ScreenManager calls this every frame, before the top screen updates.
            engine.Update();
        }

        // The music is in the category named like its sound bank.
        public Music GetMusic(string bank, string cue)
        {
            // An unknown bank or category name throws KeyNotFoundException from the dictionary
            // indexer.
            return new Music(soundBanks[bank].GetCue(cue), categories[bank]);
        }
    }
}
