namespace TestGame
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            // The using block disposes the game once Run returns after Exit.
            using (Game game = new Game())
            {
                game.Run();
            }
        }
    }
}
