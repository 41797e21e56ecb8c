using System;

namespace ZENVIRENShared.models
{
    /// <summary>
    /// An exception reduced to what the logs and the user are shown.
    /// </summary>
    public class Error
    {
        public Exception Exception { get; set; }

        /// <summary>
        /// The message of the exception and of each inner exception, outermost first.
        /// </summary>
        public string GetFriendlyDescription()
        {
            string description = Exception.Message;
            for (Exception inner = Exception.InnerException; inner != null; inner = inner.InnerException)
                description += " -> " + inner.Message;
            return description;
        }
    }
}
