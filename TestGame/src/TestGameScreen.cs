/*
 * Runs the playable scene: a player box over a ground strip, both sharing one white pixel texture.
 * Each update moves the player, then tests overlap with the ground to choose between stopping the
 * fall and applying gravity, then handles Escape and M. The fields stay null until LoadContent
 * runs.
 */
using System;
using MuScreenManager;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TestGame
{
    class TestGameScreen : Screen
    {

        private Texture2D pixel;
        private CollisionObject ground;
        private Player player;
        private Music music;

        public TestGameScreen()
            : base()
        {
        }

        public override void LoadContent()
        {
            pixel = content.Load<Texture2D>("WhitePixel");
            ground = new CollisionObject(new Vector2(0, 400f), pixel, new Rectangle(0, 0, 800, 100));
            player = new Player(new Vector2(10, 10), pixel, new Rectangle(0, 0, 50, 50));
            music = screenManager.Audio.GetMusic("Music", "Niles Blues");
        }

        public override void Update(GameTime gameTime)
        {
            player.Update(gameTime);

            // The test uses the rectangles after this frame's move, so landing zeroes the fall
            // speed for as long as the overlap lasts.
            if (player.Rect.Intersects(ground.Rect))
                player.ResetFall();
            else
                player.GravMove();

            if (screenManager.Input.IsKeyPressed(Keys.Escape))
            {
                // Confirming this dialog swaps back to the menu through confirmMessage_OnConfirm.
                ConfirmMessageScreen confirmMessage = new ConfirmMessageScreen("Pause");
                confirmMessage.OnConfirm += confirmMessage_OnConfirm;
                screenManager.AddScreen(confirmMessage);
            }

            if (screenManager.Input.IsKeyPressed(Keys.M))
            {
                // Music pauses only while it is actively playing; otherwise Play is called.
                if (music.IsPlaying && !music.IsPaused)
                    music.Pause();
                else
                    music.Play();
            }
        }

        public override void Draw(SpriteBatch spriteBatch, GameTime gameTime)
        {
            player.Draw(spriteBatch);
            ground.Draw(spriteBatch);
            // Vector2(75.0f) places the text at (75, 75).
            spriteBatch.DrawString(screenManager.Font, "Press 'M' to pause/play the music.", new Vector2(75.0f), Color.White);
        }

        void confirmMessage_OnConfirm(object sender, EventArgs e)
        {
            screenManager.AddScreen(new TestMenuScreen());
            screenManager.RemoveScreen(this);
        }
    }
}
