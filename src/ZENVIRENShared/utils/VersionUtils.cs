using System.Windows.Forms;

namespace ZENVIRENShared.utils
{
    public class VersionUtils
    {
        /// <summary>
        /// Contact and Log use this as their window title.
        /// </summary>
        public static string GetProductName()
        {
            return Application.ProductName;
        }
    }
}
