/*
 * Base for every screen ScreenManager stacks; subclasses override only the steps they need. The
 * manager calls Initialize and then LoadContent once when a screen is added, Update only while it
 * is on top, and Draw every frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace MuScreenManager
{
    public abstract class Screen
    {
        // Set by ScreenManager.AddScreen before Initialize and LoadContent run.
        protected internal ScreenManager screenManager;
        protected internal ContentManager content;

        public virtual void Initialize()
        {
        }

        public virtual void LoadContent()
        {
        }

        public virtual void Update(GameTime gameTime)
        {
        }

        public virtual void Draw(SpriteBatch spriteBatch, GameTime gameTime)
        {
        }
    }
}
