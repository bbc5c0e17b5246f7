/*
 * Builds the main menu with two items: one replaces the menu with the game screen, and the other
 * stacks a confirmation dialog whose confirmation exits the game.
 */
using System;
using MuScreenManager;
using Microsoft.Xna.Framework;

namespace TestGame
{
    class TestMenuScreen : MenuScreen
    {
        public TestMenuScreen()
            : base("Game!")
        {
        }

        public override void Initialize()
        {
            // Both items sit at half the screen width, 50 pixels apart vertically.
            MenuItem item1 = new MenuItem("Game!", new Vector2(screenManager.ScreenDimensions.X / 2, 100f), screenManager);
            MenuItem item2 = new MenuItem("Close!", new Vector2(screenManager.ScreenDimensions.X / 2, 150f), screenManager);

            item1.OnButtonSelect += this.item1_OnButtonSelect;
            item2.OnButtonSelect += this.item2_OnButtonSelect;

            AddItem(item1);
            AddItem(item2);
        }

        private void item1_OnButtonSelect(object sender, MenuItemEventArgs e)
        {
            screenManager.AddScreen(new TestGameScreen());
            screenManager.RemoveScreen(this);
        }
        private void item2_OnButtonSelect(object sender, MenuItemEventArgs e)
        {
            // The menu is not removed here, unlike on the Game! path.
            ConfirmMessageScreen confirmScreen = new ConfirmMessageScreen("Close the game?");
            confirmScreen.OnConfirm += this.confirmScreen_OnConfirm;

            screenManager.AddScreen(confirmScreen);
        }

        private void confirmScreen_OnConfirm(object sender, EventArgs e)
        {
            // Exiting stops the whole game, not only this screen.
            screenManager.Game.Exit();
        }
    }
}
