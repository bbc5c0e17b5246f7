/*
 * Wraps a cue from Audio.GetMusic together with its category. Pausing and resuming act on the
 * whole category, while a fresh start goes to the cue.
 */
using Microsoft.Xna.Framework.Audio;

namespace MuScreenManager
{
    public class Music
    {
        private Cue cue;
        private AudioCategory category;

        public bool IsPlaying
        {
            get { return cue.IsPlaying; }
        }

        public bool IsPaused
        {
            get { return cue.IsPaused; }
        }

        public Music(Cue cue, AudioCategory category)
        {
            this.cue = cue;
            this.category = category;
        }

        // Resumes the music when paused; otherwise starts the cue, anew once it has ended.
        public void Play()
        {
            if (cue.IsPaused)
                category.Resume();
            else
                cue.Play();
        }

        public void Pause()
        {
            // Pauses every sound in the category, not only this cue.
            category.Pause();
        }
    }
}
