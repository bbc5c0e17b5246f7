/*
 * A red-drawn collision box steered by the arrow keys with a simple fall: Update applies
 * horizontal moves and jumps, while the caller picks GravMove or ResetFall each frame from ground
 * contact.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TestGame
{
    class Player : CollisionObject
    {

        private float gravity = 0.3f;
        private float yAcc = 0;
        private float maxYAcc = 5f;

        public Player(Vector2 position, Texture2D image, Rectangle collRect)
            : base(position, image, collRect)
        {
        }

        public void Update(GameTime gameTime)
        {
            KeyboardState keyboard = Keyboard.GetState();
            if (keyboard.IsKeyDown(Keys.Left))
            {
                // Holding both arrow keys cancels the horizontal movement.
                position.X -= 5;
            }
            if (keyboard.IsKeyDown(Keys.Right))
            {
                position.X += 5;
            }

            // A jump needs yAcc to be exactly 0, which holds at the start and after ResetFall.
            if (keyboard.IsKeyDown(Keys.Up) && yAcc == 0)
            {
                yAcc = -10;
                position.Y += yAcc;
                collRect.Y = (int)position.Y;
            }
            collRect.X = (int)position.X;
        }

        public void GravMove()
        {
            // From rest, yAcc grows by 0.3 per call until it reaches 5 or more, so it ends near
            // 5.1; after a jump it climbs from -10 the same way.
            if (yAcc < maxYAcc)
                yAcc += gravity;
            position.Y += yAcc;
            collRect.Y = (int)position.Y;
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(image, position, collRect, Color.Red);
        }

        public void ResetFall()
        {
            yAcc = 0;
        }


    }
}
