/*
 * Keeps this frame's and last frame's keyboard snapshots so screens can catch a key going down
 * once rather than on every frame it is held.
 */
using Microsoft.Xna.Framework.Input;

namespace MuScreenManager
{
    public class Input
    {
        /// <summary>
        /// Starting from the current state means a key already held at creation does not count as a
        /// press on the first update.
        /// </summary>
        private KeyboardState currentKeyboardState = Keyboard.GetState();
        private KeyboardState previousKeyboardState;

        internal void Update()
        {
            previousKeyboardState = currentKeyboardState;
            currentKeyboardState = Keyboard.GetState();
        }

        // True only in the update where the key went down.
        public bool IsKeyPressed(Keys key)
        {
            return currentKeyboardState.IsKeyDown(key) && previousKeyboardState.IsKeyUp(key);
        }
    }
}
