/*
 * Strongly typed access to the strings in Resources.resx, which the build embeds under the name
 * S40_Download2.Properties.Resources.
 */
namespace S40_Download2.Properties
{
    public class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("S40_Download2.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Folder under the application data folder that holds the settings file. It ends with a
        /// path separator because Config appends configFileName to it as plain text.
        /// </summary>
        public static string configFilePath
        {
            get { return ResourceManager.GetString("configFilePath"); }
        }

        public static string configFileName
        {
            get { return ResourceManager.GetString("configFileName"); }
        }

        /// <summary>
        /// Folder under the application data folder that holds the log files.
        /// </summary>
        public static string logPath
        {
            get { return ResourceManager.GetString("logPath"); }
        }
    }
}
