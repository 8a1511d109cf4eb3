namespace DORDANOR.Properties
{
    /// <summary>
    /// The program's string resources.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The version shown after the program's name in window and message box titles.
        /// </summary>
        internal static string Version
        {
            get { return " V" + typeof(Resources).Assembly.GetName().Version.ToString(3); }
        }
    }
}
