using Microsoft.Win32.TaskScheduler;
using System;
using System.Globalization;
using Task = GalleRix.models.Task;

namespace GalleRix.utils
{
    public class TaskSchedgulerUtils
    {
        /// <summary>
        /// Returns false on any failure, including a name that is not registered.
        /// </summary>
        public static bool DeleteTask(Task task)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    ts.RootFolder.DeleteTask(task.TaskName);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// start_hour is appended to today's date and parsed invariantly, so it must look like
        /// "08:30"; a value it cannot parse makes the method return false. The constructor's 1 is
        /// replaced by Interval, the number of days between runs. Registering under an existing
        /// name replaces that task.
        /// </summary>
        public static bool CreateDailyTask(Task task, short Interval, string start_hour)
        {
            try
            {
                // Get the service on the local machine
                using (TaskService ts = new TaskService())
                {
                    // Create a new task definition and assign properties
                    var td = ts.NewTask();
                    td.RegistrationInfo.Description = task.TaskDescription;
                    // Registering at the highest run level needs administrator rights; without
                    // them registration throws and false is returned.
                    td.Principal.RunLevel = TaskRunLevel.Highest;

                    // Create a trigger that will fire every X days from Hour
                    DailyTrigger dailyTrigger =  new DailyTrigger(1);
                    dailyTrigger.DaysInterval = Interval;
                    dailyTrigger.StartBoundary = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd " + start_hour, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                    td.Triggers.Add(dailyTrigger);

                    // Create an action that will launch the task's command whenever the trigger fires
                    td.Actions.Add(new ExecAction(task.ExecString, task.Arguments, null));

                    // Register the task in the root folder
                    ts.RootFolder.RegisterTaskDefinition(task.TaskName, td);
                  
                }

                return true;
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Starts at 07:00 today and repeats every Interval minutes, so 15 gives 07:00, 07:15,
        /// 07:30 and so on. No repetition duration is set, so the repetition has no end time.
        /// </summary>
        public static bool CreateEveryMinuteTask(Task task, short Interval)
        {
            try
            {
                // Get the service on the local machine
                using (TaskService ts = new TaskService())
                {
                    // Create a new task definition and assign properties
                    var td = ts.NewTask();
                    td.RegistrationInfo.Description = task.TaskDescription;
                    td.Principal.RunLevel = TaskRunLevel.Highest;

                    // Create a trigger that will fire every X minutes from 07:00
                    TimeTrigger timeTrigger = new TimeTrigger();
                    timeTrigger.Repetition.Interval = TimeSpan.FromMinutes(Interval);
                    timeTrigger.StartBoundary = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 07:00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                    td.Triggers.Add(timeTrigger);

                    // Create an action that will launch the task's command whenever the trigger fires
                    td.Actions.Add(new ExecAction(task.ExecString, task.Arguments, null));

                    // Register the task in the root folder
                    ts.RootFolder.RegisterTaskDefinition(task.TaskName, td);
                    
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
