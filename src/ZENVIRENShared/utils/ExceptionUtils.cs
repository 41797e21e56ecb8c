using System;
using ZENVIRENShared.models;

namespace ZENVIRENShared.utils
{
    public class ExceptionUtils
    {
        /// <summary>
        /// The Error holds only the exception; the mailers log its friendly description.
        /// </summary>
        public static Error GetError(Exception exception)
        {
            return new Error { Exception = exception };
        }
    }
}
