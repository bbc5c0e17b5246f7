/*
 * Turns mouse polls into per-frame edge flags and a position, held in static fields that any code
 * can read once Update has run.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace TestGame
{
    public abstract class Input
    {
        public static bool LeftMouseButtonPressed;
        public static bool LeftMouseButtonDown;
        public static bool LeftMouseButtonReleased;

        public static Vector2 MousePosition;

        public static void Update()
        {
            _previousMouseState = _currentMouseState;
            _currentMouseState = Mouse.GetState();

            // Example: if the button is held over frames 1 to 3, Pressed is true on frame 1, Down
            // on frames 1 to 3, and Released on frame 4.
            LeftMouseButtonReleased = _previousMouseState.LeftButton == ButtonState.Pressed && _currentMouseState.LeftButton == ButtonState.Released;

            LeftMouseButtonDown = _currentMouseState.LeftButton == ButtonState.Pressed;
            LeftMouseButtonPressed = _previousMouseState.LeftButton == ButtonState.Released && _currentMouseState.LeftButton == ButtonState.Pressed;

            MousePosition = new Vector2(
                _currentMouseState.X,
                _currentMouseState.Y);
        }

        /// <summary>
        /// Both states start from a real poll, so the first Update sees no false edge.
        /// </summary>
        private static MouseState _currentMouseState = Mouse.GetState();
        private static MouseState _previousMouseState = Mouse.GetState();
    }
}
