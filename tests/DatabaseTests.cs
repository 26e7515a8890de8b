/*
 * Round-trips a task with its backups, mobiles, emails and an activity log holding one error
 * through the Entity Framework context, then checks the seeded default task group and the single
 * settings row. The first context writes the whole graph with one SaveChanges. A second, fresh
 * context reads it back with eager Include paths, so the values come from the database and not
 * from the first context's cache.
 */
using System;
using System.Data.Entity;
using System.Linq;
using AutoBackup.Model;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void TaskWithChildrenRoundTripsAndSeedIsThere()
        {
            Db.Reset();
            // This exact value is compared with the stored CreateDate after the reload.
            var created = new DateTime(2024, 3, 1, 10, 30, 0);
            long id;
            using (var db = new MelvalorDbEntities())
            {
                // TaskGroupId 1 must refer to a seeded group, since the reload expects that
                // group's title to be the seeded default text.
                var task = new Tasks { TaskGroupId = 1, TaskName = "پشتیبان روزانه", IsActive = true };
                task.BackUp.Add(new BackUp { BackName = "b1", SourceFolder = "/src", LimitCount = 3 });
                task.TaskMobile.Add(new TaskMobile { MobileNumber = "09120000000", IsRecieveAlarm = false });
                task.TaskEmail.Add(new TaskEmail { EmailAddress = "a@mail.example" });
                var log = new TaskActivityLog { CreateDate = created, IsDone = true, FileSize = 42 };
                log.TaskActivityErrors.Add(new TaskActivityErrors { Message = "خطا" });
                task.TaskActivityLog.Add(log);
                // Adding only the root is enough: the children reached through its navigation
                // collections are inserted with it, and their foreign keys are set by SaveChanges.
                db.Tasks.Add(task);
                db.SaveChanges();
                // The generated key is read after SaveChanges, which is when the database assigns
                // it.
                id = task.Id;
            }
            using (var db = new MelvalorDbEntities())
            {
                // Each Include path loads one navigation, and the Select reaches the errors of
                // every log, so the whole graph is loaded eagerly in this second context.
                var task = db.Tasks.Include(t => t.TaskGroups).Include(t => t.BackUp).Include(t => t.TaskMobile)
                    .Include(t => t.TaskEmail).Include(t => t.TaskActivityLog.Select(l => l.TaskActivityErrors))
                    .Single(t => t.Id == id);
                Assert.Equal("پشتیبان روزانه", task.TaskName);
                Assert.Equal("پیش فرض", task.TaskGroups.Title);
                Assert.True(task.IsActive);
                Assert.Equal(3, task.BackUp.Single().LimitCount);
                Assert.False(task.TaskMobile.Single().IsRecieveAlarm);
                Assert.Equal("a@mail.example", task.TaskEmail.Single().EmailAddress);
                var log = task.TaskActivityLog.Single();
                Assert.Equal(created, log.CreateDate);
                Assert.Equal("خطا", log.TaskActivityErrors.Single().Message);
                // Setting must hold exactly one seeded row, with Id 1 and AutoClose false, because
                // Db.Reset rebuilt the database from the script.
                var setting = db.Setting.Single();
                Assert.Equal(1, setting.Id);
                Assert.False(setting.AutoClose);
            }
        }
    }
}
