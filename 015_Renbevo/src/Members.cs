/*
 * Members that the classes and interfaces of the type library lack but that their callers use,
 * added to each interface and to the class that implements it.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class ReadOnlyApplicationClass
    {
        /// <summary>
        /// Both members are read-only and extern. Because each accessor is marked InternalCall, it
        /// has no C# body and the runtime supplies it. The MethodImpl attribute sits on the get
        /// accessor rather than on the property because the attribute applies to methods, and an
        /// accessor is the method that actually gets called.
        /// </summary>
        public virtual extern Projects Projects { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ApplicationClass
    {
        /// <summary>
        /// These are the same two getters as on ReadOnlyApplicationClass, with the same types and
        /// the same InternalCall marking, so Projects and Version are read the same way from either
        /// class.
        /// </summary>
        public virtual extern Projects Projects { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IBars
    {
        /// <summary>
        /// Count has only a getter, so a caller holding an IBars can read it but never assign it.
        /// Every Count declared in this file is likewise an int with only a getter.
        /// </summary>
        int Count { get; }
    }

    public partial class BarsClass
    {
        /// <summary>
        /// This property is public and matches IBars.Count in name, type and accessor, so it
        /// implements that member implicitly. Virtual lets a derived class override it.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class BarClass
    {
        /// <summary>
        /// Name has a getter and a setter, and each one carries its own InternalCall attribute. An
        /// attribute on one accessor does not cover the other, so any accessor added here needs the
        /// same attribute on itself.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Tasks returns the TaskBases type, whose Count is declared on ITaskBases further down.
        /// </summary>
        public virtual extern TaskBases Tasks { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICalendar
    {
        /// <summary>
        /// Name and ID are read-only here, and CalendarClass matches them with getters alone.
        /// Adding a setter to either interface member would also require a public setter on the
        /// class, or the class would no longer implement the interface.
        /// </summary>
        string Name { get; }
        int ID { get; }
    }

    public partial class CalendarClass
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICodeLibrary
    {
        /// <summary>
        /// Unlike ICalendar, Name here has a setter, so CodeLibraryClass has to expose a public
        /// setter as well, and it does. ID stays read-only.
        /// </summary>
        string Name { get; set; }
        int ID { get; }
        /// <summary>
        /// Entries uses the same CodeLibraryEntrys type as ICodeLibraryEntry.SubEntries and
        /// ITaskBase.Codes, so code written against that type applies to all three.
        /// </summary>
        CodeLibraryEntrys Entries { get; }
    }

    public partial class CodeLibraryClass
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern CodeLibraryEntrys Entries { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICodeLibrarys
    {
        int Count { get; }
    }

    public partial class CodeLibrarysClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICodeLibraryEntry
    {
        /// <summary>
        /// AssignedTo, CodeLibrary and SubEntries each return a specific type. Parent, however, is
        /// typed object, so a caller has to test or cast the value before using any of its members.
        /// </summary>
        CodeLibraryAssignableObjects AssignedTo { get; }
        CodeLibrary CodeLibrary { get; }
        int ID { get; }
        string Name { get; set; }
        object Parent { get; }
        /// <summary>
        /// ShortName, like Name, can be read and written, and the class gives each of them an
        /// InternalCall getter and setter. ID and the four other members stay get-only.
        /// </summary>
        string ShortName { get; set; }
        CodeLibraryEntrys SubEntries { get; }
    }

    public partial class CodeLibraryEntryClass
    {
        /// <summary>
        /// The seven members here follow ICodeLibraryEntry one for one, with the same types and the
        /// same accessors. Implicit implementation holds only while names, types and accessor sets
        /// match exactly.
        /// </summary>
        public virtual extern CodeLibraryAssignableObjects AssignedTo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern CodeLibrary CodeLibrary { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern object Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string ShortName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern CodeLibraryEntrys SubEntries { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICodeLibraryEntrys
    {
        int Count { get; }
    }

    public partial class CodeLibraryEntrysClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IExpandedTask
    {
        /// <summary>
        /// ChildBars returns the same Bars type as IProject.Bars, and ChartPath is a read-only
        /// string.
        /// </summary>
        Bars ChildBars { get; }
        string ChartPath { get; }
    }

    public partial class ExpandedTaskClass
    {
        public virtual extern Bars ChildBars { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string ChartPath { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ILink
    {
        /// <summary>
        /// The two lag times are settable RelativeTime values, while the tasks at each end, EndTask
        /// and StartTask, are read-only. The link's kind is the property named type, in lower case.
        /// LinkClass declares it under exactly that spelling, which is what lets it implement this
        /// member.
        /// </summary>
        RelativeTime EndLagTime { get; set; }
        TaskBase EndTask { get; }
        int ID { get; }
        RelativeTime StartLagTime { get; set; }
        TaskBase StartTask { get; }
        ppLinkKind type { get; set; }
    }

    public partial class LinkClass
    {
        public virtual extern RelativeTime EndLagTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TaskBase EndTask { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern RelativeTime StartLagTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TaskBase StartTask { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ppLinkKind type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial interface ILinks
    {
        int Count { get; }
    }

    public partial class LinksClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IMilestone
    {
        /// <summary>
        /// MilestoneType can be read and set, and MilestoneClass marks both of its accessors extern
        /// and InternalCall.
        /// </summary>
        ppMilestoneMilestoneUse MilestoneType { get; set; }
    }

    public partial class MilestoneClass
    {
        public virtual extern ppMilestoneMilestoneUse MilestoneType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial interface IPermResourceSkill
    {
        /// <summary>
        /// Cost uses the same AmountAndCurrency type as IPermanentResource.Cost. Player returns a
        /// PermanentResource, whose members are declared on IPermanentResource just below.
        /// </summary>
        AmountAndCurrency Cost { get; }
        int ID { get; }
        PermanentResource Player { get; }
    }

    public partial class PermResourceSkillClass
    {
        public virtual extern AmountAndCurrency Cost { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern PermanentResource Player { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IPermanentResource
    {
        /// <summary>
        /// Only Name can be set here. ID, ParentResources and Cost are get-only, and
        /// PermanentResourceClass repeats that split accessor for accessor.
        /// </summary>
        int ID { get; }
        string Name { get; set; }
        PermResourceSkills ParentResources { get; }
        AmountAndCurrency Cost { get; }
    }

    public partial class PermanentResourceClass
    {
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern PermResourceSkills ParentResources { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern AmountAndCurrency Cost { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class AmountAndCurrencyClass
    {
        /// <summary>
        /// Amount is a double with both a getter and a setter.
        /// </summary>
        public virtual extern double Amount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial interface IProject
    {
        /// <summary>
        /// TimeUnits is the only member in this file typed with an I-prefixed interface,
        /// ITimeUnits; the other properties use unprefixed type names. ProjectClass declares it
        /// with that same ITimeUnits type, as the implicit implementation requires.
        /// </summary>
        Bars Bars { get; }
        Calendars Calendars { get; }
        CodeLibrarys CodeLibrarys { get; }
        /// <summary>
        /// Filename and the other eight members of IProject have getters only, so none of them can
        /// be assigned through the interface.
        /// </summary>
        string Filename { get; }
        PermanentResources PermanentResources { get; }
        ProgressPeriods ProgressPeriods { get; }
        ProjectSummary ProjectSummary { get; }
        ITimeUnits TimeUnits { get; }
        WbsEntrys WbsEntrys { get; }
    }

    public partial class ProjectClass
    {
        public virtual extern Bars Bars { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern Calendars Calendars { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern CodeLibrarys CodeLibrarys { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Filename { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern PermanentResources PermanentResources { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ProgressPeriods ProgressPeriods { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ProjectSummary ProjectSummary { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ITimeUnits TimeUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern WbsEntrys WbsEntrys { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ITask
    {
        /// <summary>
        /// Duration and GivenDuration are both read-only RelativeTime values. Name is the one
        /// member of ITask that can be set.
        /// </summary>
        TaskCompletedSections CompletedSections { get; }
        RelativeTime Duration { get; }
        RelativeTime GivenDuration { get; }
        int ID { get; }
        string Name { get; set; }
    }

    public partial class TaskClass
    {
        public virtual extern TaskCompletedSections CompletedSections { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern RelativeTime Duration { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern RelativeTime GivenDuration { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial interface ITaskBase
    {
        /// <summary>
        /// Seven of these 22 members can be set: ActualEnd, ActualStart, EndConstraintDate,
        /// StartConstraintDate, Name, UniqueTaskId and WbnPathname. The DateTime members are value
        /// types, so reading one never yields null.
        /// </summary>
        DateTime ActualEnd { get; set; }
        DateTime ActualStart { get; set; }
        CostOrResAllocations Allocations { get; }
        Bar Bar { get; }
        CodeLibraryEntrys Codes { get; }
        ppTaskBaseConstraint Constraint { get; }
        double DurationPercentComplete { get; }
        DateTime EarlyEndDate { get; }
        DateTime EarlyStartDate { get; }
        DateTime End { get; }
        DateTime EndConstraintDate { get; set; }
        int ID { get; }
        DateTime LastEditedDate { get; }
        DateTime LateEndDate { get; }
        DateTime LateStartDate { get; }
        Links LinksOut { get; }
        string Name { get; set; }
        ppObjectType ObjectType { get; }
        DateTime Start { get; }
        DateTime StartConstraintDate { get; set; }
        string UniqueTaskId { get; set; }
        string WbnPathname { get; set; }
    }

    public partial class TaskBaseClass
    {
        /// <summary>
        /// The class declares the same 22 members as ITaskBase, in the same order and with the same
        /// accessors. Because implementation is implicit, a change to a name, a type or a setter
        /// has to be made on both sides.
        /// </summary>
        public virtual extern DateTime ActualEnd { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern DateTime ActualStart { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern CostOrResAllocations Allocations { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern Bar Bar { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern CodeLibraryEntrys Codes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ppTaskBaseConstraint Constraint { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern double DurationPercentComplete { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime EarlyEndDate { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime EarlyStartDate { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime End { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime EndConstraintDate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime LastEditedDate { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime LateEndDate { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime LateStartDate { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern Links LinksOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern ppObjectType ObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime Start { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime StartConstraintDate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string UniqueTaskId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string WbnPathname { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial interface ITaskBases
    {
        int Count { get; }
    }

    public partial class TaskBasesClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IWbsEntry
    {
        /// <summary>
        /// All five members are read-only. Parent is typed object, like ICodeLibraryEntry.Parent,
        /// so it needs a test or cast before use. SubWbsEntries returns the same WbsEntrys type as
        /// IProject.WbsEntrys.
        /// </summary>
        WbsEntrys SubWbsEntries { get; }
        string WbsName { get; }
        int NaturalOrder { get; }
        object Parent { get; }
        string WbsCode { get; }
    }

    public partial class WbsEntryClass
    {
        public virtual extern WbsEntrys SubWbsEntries { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string WbsName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int NaturalOrder { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern object Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string WbsCode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IWbsEntrys
    {
        int Count { get; }
    }

    public partial class WbsEntrysClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ITimeUnits
    {
        int Count { get; }
    }

    public partial interface ITimeUnit
    {
        /// <summary>
        /// Name is read-only, and TimeUnitClass matches it with a getter alone.
        /// </summary>
        string Name { get; }
    }

    public partial class TimeUnitClass
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IProjects
    {
        int Count { get; }
    }

    public partial class ProjectsClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IProjectSummary
    {
        /// <summary>
        /// ImposedStart and LongName can be set, while ID, Finish and ChartPathSeparator are
        /// read-only. ProjectSummaryClass repeats that split, each accessor marked InternalCall.
        /// </summary>
        int ID { get; }
        DateTime ImposedStart { get; set; }
        DateTime Finish { get; }
        string LongName { get; set; }
        string ChartPathSeparator { get; }
    }

    public partial class ProjectSummaryClass
    {
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime ImposedStart { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern DateTime Finish { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string LongName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string ChartPathSeparator { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICalendars
    {
        int Count { get; }
    }

    public partial class CalendarsClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IPermanentResources
    {
        int Count { get; }
    }

    public partial class PermanentResourcesClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICostOrResAllocations
    {
        int Count { get; }
    }

    public partial class CostOrResAllocationsClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ICostOrResAllocation
    {
        /// <summary>
        /// ObjectType uses the same ppObjectType enum that ITaskBase.ObjectType returns.
        /// AllocatedObject is typed object, so it has to be cast before any of its members can be
        /// used.
        /// </summary>
        ppObjectType ObjectType { get; }
        object AllocatedObject { get; }
    }

    public partial class CostOrResAllocationClass
    {
        public virtual extern ppObjectType ObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern object AllocatedObject { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface ITaskCompletedSections
    {
        int Count { get; }
    }

    public partial class TaskCompletedSectionsClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial interface IProgressPeriod
    {
        /// <summary>
        /// Name and ReportDate can both be read and set.
        /// </summary>
        string Name { get; set; }
        DateTime ReportDate { get; set; }
    }

    public partial class ProgressPeriodClass
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern DateTime ReportDate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial interface ITaskCompletedSection
    {
        /// <summary>
        /// All three members are read-only. Task returns a TaskBase, and LinksOut returns the same
        /// Links type as ITaskBase.LinksOut.
        /// </summary>
        RelativeTime Duration { get; }
        TaskBase Task { get; }
        Links LinksOut { get; }
    }

    public partial class TaskCompletedSectionClass
    {
        public virtual extern RelativeTime Duration { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern TaskBase Task { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern Links LinksOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

}
