/*
 * A drawable box whose collision rectangle takes its size from the caller and its corner from the
 * position; Draw reuses that same rectangle as the image's source region.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TestGame
{
    class CollisionObject
    {
        protected Vector2 position;
        protected Texture2D image;
        protected Rectangle collRect;

        public Rectangle Rect
        {
            get { return collRect; }
        }

        public CollisionObject(Vector2 position, Texture2D image, Rectangle collRect)
        {
            this.position = position;
            this.image = image;
            this.collRect = collRect;

            // The cast truncates, so a position of (10.7, 3.2) gives a rectangle corner of (10,
            // 3).
            this.collRect.X = (int)position.X;
            this.collRect.Y = (int)position.Y;
        }

        public virtual void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(image, position, collRect, Color.Black);
        }
    }
}
