/*
 * The coclass interfaces of the type library, missing from the tree: one per coclass, named after
 * it and joining its default interface (and its event interface, where the class names one), so
 * that code can name the object by its coclass. CoClass ties each to the class that creates it.
 * Each takes the GUID of its default interface.
 */
namespace Renbevo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With CoClass present, C# lets callers write new AllocationCompletedSection(). The compiler
    /// creates an AllocationCompletedSectionClass and returns it typed as this interface, so no
    /// cast is needed.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1071-B2C5-00C0DF438041"), CoClass(typeof(AllocationCompletedSectionClass))]
    public interface AllocationCompletedSection : IAllocationCompletedSection
    {
    }

    /// <summary>
    /// This is the collection partner of AllocationCompletedSection: its GUID differs only in the
    /// third group, 2071 against 1071. Because IAllocationCompletedSections takes IEnumerable, a
    /// foreach over this type compiles.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2071-B2C5-00C0DF438041"), CoClass(typeof(AllocationCompletedSectionsClass))]
    public interface AllocationCompletedSections : IAllocationCompletedSections
    {
    }

    /// <summary>
    /// This type and IAllocationGroup carry one GUID, so casting a runtime object to either asks
    /// COM for the same interface, and the two casts succeed or fail together.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1072-B2C5-00C0DF438041"), CoClass(typeof(AllocationGroupClass))]
    public interface AllocationGroup : IAllocationGroup
    {
    }

    /// <summary>
    /// Members reachable here come only from IAllocationGroups, which declares none of its own
    /// beyond the enumeration it takes from IEnumerable.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2072-B2C5-00C0DF438041"), CoClass(typeof(AllocationGroupsClass))]
    public interface AllocationGroups : IAllocationGroups
    {
    }

    /// <summary>
    /// Its GUID lies outside the A57A0000 run used by most types here, yet it still equals
    /// IAllocationView's, which is what a cast to this type asks COM for.
    /// </summary>
    [ComImport, Guid("0CA56BD9-E13B-4642-9B08-CB2FE09DE516"), CoClass(typeof(AllocationViewClass))]
    public interface AllocationView : IAllocationView
    {
    }

    /// <summary>
    /// The one member callable through it is Amount, a double with get and set, inherited from
    /// IAmountAndCurrency; new AmountAndCurrency() creates an AmountAndCurrencyClass.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1020-B2C5-00C0DF438041"), CoClass(typeof(AmountAndCurrencyClass))]
    public interface AmountAndCurrency : IAmountAndCurrency
    {
    }

    /// <summary>
    /// IAnnotationCategory declares nothing, so this type serves only for new and for casts and
    /// exposes no members.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1106-B2C5-00C0DF438041"), CoClass(typeof(AnnotationCategoryClass))]
    public interface AnnotationCategory : IAnnotationCategory
    {
    }

    [ComImport, Guid("A57A0000-0200-1110-B2C5-00C0DF438041"), CoClass(typeof(AnnotationDefaultClass))]
    public interface AnnotationDefault : IAnnotationDefault
    {
    }

    /// <summary>
    /// Joins IApplication and the event interface EApplication_Event, and new Application() creates
    /// an ApplicationClass whose Projects, Version and Quit come from IApplication.
    /// EApplication_Event declares no members, so joining it adds nothing callable. Its GUID is
    /// shared with ReadOnlyApplication below.
    /// </summary>
    [ComImport, Guid("E0524C3F-5C03-47A2-9A54-C3B19A17AEA0"), CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication, EApplication_Event
    {
    }

    /// <summary>
    /// The singular and plural ArchivedChart types pair 1185 with 2185. Neither default interface
    /// declares members, so only new, casts and, for the plural, foreach apply.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1185-B2C5-00C0DF438041"), CoClass(typeof(ArchivedChartClass))]
    public interface ArchivedChart : IArchivedChart
    {
    }

    [ComImport, Guid("A57A0000-0200-2185-B2C5-00C0DF438041"), CoClass(typeof(ArchivedChartsClass))]
    public interface ArchivedCharts : IArchivedCharts
    {
    }

    /// <summary>
    /// Through IBar it exposes Name, read and written as a string, and Tasks, which returns the
    /// TaskBases type declared further down.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1007-B2C5-00C0DF438041"), CoClass(typeof(BarClass))]
    public interface Bar : IBar
    {
    }

    /// <summary>
    /// Like Project, Server and Views, its GUID belongs to the 0201 series rather than the 0200 one
    /// used by the object and collection pairs.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-000A-B2C5-00C0DF438041"), CoClass(typeof(BarChartViewClass))]
    public interface BarChartView : IBarChartView
    {
    }

    /// <summary>
    /// Pairs with Bar through the third GUID group, 2007 against 1007.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2007-B2C5-00C0DF438041"), CoClass(typeof(BarsClass))]
    public interface Bars : IBars
    {
    }

    /// <summary>
    /// BaselineSummary and the plural BaselineSummarys keep the same 1004/2004 pairing; the plural
    /// spelling is the type name as it stands and must be written that way.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1004-B2C5-00C0DF438041"), CoClass(typeof(BaselineSummaryClass))]
    public interface BaselineSummary : IBaselineSummary
    {
    }

    [ComImport, Guid("A57A0000-0200-2004-B2C5-00C0DF438041"), CoClass(typeof(BaselineSummarysClass))]
    public interface BaselineSummarys : IBaselineSummarys
    {
    }

    /// <summary>
    /// A singular type whose 1085 has no 2085 partner here, so no collection type of the same stem
    /// exists among these declarations.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1085-B2C5-00C0DF438041"), CoClass(typeof(BookedObjectStatusClass))]
    public interface BookedObjectStatus : IBookedObjectStatus
    {
    }

    [ComImport, Guid("A57A0000-0200-1084-B2C5-00C0DF438041"), CoClass(typeof(BookedOutSetClass))]
    public interface BookedOutSet : IBookedOutSet
    {
    }

    [ComImport, Guid("A57A0000-0200-2084-B2C5-00C0DF438041"), CoClass(typeof(BookedOutSetsClass))]
    public interface BookedOutSets : IBookedOutSets
    {
    }

    /// <summary>
    /// Another 0201-series type; unlike the paired types, it has no singular counterpart in this
    /// set.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-0008-B2C5-00C0DF438041"), CoClass(typeof(BusObjsClass))]
    public interface BusObjs : IBusObjs
    {
    }

    /// <summary>
    /// Code that imports both Renbevo and System.Globalization and writes Calendar gets an
    /// ambiguous-reference error and must qualify the name. Inside namespace Renbevo itself, the
    /// name binds to this interface.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1011-B2C5-00C0DF438041"), CoClass(typeof(CalendarClass))]
    public interface Calendar : ICalendar
    {
    }

    [ComImport, Guid("A57A0000-0200-2011-B2C5-00C0DF438041"), CoClass(typeof(CalendarsClass))]
    public interface Calendars : ICalendars
    {
    }

    /// <summary>
    /// The CodeLibrary family spans CodeLibrary, CodeLibraryEntry and their plurals CodeLibrarys
    /// and CodeLibraryEntrys, paired 1008/2008 and 1006/2006.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1008-B2C5-00C0DF438041"), CoClass(typeof(CodeLibraryClass))]
    public interface CodeLibrary : ICodeLibrary
    {
    }

    /// <summary>
    /// This is one of several collections here, with CompletedSections, ConsumableAllocations,
    /// PermanentAllocations and ResourceBases, whose 1xxx partner is absent from this set.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2144-B2C5-00C0DF438041"), CoClass(typeof(CodeLibraryAssignableObjectsClass))]
    public interface CodeLibraryAssignableObjects : ICodeLibraryAssignableObjects
    {
    }

    [ComImport, Guid("A57A0000-0200-1006-B2C5-00C0DF438041"), CoClass(typeof(CodeLibraryEntryClass))]
    public interface CodeLibraryEntry : ICodeLibraryEntry
    {
    }

    [ComImport, Guid("A57A0000-0200-2006-B2C5-00C0DF438041"), CoClass(typeof(CodeLibraryEntrysClass))]
    public interface CodeLibraryEntrys : ICodeLibraryEntrys
    {
    }

    [ComImport, Guid("A57A0000-0200-2008-B2C5-00C0DF438041"), CoClass(typeof(CodeLibrarysClass))]
    public interface CodeLibrarys : ICodeLibrarys
    {
    }

    [ComImport, Guid("A57A0000-0200-2148-B2C5-00C0DF438041"), CoClass(typeof(CompletedSectionsClass))]
    public interface CompletedSections : ICompletedSections
    {
    }

    [ComImport, Guid("A57A0000-0200-2156-B2C5-00C0DF438041"), CoClass(typeof(ConsumableAllocationsClass))]
    public interface ConsumableAllocations : IConsumableAllocations
    {
    }

    /// <summary>
    /// Consumable allocations come in demand and scheduled forms, 1064/2064 and 1065/2065, each
    /// with its own creatable singular and plural type.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1064-B2C5-00C0DF438041"), CoClass(typeof(ConsumableDemandAllocationClass))]
    public interface ConsumableDemandAllocation : IConsumableDemandAllocation
    {
    }

    [ComImport, Guid("A57A0000-0200-2064-B2C5-00C0DF438041"), CoClass(typeof(ConsumableDemandAllocationsClass))]
    public interface ConsumableDemandAllocations : IConsumableDemandAllocations
    {
    }

    /// <summary>
    /// ConsumableResource pairs 1061 with ConsumableResources at 2061, while the InGroup variant
    /// uses 1073/2073.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1061-B2C5-00C0DF438041"), CoClass(typeof(ConsumableResourceClass))]
    public interface ConsumableResource : IConsumableResource
    {
    }

    [ComImport, Guid("A57A0000-0200-1073-B2C5-00C0DF438041"), CoClass(typeof(ConsumableResourceInGroupClass))]
    public interface ConsumableResourceInGroup : IConsumableResourceInGroup
    {
    }

    [ComImport, Guid("A57A0000-0200-2073-B2C5-00C0DF438041"), CoClass(typeof(ConsumableResourceInGroupsClass))]
    public interface ConsumableResourceInGroups : IConsumableResourceInGroups
    {
    }

    [ComImport, Guid("A57A0000-0200-2061-B2C5-00C0DF438041"), CoClass(typeof(ConsumableResourcesClass))]
    public interface ConsumableResources : IConsumableResources
    {
    }

    [ComImport, Guid("A57A0000-0200-1065-B2C5-00C0DF438041"), CoClass(typeof(ConsumableScheduledAllocationClass))]
    public interface ConsumableScheduledAllocation : IConsumableScheduledAllocation
    {
    }

    [ComImport, Guid("A57A0000-0200-2065-B2C5-00C0DF438041"), CoClass(typeof(ConsumableScheduledAllocationsClass))]
    public interface ConsumableScheduledAllocations : IConsumableScheduledAllocations
    {
    }

    /// <summary>
    /// CostAllocation and CostAllocations pair 1079 with 2079; CostOrResAllocation below is a
    /// separate pair at 1154/2154.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1079-B2C5-00C0DF438041"), CoClass(typeof(CostAllocationClass))]
    public interface CostAllocation : ICostAllocation
    {
    }

    [ComImport, Guid("A57A0000-0200-2079-B2C5-00C0DF438041"), CoClass(typeof(CostAllocationsClass))]
    public interface CostAllocations : ICostAllocations
    {
    }

    [ComImport, Guid("A57A0000-0200-1102-B2C5-00C0DF438041"), CoClass(typeof(CostAndIncomeRateClass))]
    public interface CostAndIncomeRate : ICostAndIncomeRate
    {
    }

    [ComImport, Guid("A57A0000-0200-2102-B2C5-00C0DF438041"), CoClass(typeof(CostAndIncomeRatesClass))]
    public interface CostAndIncomeRates : ICostAndIncomeRates
    {
    }

    [ComImport, Guid("A57A0000-0200-1077-B2C5-00C0DF438041"), CoClass(typeof(CostCentreClass))]
    public interface CostCentre : ICostCentre
    {
    }

    [ComImport, Guid("A57A0000-0200-2077-B2C5-00C0DF438041"), CoClass(typeof(CostCentresClass))]
    public interface CostCentres : ICostCentres
    {
    }

    [ComImport, Guid("A57A0000-0200-1075-B2C5-00C0DF438041"), CoClass(typeof(CostInGroupClass))]
    public interface CostInGroup : ICostInGroup
    {
    }

    [ComImport, Guid("A57A0000-0200-2075-B2C5-00C0DF438041"), CoClass(typeof(CostInGroupsClass))]
    public interface CostInGroups : ICostInGroups
    {
    }

    [ComImport, Guid("A57A0000-0200-1154-B2C5-00C0DF438041"), CoClass(typeof(CostOrResAllocationClass))]
    public interface CostOrResAllocation : ICostOrResAllocation
    {
    }

    [ComImport, Guid("A57A0000-0200-2154-B2C5-00C0DF438041"), CoClass(typeof(CostOrResAllocationsClass))]
    public interface CostOrResAllocations : ICostOrResAllocations
    {
    }

    /// <summary>
    /// CurrencyUnit pairs with CurrencyUnits at 2080; AmountAndCurrency above is a separate single
    /// type.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1080-B2C5-00C0DF438041"), CoClass(typeof(CurrencyUnitClass))]
    public interface CurrencyUnit : ICurrencyUnit
    {
    }

    [ComImport, Guid("A57A0000-0200-2080-B2C5-00C0DF438041"), CoClass(typeof(CurrencyUnitsClass))]
    public interface CurrencyUnits : ICurrencyUnits
    {
    }

    [ComImport, Guid("A57A0000-0200-1176-B2C5-00C0DF438041"), CoClass(typeof(CustomTimeUnitClass))]
    public interface CustomTimeUnit : ICustomTimeUnit
    {
    }

    [ComImport, Guid("A57A0000-0200-2176-B2C5-00C0DF438041"), CoClass(typeof(CustomTimeUnitsClass))]
    public interface CustomTimeUnits : ICustomTimeUnits
    {
    }

    /// <summary>
    /// DataSource and DataSources sit in the 0201 series and break the pairing rule: the singular
    /// is 0013 and the plural 0012, so neither GUID can be derived from the other.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-0013-B2C5-00C0DF438041"), CoClass(typeof(DataSourceClass))]
    public interface DataSource : IDataSource
    {
    }

    [ComImport, Guid("A57A0000-0201-0012-B2C5-00C0DF438041"), CoClass(typeof(DataSourcesClass))]
    public interface DataSources : IDataSources
    {
    }

    [ComImport, Guid("A57A0000-0201-000E-B2C5-00C0DF438041"), CoClass(typeof(DateZoneClass))]
    public interface DateZone : IDateZone
    {
    }

    /// <summary>
    /// DefaultConsumableAssignment, DefaultCostAssignment and DefaultPermanentAssignment are
    /// singular only, at 1070, 1078 and 1069; none has a 2xxx partner.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1070-B2C5-00C0DF438041"), CoClass(typeof(DefaultConsumableAssignmentClass))]
    public interface DefaultConsumableAssignment : IDefaultConsumableAssignment
    {
    }

    [ComImport, Guid("A57A0000-0200-1078-B2C5-00C0DF438041"), CoClass(typeof(DefaultCostAssignmentClass))]
    public interface DefaultCostAssignment : IDefaultCostAssignment
    {
    }

    [ComImport, Guid("A57A0000-0200-1069-B2C5-00C0DF438041"), CoClass(typeof(DefaultPermanentAssignmentClass))]
    public interface DefaultPermanentAssignment : IDefaultPermanentAssignment
    {
    }

    [ComImport, Guid("A57A0000-0200-1182-B2C5-00C0DF438041"), CoClass(typeof(EmbeddedBorderClass))]
    public interface EmbeddedBorder : IEmbeddedBorder
    {
    }

    /// <summary>
    /// Inside namespace Renbevo, the bare name Exception binds to this interface before
    /// System.Exception from a using directive. Code there must therefore write System.Exception in
    /// catch clauses and throw statements.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1012-B2C5-00C0DF438041"), CoClass(typeof(ExceptionClass))]
    public interface Exception : IException
    {
    }

    [ComImport, Guid("A57A0000-0200-2012-B2C5-00C0DF438041"), CoClass(typeof(ExceptionsClass))]
    public interface Exceptions : IExceptions
    {
    }

    /// <summary>
    /// ExpandedTask and HammockTask below each pair with a plural at the 2xxx form of their GUID,
    /// 2023 and 2024.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1023-B2C5-00C0DF438041"), CoClass(typeof(ExpandedTaskClass))]
    public interface ExpandedTask : IExpandedTask
    {
    }

    [ComImport, Guid("A57A0000-0200-2023-B2C5-00C0DF438041"), CoClass(typeof(ExpandedTasksClass))]
    public interface ExpandedTasks : IExpandedTasks
    {
    }

    /// <summary>
    /// ExtensionData and ExtensionDatas take the lowest numbers in the pairing, 1000 and 2000.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1000-B2C5-00C0DF438041"), CoClass(typeof(ExtensionDataClass))]
    public interface ExtensionData : IExtensionData
    {
    }

    [ComImport, Guid("A57A0000-0200-2000-B2C5-00C0DF438041"), CoClass(typeof(ExtensionDatasClass))]
    public interface ExtensionDatas : IExtensionDatas
    {
    }

    [ComImport, Guid("A57A0000-0200-1097-B2C5-00C0DF438041"), CoClass(typeof(FieldAccessGroupClass))]
    public interface FieldAccessGroup : IFieldAccessGroup
    {
    }

    [ComImport, Guid("A57A0000-0200-2097-B2C5-00C0DF438041"), CoClass(typeof(FieldAccessGroupsClass))]
    public interface FieldAccessGroups : IFieldAccessGroups
    {
    }

    /// <summary>
    /// Filter has no plural partner at 2111; the filter categories pair separately at 1199/2199.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1111-B2C5-00C0DF438041"), CoClass(typeof(FilterClass))]
    public interface Filter : IFilter
    {
    }

    [ComImport, Guid("A57A0000-0200-1199-B2C5-00C0DF438041"), CoClass(typeof(FilterCategoryClass))]
    public interface FilterCategory : IFilterCategory
    {
    }

    [ComImport, Guid("A57A0000-0200-2199-B2C5-00C0DF438041"), CoClass(typeof(FilterCategorysClass))]
    public interface FilterCategorys : IFilterCategorys
    {
    }

    /// <summary>
    /// Carries no CoClass, so new FilterCriteria() does not compile; an instance can only be had by
    /// casting an object obtained through some other member.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1112-B2C5-00C0DF438041")]
    public interface FilterCriteria : IFilterCriteria
    {
    }

    /// <summary>
    /// Like FilterCriteria, this has no CoClass: Formula can be cast to but not created with new.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1201-B2C5-00C0DF438041")]
    public interface Formula : IFormula
    {
    }

    [ComImport, Guid("A57A0000-0200-1203-B2C5-00C0DF438041")]
    public interface FormulaCategory : IFormulaCategory
    {
    }

    /// <summary>
    /// IHammockTask declares no members, so this type gives callers creation and casting but
    /// nothing to call.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1024-B2C5-00C0DF438041"), CoClass(typeof(HammockTaskClass))]
    public interface HammockTask : IHammockTask
    {
    }

    [ComImport, Guid("A57A0000-0200-2024-B2C5-00C0DF438041"), CoClass(typeof(HammockTasksClass))]
    public interface HammockTasks : IHammockTasks
    {
    }

    [ComImport, Guid("A57A0000-0200-1193-B2C5-00C0DF438041"), CoClass(typeof(HierarchyAppearanceClass))]
    public interface HierarchyAppearance : IHierarchyAppearance
    {
    }

    /// <summary>
    /// Histogram and Histograms use 0055 and 0056 in the 0201 series, with the plural one above the
    /// singular, unlike the 1xxx/2xxx pairs.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-0055-B2C5-00C0DF438041"), CoClass(typeof(HistogramClass))]
    public interface Histogram : IHistogram
    {
    }

    [ComImport, Guid("A57A0000-0201-001A-B2C5-00C0DF438041"), CoClass(typeof(HistogramPaneClass))]
    public interface HistogramPane : IHistogramPane
    {
    }

    /// <summary>
    /// HistogramReport and HistogramReports go back to the 0200-series pairing, 1090 with 2090.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1090-B2C5-00C0DF438041"), CoClass(typeof(HistogramReportClass))]
    public interface HistogramReport : IHistogramReport
    {
    }

    [ComImport, Guid("A57A0000-0200-2090-B2C5-00C0DF438041"), CoClass(typeof(HistogramReportsClass))]
    public interface HistogramReports : IHistogramReports
    {
    }

    [ComImport, Guid("A57A0000-0201-0020-B2C5-00C0DF438041"), CoClass(typeof(HistogramViewClass))]
    public interface HistogramView : IHistogramView
    {
    }

    [ComImport, Guid("A57A0000-0201-0056-B2C5-00C0DF438041"), CoClass(typeof(HistogramsClass))]
    public interface Histograms : IHistograms
    {
    }

    [ComImport, Guid("A57A0000-0201-000C-B2C5-00C0DF438041"), CoClass(typeof(LibraryExplorerViewClass))]
    public interface LibraryExplorerView : ILibraryExplorerView
    {
    }

    /// <summary>
    /// Link and Links pair 1025 with 2025; link categories and link defaults have GUIDs of their
    /// own.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1025-B2C5-00C0DF438041"), CoClass(typeof(LinkClass))]
    public interface Link : ILink
    {
    }

    [ComImport, Guid("A57A0000-0200-1010-B2C5-00C0DF438041"), CoClass(typeof(LinkCategoryClass))]
    public interface LinkCategory : ILinkCategory
    {
    }

    [ComImport, Guid("A57A0000-0200-2010-B2C5-00C0DF438041"), CoClass(typeof(LinkCategorysClass))]
    public interface LinkCategorys : ILinkCategorys
    {
    }

    [ComImport, Guid("A57A0000-0200-1108-B2C5-00C0DF438041"), CoClass(typeof(LinkDefaultClass))]
    public interface LinkDefault : ILinkDefault
    {
    }

    [ComImport, Guid("A57A0000-0200-2025-B2C5-00C0DF438041"), CoClass(typeof(LinksClass))]
    public interface Links : ILinks
    {
    }

    /// <summary>
    /// Milestone pairs with Milestones at 2022, next to Task at 1021 and ExpandedTask at 1023.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1022-B2C5-00C0DF438041"), CoClass(typeof(MilestoneClass))]
    public interface Milestone : IMilestone
    {
    }

    [ComImport, Guid("A57A0000-0200-2022-B2C5-00C0DF438041"), CoClass(typeof(MilestonesClass))]
    public interface Milestones : IMilestones
    {
    }

    [ComImport, Guid("A57A0000-0200-1082-B2C5-00C0DF438041"), CoClass(typeof(OleAnnotationClass))]
    public interface OleAnnotation : IOleAnnotation
    {
    }

    [ComImport, Guid("A57A0000-0200-1063-B2C5-00C0DF438041"), CoClass(typeof(PermResourceSkillClass))]
    public interface PermResourceSkill : IPermResourceSkill
    {
    }

    [ComImport, Guid("A57A0000-0200-2063-B2C5-00C0DF438041"), CoClass(typeof(PermResourceSkillsClass))]
    public interface PermResourceSkills : IPermResourceSkills
    {
    }

    [ComImport, Guid("A57A0000-0200-2157-B2C5-00C0DF438041"), CoClass(typeof(PermanentAllocationsClass))]
    public interface PermanentAllocations : IPermanentAllocations
    {
    }

    [ComImport, Guid("A57A0000-0200-1066-B2C5-00C0DF438041"), CoClass(typeof(PermanentDemandAllocationClass))]
    public interface PermanentDemandAllocation : IPermanentDemandAllocation
    {
    }

    [ComImport, Guid("A57A0000-0200-2066-B2C5-00C0DF438041"), CoClass(typeof(PermanentDemandAllocationsClass))]
    public interface PermanentDemandAllocations : IPermanentDemandAllocations
    {
    }

    /// <summary>
    /// PermanentResource mirrors ConsumableResource: 1062/2062 for the plain pair and 1074/2074 for
    /// the InGroup pair.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1062-B2C5-00C0DF438041"), CoClass(typeof(PermanentResourceClass))]
    public interface PermanentResource : IPermanentResource
    {
    }

    [ComImport, Guid("A57A0000-0200-1074-B2C5-00C0DF438041"), CoClass(typeof(PermanentResourceInGroupClass))]
    public interface PermanentResourceInGroup : IPermanentResourceInGroup
    {
    }

    [ComImport, Guid("A57A0000-0200-2074-B2C5-00C0DF438041"), CoClass(typeof(PermanentResourceInGroupsClass))]
    public interface PermanentResourceInGroups : IPermanentResourceInGroups
    {
    }

    [ComImport, Guid("A57A0000-0200-2062-B2C5-00C0DF438041"), CoClass(typeof(PermanentResourcesClass))]
    public interface PermanentResources : IPermanentResources
    {
    }

    [ComImport, Guid("A57A0000-0200-1067-B2C5-00C0DF438041"), CoClass(typeof(PermanentScheduledAllocationClass))]
    public interface PermanentScheduledAllocation : IPermanentScheduledAllocation
    {
    }

    [ComImport, Guid("A57A0000-0200-2067-B2C5-00C0DF438041"), CoClass(typeof(PermanentScheduledAllocationsClass))]
    public interface PermanentScheduledAllocations : IPermanentScheduledAllocations
    {
    }

    /// <summary>
    /// PictureAnnotation, OleAnnotation and TextAnnotation are singular types at 1083, 1082 and
    /// 1081, with no plural partners here.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1083-B2C5-00C0DF438041"), CoClass(typeof(PictureAnnotationClass))]
    public interface PictureAnnotation : IPictureAnnotation
    {
    }

    [ComImport, Guid("A57A0000-0200-1103-B2C5-00C0DF438041"), CoClass(typeof(PrintProfileClass))]
    public interface PrintProfile : IPrintProfile
    {
    }

    [ComImport, Guid("A57A0000-0200-2103-B2C5-00C0DF438041"), CoClass(typeof(PrintProfilesClass))]
    public interface PrintProfiles : IPrintProfiles
    {
    }

    /// <summary>
    /// ProgressPeriod pairs with ProgressPeriods at 2037.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1037-B2C5-00C0DF438041"), CoClass(typeof(ProgressPeriodClass))]
    public interface ProgressPeriod : IProgressPeriod
    {
    }

    [ComImport, Guid("A57A0000-0200-2037-B2C5-00C0DF438041"), CoClass(typeof(ProgressPeriodsClass))]
    public interface ProgressPeriods : IProgressPeriods
    {
    }

    /// <summary>
    /// Joins IProject with the event interface EProject_Event. Together with Application and
    /// ReadOnlyApplication, it is one of three types here that join an event interface.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-0003-B2C5-00C0DF438041"), CoClass(typeof(ProjectClass))]
    public interface Project : IProject, EProject_Event
    {
    }

    [ComImport, Guid("A57A0000-0200-1002-B2C5-00C0DF438041"), CoClass(typeof(ProjectSummaryClass))]
    public interface ProjectSummary : IProjectSummary
    {
    }

    [ComImport, Guid("A57A0000-0201-000B-B2C5-00C0DF438041"), CoClass(typeof(ProjectTreeClass))]
    public interface ProjectTree : IProjectTree
    {
    }

    /// <summary>
    /// IApplication.Projects returns this type, so the projects of an application are reached by
    /// reading that property and using what comes back as Projects.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-0002-B2C5-00C0DF438041"), CoClass(typeof(ProjectsClass))]
    public interface Projects : IProjects
    {
    }

    /// <summary>
    /// Declares the same GUID and interfaces as Application; only the CoClass differs. new
    /// ReadOnlyApplication() therefore creates a ReadOnlyApplicationClass, while casting an
    /// existing object to either type asks COM for the same interface and succeeds or fails for
    /// both.
    /// </summary>
    [ComImport, Guid("E0524C3F-5C03-47A2-9A54-C3B19A17AEA0"), CoClass(typeof(ReadOnlyApplicationClass))]
    public interface ReadOnlyApplication : IApplication, EApplication_Event
    {
    }

    [ComImport, Guid("A57A0000-0200-1136-B2C5-00C0DF438041"), CoClass(typeof(ReportClass))]
    public interface Report : IReport
    {
    }

    [ComImport, Guid("A57A0000-0200-1138-B2C5-00C0DF438041"), CoClass(typeof(ReportedFieldClass))]
    public interface ReportedField : IReportedField
    {
    }

    [ComImport, Guid("A57A0000-0200-2138-B2C5-00C0DF438041"), CoClass(typeof(ReportedFieldsClass))]
    public interface ReportedFields : IReportedFields
    {
    }

    [ComImport, Guid("A57A0000-0200-1137-B2C5-00C0DF438041"), CoClass(typeof(ReportedObjectClass))]
    public interface ReportedObject : IReportedObject
    {
    }

    [ComImport, Guid("A57A0000-0200-2137-B2C5-00C0DF438041"), CoClass(typeof(ReportedObjectsClass))]
    public interface ReportedObjects : IReportedObjects
    {
    }

    [ComImport, Guid("A57A0000-0200-2136-B2C5-00C0DF438041"), CoClass(typeof(ReportsClass))]
    public interface Reports : IReports
    {
    }

    [ComImport, Guid("A57A0000-0200-2153-B2C5-00C0DF438041"), CoClass(typeof(ResourceBasesClass))]
    public interface ResourceBases : IResourceBases
    {
    }

    [ComImport, Guid("A57A0000-0200-1088-B2C5-00C0DF438041"), CoClass(typeof(ResourceGraphDefinitionClass))]
    public interface ResourceGraphDefinition : IResourceGraphDefinition
    {
    }

    [ComImport, Guid("A57A0000-0200-2088-B2C5-00C0DF438041"), CoClass(typeof(ResourceGraphDefinitionsClass))]
    public interface ResourceGraphDefinitions : IResourceGraphDefinitions
    {
    }

    /// <summary>
    /// Its third GUID group, 0678, fits neither the 1xxx nor the 2xxx form of the pairs around it.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-0678-B2C5-00C0DF438041"), CoClass(typeof(SelectedObjectsClass))]
    public interface SelectedObjects : ISelectedObjects
    {
    }

    /// <summary>
    /// Server, ServerProject and their plurals all sit in the 0201 series, with singular and plural
    /// one apart: 0005/0004 and 0007/0006.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-0005-B2C5-00C0DF438041"), CoClass(typeof(ServerClass))]
    public interface Server : IServer
    {
    }

    [ComImport, Guid("A57A0000-0201-0007-B2C5-00C0DF438041"), CoClass(typeof(ServerProjectClass))]
    public interface ServerProject : IServerProject
    {
    }

    [ComImport, Guid("A57A0000-0201-0006-B2C5-00C0DF438041"), CoClass(typeof(ServerProjectsClass))]
    public interface ServerProjects : IServerProjects
    {
    }

    [ComImport, Guid("A57A0000-0201-0004-B2C5-00C0DF438041"), CoClass(typeof(ServersClass))]
    public interface Servers : IServers
    {
    }

    [ComImport, Guid("A57A0000-0200-1041-B2C5-00C0DF438041"), CoClass(typeof(SnappingUnitClass))]
    public interface SnappingUnit : ISnappingUnit
    {
    }

    /// <summary>
    /// Sort has no plural; sort categories pair at 1198/2198, as view categories do at 1197/2197.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1093-B2C5-00C0DF438041"), CoClass(typeof(SortClass))]
    public interface Sort : ISort
    {
    }

    [ComImport, Guid("A57A0000-0200-1198-B2C5-00C0DF438041"), CoClass(typeof(SortCategoryClass))]
    public interface SortCategory : ISortCategory
    {
    }

    [ComImport, Guid("A57A0000-0200-2198-B2C5-00C0DF438041"), CoClass(typeof(SortCategorysClass))]
    public interface SortCategorys : ISortCategorys
    {
    }

    /// <summary>
    /// SpreadSheet, StandardWork, TableDefinition and TableDefinitionCategory carry no CoClass, so
    /// none of them can be created with new.
    /// </summary>
    [ComImport, Guid("A57A0000-0201-000F-B2C5-00C0DF438041")]
    public interface SpreadSheet : ISpreadSheet
    {
    }

    [ComImport, Guid("A57A0000-0200-1104-B2C5-00C0DF438041")]
    public interface StandardWork : IStandardWork
    {
    }

    [ComImport, Guid("A57A0000-0200-1058-B2C5-00C0DF438041")]
    public interface TableDefinition : ITableDefinition
    {
    }

    [ComImport, Guid("A57A0000-0200-1200-B2C5-00C0DF438041")]
    public interface TableDefinitionCategory : ITableDefinitionCategory
    {
    }

    [ComImport, Guid("A57A0000-0200-1160-B2C5-00C0DF438041"), CoClass(typeof(TabularReportClass))]
    public interface TabularReport : ITabularReport
    {
    }

    /// <summary>
    /// TabularReportFormatting has no plural; TabularReport pairs with TabularReports at 2160.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1161-B2C5-00C0DF438041"), CoClass(typeof(TabularReportFormattingClass))]
    public interface TabularReportFormatting : ITabularReportFormatting
    {
    }

    [ComImport, Guid("A57A0000-0200-2160-B2C5-00C0DF438041"), CoClass(typeof(TabularReportsClass))]
    public interface TabularReports : ITabularReports
    {
    }

    /// <summary>
    /// Code that imports both Renbevo and System.Threading.Tasks and writes Task gets an
    /// ambiguous-reference error and must qualify one of the two names.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1021-B2C5-00C0DF438041"), CoClass(typeof(TaskClass))]
    public interface Task : ITask
    {
    }

    /// <summary>
    /// TaskBase pairs with TaskBases below at 2149, the plural type that IBar.Tasks returns.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1149-B2C5-00C0DF438041"), CoClass(typeof(TaskBaseClass))]
    public interface TaskBase : ITaskBase
    {
    }

    [ComImport, Guid("A57A0000-0200-2149-B2C5-00C0DF438041"), CoClass(typeof(TaskBasesClass))]
    public interface TaskBases : ITaskBases
    {
    }

    [ComImport, Guid("A57A0000-0200-1018-B2C5-00C0DF438041"), CoClass(typeof(TaskCompletedSectionClass))]
    public interface TaskCompletedSection : ITaskCompletedSection
    {
    }

    [ComImport, Guid("A57A0000-0200-2018-B2C5-00C0DF438041"), CoClass(typeof(TaskCompletedSectionsClass))]
    public interface TaskCompletedSections : ITaskCompletedSections
    {
    }

    /// <summary>
    /// Tasks pairs with Task at 2021. TaskBases is a separate collection, and IBar.Tasks returns
    /// TaskBases, not this type.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2021-B2C5-00C0DF438041"), CoClass(typeof(TasksClass))]
    public interface Tasks : ITasks
    {
    }

    [ComImport, Guid("A57A0000-0200-1081-B2C5-00C0DF438041"), CoClass(typeof(TextAnnotationClass))]
    public interface TextAnnotation : ITextAnnotation
    {
    }

    [ComImport, Guid("A57A0000-0200-1027-B2C5-00C0DF438041"), CoClass(typeof(TimeUnitClass))]
    public interface TimeUnit : ITimeUnit
    {
    }

    /// <summary>
    /// Has no CoClass, and its 1101 has the plural Users at 2101, which does carry a CoClass and
    /// can be created.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1101-B2C5-00C0DF438041")]
    public interface User : IUser
    {
    }

    /// <summary>
    /// Has no CoClass, and its GUID uses a 0203 series found nowhere else among these types.
    /// </summary>
    [ComImport, Guid("A57A0000-0203-0013-B2C5-00C0DF438041")]
    public interface UserDefinedEnumerator : IUserDefinedEnumerator
    {
    }

    /// <summary>
    /// Joins only IDODLDispatch rather than an IUserDefinedTable interface, so it exposes no
    /// members. Without CoClass it cannot be created with new, and its GUID is its own.
    /// </summary>
    [ComImport, Guid("6F4994DA-176F-4536-B074-D331A824C460")]
    public interface UserDefinedTable : IDODLDispatch
    {
    }

    /// <summary>
    /// The UserDefinedTable types that carry CoClass (Entries, Entry, Field and Tables) all use
    /// GUIDs outside the A57A0000 run, each matching its default interface.
    /// </summary>
    [ComImport, Guid("738B7D4F-41E8-4334-A9EB-584ECC65C25C"), CoClass(typeof(UserDefinedTableEntriesClass))]
    public interface UserDefinedTableEntries : IUserDefinedTableEntries
    {
    }

    [ComImport, Guid("0BCAAD39-D105-48D0-90A1-95A131EC6AC0"), CoClass(typeof(UserDefinedTableEntryClass))]
    public interface UserDefinedTableEntry : IUserDefinedTableEntry
    {
    }

    [ComImport, Guid("1E42E865-CD41-4433-AE39-CD21F9AD6A47"), CoClass(typeof(UserDefinedTableFieldClass))]
    public interface UserDefinedTableField : IUserDefinedTableField
    {
    }

    [ComImport, Guid("8B0DD899-31C0-43BF-B793-560A72F88015"), CoClass(typeof(UserDefinedTablesClass))]
    public interface UserDefinedTables : IUserDefinedTables
    {
    }

    [ComImport, Guid("A57A0000-0200-2101-B2C5-00C0DF438041"), CoClass(typeof(UsersClass))]
    public interface Users : IUsers
    {
    }

    [ComImport, Guid("A57A0000-0200-1187-B2C5-00C0DF438041"), CoClass(typeof(VariableDateClass))]
    public interface VariableDate : IVariableDate
    {
    }

    /// <summary>
    /// Its GUID is outside the A57A0000 run, while Views, the plural, is in the 0201 series, so the
    /// two are not paired by number.
    /// </summary>
    [ComImport, Guid("CBC4BDEC-C3D0-4E9E-8042-88AC78580782"), CoClass(typeof(ViewClass))]
    public interface View : IView
    {
    }

    [ComImport, Guid("A57A0000-0200-1197-B2C5-00C0DF438041"), CoClass(typeof(ViewCategoryClass))]
    public interface ViewCategory : IViewCategory
    {
    }

    [ComImport, Guid("A57A0000-0200-2197-B2C5-00C0DF438041"), CoClass(typeof(ViewCategorysClass))]
    public interface ViewCategorys : IViewCategorys
    {
    }

    /// <summary>
    /// ViewDefn pairs with ViewDefns at 2030 in the usual way.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1030-B2C5-00C0DF438041"), CoClass(typeof(ViewDefnClass))]
    public interface ViewDefn : IViewDefn
    {
    }

    [ComImport, Guid("A57A0000-0200-2030-B2C5-00C0DF438041"), CoClass(typeof(ViewDefnsClass))]
    public interface ViewDefns : IViewDefns
    {
    }

    [ComImport, Guid("A57A0000-0201-0009-B2C5-00C0DF438041"), CoClass(typeof(ViewsClass))]
    public interface Views : IViews
    {
    }

    /// <summary>
    /// WbsEntry pairs with WbsEntrys at 2190; the plural keeps the spelling WbsEntrys.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1190-B2C5-00C0DF438041"), CoClass(typeof(WbsEntryClass))]
    public interface WbsEntry : IWbsEntry
    {
    }

    [ComImport, Guid("A57A0000-0200-2190-B2C5-00C0DF438041"), CoClass(typeof(WbsEntrysClass))]
    public interface WbsEntrys : IWbsEntrys
    {
    }

    /// <summary>
    /// WorkPattern and WorkUnit each pair with a plural, at 2017 and 2076.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1017-B2C5-00C0DF438041"), CoClass(typeof(WorkPatternClass))]
    public interface WorkPattern : IWorkPattern
    {
    }

    [ComImport, Guid("A57A0000-0200-2017-B2C5-00C0DF438041"), CoClass(typeof(WorkPatternsClass))]
    public interface WorkPatterns : IWorkPatterns
    {
    }

    [ComImport, Guid("A57A0000-0200-1076-B2C5-00C0DF438041"), CoClass(typeof(WorkUnitClass))]
    public interface WorkUnit : IWorkUnit
    {
    }

    /// <summary>
    /// The last pair; WorkUnits is created with new like the other CoClass types.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2076-B2C5-00C0DF438041"), CoClass(typeof(WorkUnitsClass))]
    public interface WorkUnits : IWorkUnits
    {
    }
}
