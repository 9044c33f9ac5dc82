using System;
using System.Globalization;
using Utilities;
namespace Localization
{
    public static class CultureInfoEx
    {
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
        public static bool IsChildOf(this CultureInfo cX, CultureInfo cY)
        {

            if (cX == null || cY == null)
                return false;

            while (!cX.Equals(CultureInfo.InvariantCulture))
            {
                if (cX.Equals(cY))
                {
                    return true;
                }

                cX = cX.Parent;
            }

            return false;
        }
    }
}
