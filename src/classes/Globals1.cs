using GalleRix.forms;

namespace GalleRix.classes
{
    /// <summary>
    /// Holds the main form for program-wide access; null until assigned.
    /// </summary>
    public class Globals1
    {
        /// <summary>
        /// Главная форма
        /// </summary>
        public static Main MainForm { get; set; }
    }
}
