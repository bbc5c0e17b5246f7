using System;

namespace MuScreenManager
{
    /// <summary>
    /// Declares no fields, so instances carry nothing beyond what EventArgs provides.
    /// </summary>
    public class MenuItemEventArgs:EventArgs
    {
        public MenuItemEventArgs()
        {
        }
    }
}
