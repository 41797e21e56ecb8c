using System;
using System.IO;
using GalleRix.utils;
using Xunit;
using ZENVIRENShared.utils;
using Task = GalleRix.models.Task;

namespace GalleRix.Tests
{
    public class ScheduleTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per test instance keeps task files from one run out of another; the "N"
        /// format gives 32 hex digits with no dashes.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gallerix-tasks-" + Guid.NewGuid().ToString("N"));
        private readonly Task task = new Task
        {
            TaskName = "GalleRix Service",
            TaskDescription = "Sign Documents",
            Arguments = "/silent:1",
            ExecString = "/opt/GalleRix/GalleRix.exe"
        };

        public ScheduleTests()
        {
            // xUnit builds a new instance for each fact, so every fact gets its own empty folder
            // for both variables.
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", dir);
            Environment.SetEnvironmentVariable("SC_STATE_DIR", dir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", null);
            Environment.SetEnvironmentVariable("SC_STATE_DIR", null);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        private string Registered => File.ReadAllText(Path.Combine(dir, "GalleRix Service.task"));

        [Fact]
        public void TasksAreRegisteredReplacedAndDeleted()
        {
            // Nothing is registered yet, so deleting reports false.
            Assert.False(TaskSchedgulerUtils.DeleteTask(task));

            Assert.True(TaskSchedgulerUtils.CreateDailyTask(task, 1, "05:00"));
            Assert.Contains($"Trigger: DailyTrigger Start={DateTime.Today:yyyy-MM-dd}T05:00:00", Registered);
            Assert.Contains("DaysInterval=1", Registered);
            Assert.Contains("Action: \"/opt/GalleRix/GalleRix.exe\" /silent:1", Registered);
            Assert.Contains("RunLevel: Highest", Registered);

            // The daily task is removed before the minute task is created, and the asserts below
            // check that no DailyTrigger is left.
            Assert.True(TaskSchedgulerUtils.DeleteTask(task));
            Assert.True(TaskSchedgulerUtils.CreateEveryMinuteTask(task, 15));
            // An interval of 15 shows as Repetition=00:15:00, starting at 07:00 today.
            Assert.Contains($"Trigger: TimeTrigger Start={DateTime.Today:yyyy-MM-dd}T07:00:00 Repetition=00:15:00", Registered);
            Assert.DoesNotContain("DailyTrigger", Registered);

            Assert.True(TaskSchedgulerUtils.DeleteTask(task));
            Assert.False(File.Exists(Path.Combine(dir, "GalleRix Service.task")));
        }

        [Fact]
        public void ServiceStatusFollowsStartAndStop()
        {
            SysUtils.StartService("GalleRix Service", true);
            Assert.Equal("RUNNING", SysUtils.GetWindowsServiceStatus("GalleRix Service"));
            SysUtils.StartService("GalleRix Service", false);
            Assert.Equal("STOPPED", SysUtils.GetWindowsServiceStatus("GalleRix Service"));
        }
    }
}
