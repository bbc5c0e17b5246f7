/*
 * A game component that owns a stack of screens along with the shared font, keyboard input and
 * audio. Each frame, Update refreshes input and audio and then updates only the top screen. Draw
 * renders every screen bottom to top in one SpriteBatch pass, so upper screens paint over lower
 * ones. A screen gets this manager and its own ContentManager when added, and has its content
 * unloaded when removed.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace MuScreenManager
{
    public class ScreenManager : DrawableGameComponent
    {
        // Bottom to top; only the last one is updated.
        internal List<Screen> screens = new List<Screen>();
        private SpriteBatch spriteBatch;
        private string contentRoot;

        public SpriteFont Font { get; private set; }
        public Input Input { get; private set; }
        public Audio Audio { get; private set; }

        public Vector2 ScreenDimensions
        {
            get { return new Vector2(GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height); }
        }

        public ScreenManager(Game game, GraphicsDevice graphicsDevice, string contentRoot, SpriteFont font, AudioSettings audioSettings)
            : base(game)
        {
            spriteBatch = new SpriteBatch(graphicsDevice);
            this.contentRoot = contentRoot;
            Font = font;
            Input = new Input();
            Audio = new Audio(audioSettings);
        }

        public void AddScreen(Screen screen)
        {
            screen.screenManager = this;
            // A separate ContentManager per screen lets RemoveScreen unload that screen's assets
            // without touching the others'.
            screen.content = new ContentManager(Game.Services, contentRoot);
            screens.Add(screen);
            // The screen is added to the list first, so it is already the top when Initialize and
            // LoadContent run.
            screen.Initialize();
            screen.LoadContent();
        }

        public void RemoveScreen(Screen screen)
        {
            // Removing a screen that is not in the list leaves the list unchanged, but its content
            // is still unloaded.
            screens.Remove(screen);
            screen.content.Unload();
        }

        public override void Update(GameTime gameTime)
        {
            Input.Update();
            Audio.Update();
            // A screen added by this update is not updated before the next one, so it does not
            // see the same key press.
            if (screens.Count > 0)
                screens[screens.Count - 1].Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Begin();
            foreach (Screen screen in screens)
                screen.Draw(spriteBatch, gameTime);
            spriteBatch.End();
        }

        // Draws the text with its centre at the given position.
        internal void DrawText(SpriteBatch spriteBatch, string text, Vector2 center, Color color)
        {
            // MeasureString gives the full size, so subtracting half of it moves the centre onto
            // the position: a 100x20 text centred at (400, 240) is drawn from (350, 230).
            spriteBatch.DrawString(Font, text, center - Font.MeasureString(text) / 2, color);
        }
    }
}
