/*
 * Creates a single ResourceManager for the Monitor1710C.Messages resources on first use and
 * returns localized strings by name; GetString returns null when the name is missing.
 */
using System.Text;
using System.Reflection;
using System.Resources;

namespace Monitor1710C
{
    class ResourceReader
    {
        static ResourceManager RM;
        public static string GetString(string name)
        {
            if (RM == null)
            {
                RM = new ResourceManager("Monitor1710C.Messages", Assembly.GetExecutingAssembly());
            }
            return RM.GetString(name);
        }
    }
}
