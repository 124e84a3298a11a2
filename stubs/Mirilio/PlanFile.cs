/*
 * Stands in for the Mirilio program's plan file: a project is kept as plain XML at its file name,
 * written by Save and read back by Open. Objects refer to each other by their IDs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Renbevo;

namespace Mirilio
{
    internal static class PlanFile
    {
        public static void Save(Project project)
        {
            ProjectSummary summary = project.ProjectSummary;
            XElement plan = new XElement("Plan", Attr("id", summary.ID), Attr("name", summary.LongName), Attr("start", summary.ImposedStart), Attr("current", Id(project.CurrentUser().CurrentProgressPeriod)), Attr("straightening", Id(project.CurrentUser().ProgressPeriodForStraightening)),
                project.UdfNames.SelectMany(u => u.Value.Select(n => new XElement("Udf", Attr("type", u.Key), Attr("name", n)))),
                project.Calendars.Items.Select(c => new XElement("Calendar", Attr("id", c.ID), Attr("name", c.Name), Attr("hours", c.DominantWorkPattern.HoursPerDay))),
                project.ProgressPeriods.Items.Select(p => new XElement("ProgressPeriod", Attr("id", p.ID), Attr("name", p.Name), Attr("report", p.ReportDate))),
                project.PermanentResources.Items.Select(r => new XElement("Resource", Attr("id", r.ID), Attr("name", r.Name), Attr("calendar", Id(r.Calendar)), Attr("cost", r.Cost.Amount), Values(r))),
                project.CodeLibrarys.Items.Select(l => new XElement("CodeLibrary", Attr("id", l.ID), Attr("name", l.Name), Entries(l.Entries))),
                Wbs(project.WbsEntrys),
                project.Bars.Items.Select(b => new XElement("Bar", Attr("id", b.ID), Attr("name", b.Name), b.Tasks.Items.Select(Task))),
                project.AllTasks.SelectMany(t => t.LinksOut.Items).Select(l => new XElement("Link", Attr("id", l.ID), Attr("from", l.StartTask.ID), Attr("to", l.EndTask.ID), Attr("type", l.type), Attr("startLag", l.StartLagTime.Hours), Attr("endLag", l.EndLagTime.Hours))));
            plan.Save(project.Filename);
        }

        public static Project Load(string path, Projects projects)
        {
            XElement plan = XElement.Load(path);
            Project project = new Project(projects, path);
            Dictionary<int, object> byId = new Dictionary<int, object>();
            Func<XElement, string, object> reference = (e, name) => (int)e.Attribute(name) == 0 ? null : byId[(int)e.Attribute(name)];
            ProjectSummary summary = project.ProjectSummary;
            summary.ID = Seen(project, plan);
            summary.LongName = (string)plan.Attribute("name");
            summary.ImposedStart = (DateTime)plan.Attribute("start");
            foreach (XElement udf in plan.Elements("Udf"))
                project.AddStringUDF((ppObjectType)Enum.Parse(typeof(ppObjectType), (string)udf.Attribute("type")), (string)udf.Attribute("name"), 0);
            foreach (XElement e in plan.Elements("Calendar"))
            {
                Calendar calendar = project.Calendars.Add((string)e.Attribute("name"), (double)e.Attribute("hours"));
                byId[calendar.ID = Seen(project, e)] = calendar;
            }
            foreach (XElement e in plan.Elements("ProgressPeriod"))
            {
                ProgressPeriod period = project.ProgressPeriods.Add();
                period.Name = (string)e.Attribute("name");
                period.ReportDate = (DateTime)e.Attribute("report");
                byId[period.ID = Seen(project, e)] = period;
            }
            project.CurrentUser().CurrentProgressPeriod = (ProgressPeriod)reference(plan, "current");
            project.CurrentUser().ProgressPeriodForStraightening = (ProgressPeriod)reference(plan, "straightening");
            foreach (XElement e in plan.Elements("Resource"))
            {
                PermanentResource resource = project.PermanentResources.Add();
                resource.Name = (string)e.Attribute("name");
                resource.Calendar = (Calendar)reference(e, "calendar");
                resource.Cost.Amount = (double)e.Attribute("cost");
                ReadValues(e, resource);
                byId[resource.ID = Seen(project, e)] = resource;
            }
            foreach (XElement e in plan.Elements("CodeLibrary"))
            {
                CodeLibrary library = project.CodeLibrarys.Add();
                library.Name = (string)e.Attribute("name");
                byId[library.ID = Seen(project, e)] = library;
                ReadEntries(project, e, library.Entries, byId);
            }
            ReadWbs(project, plan, project.WbsEntrys, byId);
            foreach (XElement e in plan.Elements("Bar"))
            {
                Bar bar = project.Bars.Add();
                bar.Name = (string)e.Attribute("name");
                bar.ID = Seen(project, e);
                foreach (XElement t in e.Elements("Task"))
                {
                    TaskBase task = (string)t.Attribute("kind") == "Milestone" ? (TaskBase)new Milestone { MilestoneType = (ppMilestoneMilestoneUse)Enum.Parse(typeof(ppMilestoneMilestoneUse), (string)t.Attribute("use")) } : new Task { Hours = (double)t.Attribute("hours") };
                    task.ID = Seen(project, t);
                    task.Calendar = (Calendar)reference(t, "calendar");
                    bar.Tasks.Added(task, (DateTime)t.Attribute("drawn"));
                    task.Name = (string)t.Attribute("name");
                    task.UniqueTaskId = (string)t.Attribute("uid");
                    task.WbnPathname = (string)t.Attribute("wbn");
                    task.Wbs = (WbsEntry)reference(t, "wbs");
                    task.LastEditedDate = (DateTime)t.Attribute("edited");
                    task.ActualStart = (DateTime)t.Attribute("actualStart");
                    task.ActualEnd = (DateTime)t.Attribute("actualEnd");
                    task.AddConstraint((int)(ppTaskBaseConstraint)Enum.Parse(typeof(ppTaskBaseConstraint), (string)t.Attribute("constraint")));
                    task.StartConstraintDate = (DateTime)t.Attribute("constraintStart");
                    task.EndConstraintDate = (DateTime)t.Attribute("constraintEnd");
                    task.Codes.Items.AddRange(t.Elements("Code").Select(c => (CodeLibraryEntry)reference(c, "id")));
                    foreach (XElement a in t.Elements("Allocation"))
                        task.AssignPermanentResource(((PermanentResource)reference(a, "resource")).ParentResources.Item(1), true).ID = Seen(project, a);
                    ReadValues(t, task);
                    byId[task.ID] = task;
                }
            }
            foreach (XElement e in plan.Elements("Link"))
            {
                Link link = ((TaskBase)reference(e, "from")).LinkTo((TaskBase)reference(e, "to"));
                link.ID = Seen(project, e);
                link.type = (ppLinkKind)Enum.Parse(typeof(ppLinkKind), (string)e.Attribute("type"));
                link.StartLagTime = new RelativeTime((double)e.Attribute("startLag"));
                link.EndLagTime = new RelativeTime((double)e.Attribute("endLag"));
            }
            return project;
        }

        private static XElement Task(TaskBase task)
        {
            Milestone milestone = task as Milestone;
            return new XElement("Task", Attr("id", task.ID), Attr("kind", milestone == null ? "Task" : "Milestone"), Attr("name", task.Name), Attr("uid", task.UniqueTaskId), Attr("wbn", task.WbnPathname),
                Attr("drawn", task.Drawn), Attr("hours", task.Hours), Attr("use", milestone == null ? ppMilestoneMilestoneUse.ppStartMilestone : milestone.MilestoneType), Attr("calendar", Id(task.Calendar)), Attr("wbs", Id(task.Wbs)),
                Attr("edited", task.LastEditedDate), Attr("actualStart", task.ActualStart), Attr("actualEnd", task.ActualEnd), Attr("constraint", task.Constraint), Attr("constraintStart", task.StartConstraintDate), Attr("constraintEnd", task.EndConstraintDate),
                task.Codes.Items.Select(c => new XElement("Code", Attr("id", c.ID))),
                task.Allocations.Items.Select(a => new XElement("Allocation", Attr("id", a.ID), Attr("resource", a.AllocatedObject.Player.ID))),
                Values(task));
        }

        private static IEnumerable<XElement> Entries(CodeLibraryEntrys entries)
        {
            return entries.Items.Select(e => new XElement("Entry", Attr("id", e.ID), Attr("name", e.Name), Attr("short", e.ShortName), Entries(e.SubEntries)));
        }

        private static void ReadEntries(Project project, XElement parent, CodeLibraryEntrys entries, Dictionary<int, object> byId)
        {
            foreach (XElement e in parent.Elements("Entry"))
            {
                CodeLibraryEntry entry = entries.Add();
                entry.Name = (string)e.Attribute("name");
                entry.ShortName = (string)e.Attribute("short");
                byId[entry.ID = Seen(project, e)] = entry;
                ReadEntries(project, e, entry.SubEntries, byId);
            }
        }

        private static IEnumerable<XElement> Wbs(WbsEntrys entries)
        {
            return entries.Items.Select(e => new XElement("Wbs", Attr("id", e.ID), Attr("code", e.WbsCode), Attr("name", e.WbsName), Wbs(e.SubWbsEntries)));
        }

        private static void ReadWbs(Project project, XElement parent, WbsEntrys entries, Dictionary<int, object> byId)
        {
            foreach (XElement e in parent.Elements("Wbs"))
            {
                WbsEntry entry = entries.Add((string)e.Attribute("code"), (string)e.Attribute("name"));
                byId[entry.ID = Seen(project, e)] = entry;
                ReadWbs(project, e, entry.SubWbsEntries, byId);
            }
        }

        private static IEnumerable<XElement> Values(PlanObject o)
        {
            return o.Udfs.Where(u => u.Value != null).Select(u => new XElement("Value", Attr("name", u.Key), Attr("value", u.Value)));
        }

        private static void ReadValues(XElement e, PlanObject o)
        {
            foreach (XElement v in e.Elements("Value"))
                o.Udfs[(string)v.Attribute("name")] = (string)v.Attribute("value");
        }

        private static int Seen(Project project, XElement e)
        {
            int id = (int)e.Attribute("id");
            project.SeenId(id);
            return id;
        }

        private static int Id(PlanObject o)
        {
            return o == null ? 0 : o.ID;
        }

        private static XAttribute Attr(string name, object value)
        {
            return new XAttribute(name, value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture) : value is Enum ? value.ToString() : value ?? string.Empty);
        }
    }
}
