namespace GalleRix.models
{
    /// <summary>
    /// One scheduled run of this program, as TaskSchedgulerUtils registers it.
    /// </summary>
    public class Task
    {
        public string TaskName { get; set; }
        public string TaskDescription { get; set; }
        public string Arguments { get; set; }
        public string ExecString { get; set; }
    }
}
