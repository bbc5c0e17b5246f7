/*
 * Sets up the game shell: it configures audio with one music bank and category, creates the screen
 * manager as a game component, and queues the background and menu screens. Each frame refreshes
 * the shared mouse state before the components update, and clears to a fixed colour before they
 * draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using MuScreenManager;

namespace TestGame
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game : Microsoft.Xna.Framework.Game
    {
        private GraphicsDeviceManager graphics;
        private ScreenManager screenManager;

        public Game()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
        }

        protected override void Initialize()
        {
            AudioSettings settings = new AudioSettings("Content/ExampleXACT", "ExampleXACT");
            settings.AddBank("Music", "Music");
            settings.AddCategory("Music");
            // The manager is added to Components before base.Initialize, which initializes the
            // registered components.
            screenManager = new ScreenManager(this, GraphicsDevice, "Content", Content.Load<SpriteFont>("NewFont"), settings);
            Components.Add(screenManager);

            screenManager.AddScreen(new BackgroundScreen("ExistenceForum", true));
            screenManager.AddScreen(new TestMenuScreen());
            base.Initialize();
        }

        protected override void Update(GameTime gameTime)
        {
            // The mouse state is read once a frame, before the screens use it.
            Input.Update();
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            // Clearing before base.Draw lets the components draw over the fresh colour.
            GraphicsDevice.Clear(Color.SteelBlue);

            base.Draw(gameTime);
        }
    }
}
