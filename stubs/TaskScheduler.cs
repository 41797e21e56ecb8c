// STAND-IN for Microsoft.Win32.TaskScheduler: the served TaskScheduler package only drives
// Windows' Task Scheduler through COM, which this machine lacks. Only the members that
// TaskSchedgulerUtils calls. Each registered task is kept as <name>.task, a text file with its
// name, description, run level, triggers and actions, in the folder TASKSCHEDULER_DIR (or
// TaskScheduler in the program's folder), where a run can read it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskRunLevel
    {
        Highest
    }

    public class TaskService : IDisposable
    {
        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        public void Dispose()
        {
        }
    }

    public class TaskFolder
    {
        public static string Location =>
            Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TaskScheduler");

        private static string PathOf(string name) => Path.Combine(Location, name + ".task");

        /// <summary>
        /// Registering under an existing name replaces that task.
        /// </summary>
        public void RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            Directory.CreateDirectory(Location);
            List<string> lines = new List<string>
            {
                "Name: " + path,
                "Description: " + definition.RegistrationInfo.Description,
                "RunLevel: " + definition.Principal.RunLevel
            };
            lines.AddRange(definition.Triggers.Select(trigger => "Trigger: " + trigger));
            lines.AddRange(definition.Actions.Select(action => "Action: " + action));
            File.WriteAllLines(PathOf(path), lines);
        }

        /// <summary>
        /// A name that is not registered throws, as the real one does.
        /// </summary>
        public void DeleteTask(string name)
        {
            if (!File.Exists(PathOf(name))) throw new FileNotFoundException("The system cannot find the file specified.", name);
            File.Delete(PathOf(name));
        }
    }

    public class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public TaskPrincipal Principal { get; } = new TaskPrincipal();
        public List<Trigger> Triggers { get; } = new List<Trigger>();
        public List<ExecAction> Actions { get; } = new List<ExecAction>();
    }

    public class RegistrationInfo
    {
        public string Description { get; set; }
    }

    public class TaskPrincipal
    {
        public TaskRunLevel RunLevel { get; set; }
    }

    public class RepetitionPattern
    {
        public TimeSpan Interval { get; set; }
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }
        public RepetitionPattern Repetition { get; } = new RepetitionPattern();

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} Start={1:yyyy-MM-ddTHH:mm:ss} Repetition={2}", GetType().Name, StartBoundary, Repetition.Interval);
        }
    }

    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }

        public override string ToString()
        {
            return base.ToString() + " DaysInterval=" + DaysInterval;
        }
    }

    public class TimeTrigger : Trigger
    {
    }

    public class ExecAction
    {
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
        }

        public string Path { get; }
        public string Arguments { get; }

        public override string ToString()
        {
            return "\"" + Path + "\" " + Arguments;
        }
    }
}
