/*
 * A line of menu text drawn centred at a fixed position, yellow when highlighted. It raises
 * OnButtonSelect when MenuScreen selects it with Enter.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MuScreenManager
{
    public class MenuItem
    {
        private string text;
        private Vector2 position;
        private ScreenManager screenManager;

        public event EventHandler<MenuItemEventArgs> OnButtonSelect;

        public MenuItem(string text, Vector2 position, ScreenManager screenManager)
        {
            this.text = text;
            this.position = position;
            this.screenManager = screenManager;
        }

        internal void Select()
        {
            // With no subscriber, selecting the item does nothing.
            OnButtonSelect?.Invoke(this, new MenuItemEventArgs());
        }

        internal void Draw(SpriteBatch spriteBatch, bool highlighted)
        {
            screenManager.DrawText(spriteBatch, text, position, highlighted ? Color.Yellow : Color.White);
        }
    }
}
