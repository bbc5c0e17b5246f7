/*
 * Lists MenuItems under a title and lets the player move a highlight with Up and Down and pick an
 * item with Enter, which calls that item's Select. Items draw themselves at their own positions;
 * the screen only tells each one whether it is highlighted.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace MuScreenManager
{
    public class MenuScreen : Screen
    {
        private string title;
        private List<MenuItem> items = new List<MenuItem>();
        private int selectedIndex;

        public MenuScreen(string title)
        {
            this.title = title;
        }

        public void AddItem(MenuItem item)
        {
            items.Add(item);
        }

        public override void Update(GameTime gameTime)
        {
            // The highlight wraps around at either end.
            if (screenManager.Input.IsKeyPressed(Keys.Down))
                selectedIndex = (selectedIndex + 1) % items.Count;
            if (screenManager.Input.IsKeyPressed(Keys.Up))
                selectedIndex = (selectedIndex + items.Count - 1) % items.Count;
            if (screenManager.Input.IsKeyPressed(Keys.Enter))
                items[selectedIndex].Select();
        }

        public override void Draw(SpriteBatch spriteBatch, GameTime gameTime)
        {
            // The title is centred horizontally, 40 pixels from the top.
            screenManager.DrawText(spriteBatch, title, new Vector2(screenManager.ScreenDimensions.X / 2, 40f), Color.White);
            for (int i = 0; i < items.Count; i++)
                items[i].Draw(spriteBatch, i == selectedIndex);
        }
    }
}
