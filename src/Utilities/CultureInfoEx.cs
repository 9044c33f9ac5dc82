/*
 * Helpers that build a CultureInfo without throwing and test culture ancestry.
 */
using System;
using System.Globalization;
using Utilities;
namespace Localization
{
    public static class CultureInfoEx
    {
        /// <summary>
        /// Unresolvable names give null instead of an exception.
        /// </summary>
        public static CultureInfo GetCultureInfo(string name)
        {
            try
            {
                return new CultureInfo(name);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public static bool IsChildOf(this CultureInfo culture, CultureInfo parent)
        {

            if (culture == null || parent == null)
                return false;

            // Walks the Parent chain, for example de-AT, then de, then invariant. A culture counts
            // as its own child, but the invariant culture is never matched.
            while (!culture.Equals(CultureInfo.InvariantCulture))
            {
                if (culture.Equals(parent))
                {
                    return true;
                }

                culture = culture.Parent;
            }

            return false;
        }
    }
}
