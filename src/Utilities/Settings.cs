/*
 * One shared string map; callers store the language under the Language key.
 */
using System.Collections.Generic;
namespace Utilities
{
    public class Settings : Dictionary<string, string>
    {
        public static Settings Instance { get; } = new Settings();
    }
}
