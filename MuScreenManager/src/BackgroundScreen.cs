/*
 * Draws one texture from the top-left corner, either at its own pixel size or stretched to fill
 * the whole viewport.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MuScreenManager
{
    public class BackgroundScreen : Screen
    {
        private string textureName;
        private bool stretch;
        private Texture2D texture;

        public BackgroundScreen(string textureName, bool stretch)
        {
            this.textureName = textureName;
            this.stretch = stretch;
        }

        public override void LoadContent()
        {
            // Loaded through this screen's own ContentManager, which RemoveScreen unloads.
            texture = content.Load<Texture2D>(textureName);
        }

        public override void Draw(SpriteBatch spriteBatch, GameTime gameTime)
        {
            // A 400x240 texture on an 800x480 viewport covers a quarter of the screen unless
            // stretch is set.
            Vector2 size = stretch ? screenManager.ScreenDimensions : new Vector2(texture.Width, texture.Height);
            spriteBatch.Draw(texture, new Rectangle(0, 0, (int)size.X, (int)size.Y), Color.White);
        }
    }
}
