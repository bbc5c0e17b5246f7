/*
 * Shows a centred yes/no question over the screens below it and, while it is the top screen, waits
 * for Enter or Escape. Enter raises OnConfirm after the screen has removed itself.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace MuScreenManager
{
    public class ConfirmMessageScreen : Screen
    {
        private string message;

        public event EventHandler OnConfirm;

        public ConfirmMessageScreen(string message)
        {
            this.message = message;
        }

        public override void Update(GameTime gameTime)
        {
            // Enter confirms and closes; Escape only closes.
            if (screenManager.Input.IsKeyPressed(Keys.Enter))
            {
                // Removing first means a handler that adds or removes screens sees this one
                // already gone, with the screen beneath as the top again.
                screenManager.RemoveScreen(this);
                OnConfirm?.Invoke(this, EventArgs.Empty);
            }
            else if (screenManager.Input.IsKeyPressed(Keys.Escape))
                screenManager.RemoveScreen(this);
        }

        public override void Draw(SpriteBatch spriteBatch, GameTime gameTime)
        {
            Vector2 center = screenManager.ScreenDimensions / 2;
            screenManager.DrawText(spriteBatch, message, center, Color.White);
            // The hint sits 30 pixels below the centre of the message.
            screenManager.DrawText(spriteBatch, "Enter: yes, Escape: no", center + new Vector2(0, 30f), Color.White);
        }
    }
}
