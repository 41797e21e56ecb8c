namespace ZENVIRENShared.utils
{
    public class WebUtils
    {
        /// <summary>
        /// Opens the address in the desktop's browser.
        /// </summary>
        public static void OpenURL(string url)
        {
            SysUtils.OpenProcess(url, false);
        }
    }
}
