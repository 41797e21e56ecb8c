namespace GalleRix.models
{
    public class SendMailStatus
    {
        /// <summary>
        /// Negative values are failures and zero is success.
        /// </summary>
        public enum REASON
        {
            AUTOMATION_ERROR = -1,
            NO_EMAILS = -2,
            SUCCESS = 0
        }


        public bool success { get; set; } = false;
        /// <summary>
        /// Starts as a failed status with no emails until it is set.
        /// </summary>
        public REASON reason { get; set; } = REASON.NO_EMAILS;
    }
}
