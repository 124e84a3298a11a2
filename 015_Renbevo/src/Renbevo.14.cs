/*
 * Declares the enumerations of the Renbevo namespace: named integer codes for options, modes,
 * object kinds and bit masks, with no methods or shared state. Most members take implicit values
 * counting up from zero in declaration order, so a member's position is its numeric value. Some
 * assign explicit powers of two so that values can be combined with bitwise OR and tested with
 * AND. A few reserve -1 as a null member or start at 1, so the default of zero either falls on an
 * ordinary member or on no member at all.
 */
namespace Renbevo
{
    /// <summary>
    /// Like every enum here without explicit values, members count from 0 in declaration order.
    /// Inserting a member anywhere but at the end shifts the numbers of all later members, which
    /// changes the meaning of any value already stored or passed as an integer. The default value
    /// of the type is 0, here ppIncludeHammockMembers.
    /// </summary>
    public enum ppExcludeHammocks
    {
        ppIncludeHammockMembers,
        ppExcludeHammockMembers
    }

    public enum ppExecLocale
    {
        ppExecuteOnServer,
        ppExecuteOnClient
    }

    public enum ppExpandedTaskSpecificType
    {
        ppTypeExpandedTask,
        ppTypeSummaryTask
    }

    /// <summary>
    /// Plain sequential indexes 0, 1 and 2, not bits, so they must not be ORed together;
    /// ppFagBitfield holds the combinable form.
    /// </summary>
    public enum ppFag
    {
        ppIncomeFields,
        ppExpenditureFields,
        ppFloatFields
    }

    /// <summary>
    /// Single-bit group flags that are meant to be combined. The values follow 1 &lt;&lt;
    /// (int)ppFag member, for example 1 &lt;&lt; ppFloatFields = 1 &lt;&lt; 2 = 4 = ppFloatGroup.
    /// ppFullAccessToGroups is 1 | 2 | 4 = 7. A mask of 5 therefore holds the income and float bits
    /// but not expenditure, and a single group is tested with (mask &amp; ppExpenditureGroup) != 0.
    /// </summary>
    public enum ppFagBitfield
    {
        ppIncomeGroup = 1,
        ppExpenditureGroup = 2,
        ppFloatGroup = 4,
        ppFullAccessToGroups = 7
    }

    public enum ppFilterAllocType
    {
        ppAnyAlloc,
        ppScheduledAlloc,
        ppDemandAlloc
    }

    public enum ppFilterBarOrTask
    {
        ppBarOnly,
        ppTaskOnly,
        ppBarAndTask,
        ppAllocationsOnly
    }

    public enum ppFilterCostOptions
    {
        ppIgnoreTotalCosts,
        ppUseOverallCosts,
        ppUseSelectedCosts
    }

    public enum ppFilterCriticalityExtent
    {
        ppCriticalOnly,
        ppNonCriticalOnly,
        ppSpecificFloatValue,
        ppLongestPath
    }

    public enum ppFilterEffortType
    {
        ppTotalEffort,
        ppRemainingOrPending
    }

    public enum ppFilterEquality
    {
        ppGreaterThan,
        ppGreaterThanOrEqual,
        ppLessThan,
        ppLessThanOrEqual,
        ppEqualTo
    }

    public enum ppFilterFloatTypes
    {
        ppFree,
        ppTotalFloat,
        ppFreeOrTotal
    }

    public enum ppFilterHierarchyMatch
    {
        ppMatchSelectedOnly,
        ppMatchSelectedAndChildren
    }

    public enum ppFilterLinkType
    {
        ppAnyLink,
        ppNoLinks,
        ppOnALinkLoop,
        ppInward,
        ppOutward
    }

    public enum ppFilterMatchAnyOrAll
    {
        ppMatchAny,
        ppMatchAll
    }

    public enum ppFilterMode
    {
        ppQuery,
        ppWizard
    }

    public enum ppFilterProgressExtents
    {
        ppInProgress,
        ppCompleted,
        ppWithoutProgress,
        ppSpecificProgressAmount
    }

    public enum ppFilterQuantityType
    {
        ppTotalQuantity,
        ppQuantityRemaining,
        ppQuantityDone
    }

    public enum ppFilterTaskExtentWithinTimeslice
    {
        ppStartWithin,
        ppEndWithin,
        ppStartAndEndWithin,
        ppExistWithin
    }

    public enum ppFilterTaskOrAllocProgress
    {
        ppTaskProgress,
        ppResourceProgress,
        ppCostProgress
    }

    public enum ppFilterTaskOrAllocType
    {
        ppAllTypes,
        ppTaskTypes,
        ppPermAllocs,
        ppConsAllocs,
        ppCostAllocs
    }

    public enum ppFilterTaskOrBarDurations
    {
        ppTaskDuration,
        ppBarDuration,
        ppTaskAndBarDuration
    }

    /// <summary>
    /// ppFilterUdfType and ppFilterUdtType list similar data kinds in different orders, so one
    /// integer means different kinds: 0 is ppUdfString here but ppUdtBoolean in ppFilterUdtType,
    /// and 5 is ppUdfUrl here but ppUdtEnum there. Any conversion between the two types has to map
    /// by name, not by casting the number.
    /// </summary>
    public enum ppFilterUdfType
    {
        ppUdfString,
        ppUdfInteger,
        ppUdfFloat,
        ppUdfBoolean,
        ppUdfDate,
        ppUdfUrl
    }

    /// <summary>
    /// Seven members 0 to 6. Unlike ppFilterUdfType it has ppUdtEnum at 5, which pushes ppUdtUrl to
    /// 6.
    /// </summary>
    public enum ppFilterUdtType
    {
        ppUdtBoolean,
        ppUdtInteger,
        ppUdtFloat,
        ppUdtString,
        ppUdtDate,
        ppUdtEnum,
        ppUdtUrl
    }

    public enum ppFilterVarianceType
    {
        ppDurationVariance,
        ppStartDateVariance,
        ppEndDateVariance,
        ppTotalCostVariance,
        ppTotalIncomeVariance
    }

    public enum ppFilterViewType
    {
        ppBarTaskView,
        ppRbsCbsView
    }

    public enum ppFormulaDateFormat
    {
        ppFormatLocaleDefault,
        ppFormatDdmmyy,
        ppFormatMmddyy,
        ppFormatYymmdd
    }

    public enum ppGaps
    {
        ppBarGap,
        ppAllocationBarGap,
        ppBaselineBarGap,
        ppBaselineAllocationBarGap,
        ppTaskToBaselineGap
    }

    public enum ppGraphOrder
    {
        ppOrderResourcesById,
        ppOrderResourcesByName
    }

    /// <summary>
    /// Seven scopes numbered 0 to 6, from ppInviewHistoScope to ppSelectedHistoScope.
    /// </summary>
    public enum ppHistoScope
    {
        ppInviewHistoScope,
        ppOutviewHistoScope,
        ppInbranchHistoScope,
        ppOutbranchHistoScope,
        ppProjectHistoScope,
        ppGprojectHistoScope,
        ppSelectedHistoScope
    }

    public enum ppHistoViewFormatHalignment
    {
        ppHistoTextLeft,
        ppHistoTextRight,
        ppHistoTextCentre
    }

    public enum ppHistogramReportAvailScope
    {
        ppJustthisavail,
        ppThisandsubs
    }

    public enum ppHistogramReportResScope
    {
        ppAllroles,
        ppAllrolesandsubs,
        ppSpecifiedroleonly
    }

    public enum ppHorizontalJustification
    {
        ppHJustifyLeft,
        ppHJustifyRight,
        ppHJustifyCentre
    }

    public enum ppLeafType
    {
        ppNonLeafObjects,
        ppLeafObjects
    }

    /// <summary>
    /// Starts at 1, so the default value 0 is not a named member. ppLevelBothTypes is 3 = 1 | 2,
    /// the OR of the other two members, so a bit test for either type also succeeds on it.
    /// </summary>
    public enum ppLevellerAllocType
    {
        ppLevelDemandAllocs = 1,
        ppLevelScheduledAllocs = 2,
        ppLevelBothTypes = 3
    }

    /// <summary>
    /// Explicit values 1 to 5 with no member at 0. A zeroed field holds an unnamed value, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    public enum ppLevellerSortDetails
    {
        ppSortByBarNaturalOrder = 1,
        ppSortByTotalFloat = 2,
        ppSortByObjectID = 3,
        ppSortByStartDate = 4,
        ppSortByPriority = 5
    }

    /// <summary>
    /// Eight single-bit filters from 0x0001 to 0x0080 that combine with OR, so tasks plus cost
    /// gives 0x0081. ppLimitAny is 0xFFFF: it sets all eight of those bits and also 0x0100 to
    /// 0x8000, which no member names. ANDing any member with ppLimitAny therefore returns that
    /// member unchanged.
    /// </summary>
    public enum ppLimitTo
    {
        ppLimitTasks = 0x0001,
        ppLimitMilestones = 0x0002,
        ppLimitExpanded = 0x0004,
        ppLimitSummary = 0x0008,
        ppLimitHammock = 0x0010,
        ppLimitPerm = 0x0020,
        ppLimitCons = 0x0040,
        ppLimitCost = 0x0080,
        ppLimitAny = 0xFFFF
    }

    public enum ppLinkKind
    {
        ppFs,
        ppSs,
        ppFf,
        ppSf
    }

    public enum ppLinkLagType
    {
        ppTime,
        ppPercent
    }

    public enum ppLinkMtoType
    {
        ppMtoNever,
        ppMtoWorking,
        ppMtoElapsed
    }

    public enum ppLinkStartOrEnd
    {
        ppStartOfLink,
        ppEndOfLink
    }

    public enum ppLinkableObjectCompletedSectionOption
    {
        ppDoNotMoveCompletedSections,
        ppMoveCompletedSections
    }

    public enum ppLinkableObjectMergeSections
    {
        ppDoNotMerge,
        ppMergeTouching,
        ppMergeAll
    }

    public enum ppLinkableObjectOverrideMoveOption
    {
        ppAsUserRecord,
        ppAlwaysChangeDuration,
        ppNeverChangeDuration,
        ppNeverChangeDurationAndDontRecalc,
        ppAsUserRecordAndDontRecalc
    }

    /// <summary>
    /// ppLinkStartOrEnd and ppMilestoneMilestoneUse also map start to 0 and end to 1. They are
    /// still separate types, and C# needs an explicit cast to move a value between them.
    /// </summary>
    public enum ppLinkableObjectStartOrEnd
    {
        ppStart,
        ppEnd
    }

    public enum ppLobDataPaneDefnDrawStyle
    {
        ppDrawJoinEnds,
        ppOneLinePerTask,
        ppStartEndStartEnd,
        ppParallels,
        ppSolidTrapezium,
        ppOpenTrapezium,
        ppOpenTrapeziumDiag
    }

    public enum ppLobDataPaneDefnUnitType
    {
        ppUnitsByBars,
        ppUnitsBySummaries
    }

    public enum ppLobDataPaneDefnYAxisMethod
    {
        ppUnitEndDate,
        ppUnitUdfValue,
        ppUnitIncrUdf,
        ppUnitLocationCode
    }

    /// <summary>
    /// Bit flags whose declaration order is not numeric order: ppExistLockedToMe is 0x20 but comes
    /// before ppLockedToSomebodyElse at 0x10. Every bit from 0x01 to 0x80 is taken, so a new flag
    /// needs 0x100 or higher. Holding both edit and user locks gives 0x1 | 0x2 = 0x3. No member is
    /// 0, so an empty status has no name.
    /// </summary>
    public enum ppLockStatus
    {
        ppEditLockedToMe = 0x1,
        ppUserLockedToMe = 0x2,
        ppCreateLockedToMe = 0x4,
        ppDeleteLockedToMe = 0x8,
        ppExistLockedToMe = 0x20,
        ppLockedToSomebodyElse = 0x10,
        ppExistLockedToSomebodyElse = 0x40,
        ppCreateOrDeleteLockedToSomebodyElse = 0x80
    }

    public enum ppMilestoneMilestoneUse
    {
        ppStartMilestone,
        ppEndMilestone
    }

    /// <summary>
    /// Single-bit values 1, 2, 16, 32 and 64 with 4 and 8 left unused; they combine as
    /// ppWeekendStart | ppNonWorkingStart = 17. ppAnyNode is 0, so it cannot be found with an AND
    /// test, because x &amp; 0 is always 0. It can only be matched by comparing for equality.
    /// </summary>
    public enum ppNodeType
    {
        ppAnyNode = 0,
        ppWeekendStart = 1,
        ppWeekendEnd = 2,
        ppNonWorkingStart = 16,
        ppNonWorkingEnd = 32,
        ppPeriodNode = 64
    }

    /// <summary>
    /// Eight single-bit rights from 1 to 128. ppEndPlaceholder is not a bit of its own but 1 | 128
    /// = 129. A test such as (rights &amp; ppEndPlaceholder) != 0 is therefore true when either
    /// ppEditProgress or ppAllowSpaghettiChange is set, and equality with it needs both.
    /// </summary>
    public enum ppObjectRightsFlags
    {
        ppEditProgress = 1,
        ppMoveChart = 2,
        ppDeleteProgress = 4,
        ppEditTimesheetProgress = 8,
        ppDeleteTimesheetProgress = 16,
        ppCanCopy = 32,
        ppAvailableInProjectViewer = 64,
        ppAllowSpaghettiChange = 128,
        ppEndPlaceholder = ppEditProgress | ppAllowSpaghettiChange
    }

    /// <summary>
    /// Every member has an explicit id, so reordering these lines does not change any value. The
    /// ids leave gaps (1, 5, 9, 13 to 16 and more), and casting such a number gives an unnamed
    /// ObjectType. ppSummaryTask stands apart at 15000, far beyond the otherwise highest id of 203.
    /// </summary>
    public enum ppObjectType
    {
        ppExtensionData = 0,
        ppProjectSummary = 2,
        ppMacrosObject = 3,
        ppBaselineSummary = 4,
        ppCodeLibraryEntry = 6,
        ppBar = 7,
        ppCodeLibrary = 8,
        ppLinkCategory = 10,
        ppCalendar = 11,
        ppException = 12,
        ppWorkPattern = 17,
        ppTaskCompletedSection = 18,
        ppTask = 21,
        ppMilestone = 22,
        ppExpandedTask = 23,
        ppHammockTask = 24,
        ppLink = 25,
        ppTimeUnit = 27,
        ppPaneSet = 28,
        ppNestedPaneSetPaneDefn = 29,
        ppViewDefn = 30,
        ppProgressPeriod = 37,
        ppDateZonePaneDefn = 40,
        ppProjectTreePaneDefn = 42,
        ppBarchartPaneDefn = 45,
        ppHistoDataPaneDefn = 46,
        ppHistoGraphPaneDefn = 47,
        ppGenericPaneDefn = 48,
        ppRavExplorerPaneDefn = 49,
        ppTableDefinition = 58,
        ppSprDataPaneDefn = 59,
        ppSprColumnSelectorPaneDefn = 60,
        ppConsumableResource = 61,
        ppPermanentResource = 62,
        ppPermResourceSkill = 63,
        ppConsumableDemandAllocation = 64,
        ppConsumableScheduledAllocation = 65,
        ppPermanentDemandAllocation = 66,
        ppPermanentScheduledAllocation = 67,
        ppAllocationCompletedSection = 71,
        ppAllocationGroup = 72,
        ppConsumableResourceInGroup = 73,
        ppPermanentResourceInGroup = 74,
        ppCostInGroup = 75,
        ppWorkUnit = 76,
        ppCostCentre = 77,
        ppCostAllocation = 79,
        ppCurrencyUnit = 80,
        ppTextAnnotation = 81,
        ppOleAnnotation = 82,
        ppPictureAnnotation = 83,
        ppBookedOutSet = 84,
        ppBookedObjectStatus = 85,
        ppResourceGraphDefinition = 88,
        ppHistogramReport = 90,
        ppSort = 93,
        ppFieldAccessGroup = 97,
        ppUser = 101,
        ppCostAndIncomeRate = 102,
        ppPrintProfile = 103,
        ppStandardWork = 104,
        ppAnnotationCategory = 106,
        ppFilter = 111,
        ppFilterCriteria = 112,
        ppReport = 136,
        ppReportedObject = 137,
        ppReportedField = 138,
        ppTaskBase = 149,
        ppCostOrResAllocation = 154,
        ppTabularReport = 160,
        ppTabularReportFormatting = 161,
        ppPublishedData = 167,
        ppCustomTimeUnit = 176,
        ppArchiveInformationSummary = 178,
        ppEmbeddedBorder = 182,
        ppOrphanage = 183,
        ppArchivedChart = 185,
        ppWbsEntry = 190,
        ppHierarchyAppearance = 193,
        ppLobDataPaneDefn = 194,
        ppLobGraphPaneDefn = 195,
        ppViewCategory = 197,
        ppSortCategory = 198,
        ppFilterCategory = 199,
        ppTableDefinitionCategory = 200,
        ppFormula = 201,
        ppFormulaCategory = 203,
        ppSummaryTask = 15000
    }

    public enum ppOleAnnotationOleAnnotationOleOption
    {
        ppOleLink,
        ppOleIconLink,
        ppOleEmbed
    }

    /// <summary>
    /// Forty-two patterns numbered 0 to 41, from ppNULL, which is also the default value, to
    /// ppCLEAR at 41. ppSOLID falls at 8, so inserting an entry before it would renumber it and
    /// everything after.
    /// </summary>
    public enum ppPattern
    {
        ppNULL,
        ppDOTS_1,
        ppDOTS_2,
        ppCROSSHATCH_1,
        ppCROSSHATCH_2,
        ppCROSSHATCH_3,
        ppPLAID_1,
        ppDOTS_3,
        ppSOLID,
        ppBRICKS_1,
        ppBRICKS_2,
        ppCARET,
        ppY,
        ppTWEED,
        ppDOTS_4,
        ppDOTS_5,
        ppBRICKS_3,
        ppEGYPT,
        ppDOT_CHECK,
        ppBALLS,
        ppSHELLS,
        ppTILES,
        ppCHESS_1,
        ppCHESS_2,
        ppHERRING,
        ppHATCH_1,
        ppHATCH_1_R,
        ppHATCH_2,
        ppHATCH_2_R,
        ppCROSSHATCH_4,
        ppVERTICAL_1,
        ppHORIZONTAL_1,
        ppCHECK_1,
        ppHATCH_3,
        ppHATCH_3_R,
        ppHATCH_4,
        ppHATCH_4_R,
        ppCROSSHATCH_5,
        ppVERTICAL_2,
        ppHORIZONTAL_2,
        ppCHECK_2,
        ppCLEAR
    }

    /// <summary>
    /// Reserves -1 for the null member, but the default of the type is still 0. An uninitialised
    /// field therefore reads as ppAllResourceTypes, not ppNullPermConsAll, and the null state
    /// exists only when -1 is assigned explicitly.
    /// </summary>
    public enum ppPermConsAll
    {
        ppNullPermConsAll = -1,
        ppAllResourceTypes = 0,
        ppPermanentResources = 1,
        ppConsumableResources = 2
    }

    public enum ppPermanentAllocationParameterType
    {
        ppPermAllocNone,
        ppEffort,
        ppPermAllocDuration,
        ppAllocation,
        ppWork,
        ppWorkRate
    }

    public enum ppPermanentAllocationType
    {
        ppWorkOnAllocation,
        ppWorkFromConsumable,
        ppWorkFromTask,
        ppEffortOnAllocation,
        ppEffortActivityBudget,
        ppCostActivityBudget,
        ppPermAllocNonModelled
    }

    public enum ppPlacement
    {
        ppAsap,
        ppAlap,
        ppAsapZeroFloat
    }

    public enum ppPrintProfileFontScale
    {
        ppFontNoScale,
        ppFontAutoScale,
        ppFontScaleValue
    }

    public enum ppPrintProfileLayout
    {
        ppMosaic,
        ppPaginated
    }

    public enum ppPrintProfileLegendPages
    {
        ppTopPages,
        ppBottomPages,
        ppAllPages,
        ppTopAndBottomPages
    }

    public enum ppPrintProfileOverrideViewScales
    {
        ppOvsOff,
        ppOvsAutomatic,
        ppOvsManual
    }

    public enum ppPrintProfilePrintOrder
    {
        ppDownFirst,
        ppOverFirst
    }

    public enum ppPrintProfilePrintPages
    {
        ppPrintAll,
        ppPrintEven,
        ppPrintOdd
    }

    public enum ppPrintProfilePrintRange
    {
        ppRangeAll,
        ppRangeSelection,
        ppRangePages
    }

    public enum ppPriorityIndicatorLevel
    {
        ppPilNone,
        ppPilLow,
        ppPilMedium,
        ppPilHigh
    }

    /// <summary>
    /// Nine methods 0 to 8. The approximate variants are not at a fixed offset from their exact
    /// forms. Duration, effort and cost go 0→4, 1→5 and 2→6, a gap of 4, but ppProgressByOverall at
    /// 7 pairs with ppProgressByOverallApprox at 8. An approximate variant must be picked by name,
    /// not by adding a number.
    /// </summary>
    public enum ppProgressMethod
    {
        ppProgressByDuration,
        ppProgressByEffort,
        ppProgressByCost,
        ppProgressByNone,
        ppProgressByDurationApprox,
        ppProgressByEffortApprox,
        ppProgressByCostApprox,
        ppProgressByOverall,
        ppProgressByOverallApprox
    }

    public enum ppProgressShadingType
    {
        ppShadingNone,
        ppShadingBlack,
        ppShadingColoured
    }

    /// <summary>
    /// The invalid marker sits at 0 rather than -1, so a default or zeroed value is
    /// ppPMInvalidProtectionMethod. Any real method has to be assigned explicitly.
    /// </summary>
    public enum ppProtectionMethod
    {
        ppPMInvalidProtectionMethod,
        ppPMSentinelLMFull,
        ppPMHASPDongle,
        ppPMCopyControl,
        ppPMSentinelLMTrial,
        ppPMCorporateBuild,
        ppPMMirilioLicensingTrial,
        ppPMMirilioLicensing,
        ppPMMirilioLicensingPreLicensed
    }

    public enum ppPublishedDataEmailNotificationEnum
    {
        ppEmailAutomatically,
        ppEmailWhenPublishing
    }

    public enum ppPublishedDataOutlookPublishEnum
    {
        ppPublishDirect,
        ppPublishToShared,
        ppPublishAsRequest
    }

    /// <summary>
    /// The invalid marker is -1, so the default value 0 is the first real publish location rather
    /// than ppInvalidPublishLocation.
    /// </summary>
    public enum ppPublishedDataPublishLocationEnum
    {
        ppInvalidPublishLocation = -1,
        ppPublishToOutlook = 0,
        ppPublishToSmtp = 1
    }

    public enum ppRateType
    {
        ppTimeUnitsPerUnit,
        ppUnitsPerTimeUnit
    }

    public enum ppRateValueFormat
    {
        ppRvfAll,
        ppRvfAmount,
        ppRvfWorkUnit,
        ppRvfTimeUnit
    }

    /// <summary>
    /// As in ppPermConsAll, -1 is the null member and default 0 is ppWorking, so an unset field
    /// reads as working time.
    /// </summary>
    public enum ppRelativeTimeRtimeType
    {
        ppNullRelativeTimeRtimeType = -1,
        ppWorking = 0,
        ppElapsed = 1
    }

    /// <summary>
    /// Twenty-four report kinds 0 to 23, with ppCustomField last at 23.
    /// </summary>
    public enum ppRepFieldTypes
    {
        ppCostsReport,
        ppIncomeReport,
        ppCostVarianceReport,
        ppIncomeVarianceReport,
        ppEffortReport,
        ppEffortVarianceReport,
        ppAvailableReport,
        ppWorkReport,
        ppWorkVarianceReport,
        ppAllocationReport,
        ppOverallocationReport,
        ppDemandEffortReport,
        ppScheduledEffortReport,
        ppPendingDemandEffortReport,
        ppQuantityConsumedReport,
        ppQuantityConsumedVarianceReport,
        ppQuantitySuppliedReport,
        ppQuantitySuppliedVarianceReport,
        ppDemandQuantityConsumedReport,
        ppDemandQuantitySuppliedReport,
        ppScheduledQuantityConsumedReport,
        ppScheduledQuantitySuppliedReport,
        ppPendingdemandquantitysuppliedreport,
        ppCustomField
    }

    public enum ppReportDataType
    {
        ppPermanentReport,
        ppConsumableReport,
        ppCostReport
    }

    public enum ppReportGraphStyles
    {
        ppLineGraph,
        ppBarGraph,
        ppAreaGraph,
        ppThreeDBarGraph
    }

    public enum ppReportReportScope
    {
        ppReportProject,
        ppReportView,
        ppReportViewAndBranch
    }

    /// <summary>
    /// Sixteen styles 0 to 15. The default value 0 is ppNopoints, as ppEmpty is in
    /// ppReportedFieldRepFillStyles and ppNolinestyle in ppReportedFieldRepLineStyles.
    /// </summary>
    public enum ppReportedFieldDataPointStyle
    {
        ppNopoints,
        ppDot,
        ppBox,
        ppTri,
        ppDiamond,
        ppStar,
        ppVertline,
        ppHorizline,
        ppCrosspoint,
        ppCircle,
        ppSquare,
        ppInverttri,
        ppDiagonalcross,
        ppOpentri,
        ppOpendiamond,
        ppOpeninverttri
    }

    public enum ppReportedFieldRepFillStyles
    {
        ppEmpty,
        ppSolidfillstyle,
        ppTwentyfivepercent,
        ppFiftypercent,
        ppSeventyfivepercent,
        ppHorizstripe,
        ppVertstripe,
        ppFortyfivestripe,
        ppOnethreefivestripe,
        ppDiaghashed,
        ppCrosshashed,
        ppBackwarddiag,
        ppCross,
        ppDiagcross,
        ppForwarddiag,
        ppHoriz,
        ppVert
    }

    public enum ppReportedFieldRepLineStyles
    {
        ppNolinestyle,
        ppSolidlinestyle,
        ppLongdash,
        ppDotted,
        ppShortdash,
        ppLsldash,
        ppDashdot
    }

    public enum ppResourceGraphDefinitionGraphStyle
    {
        ppLine,
        ppArea
    }

    /// <summary>
    /// Option bits from 1 up to 131072 that combine with OR, for example ppAddConstraints |
    /// ppExportSubheadings = 5. ppNoFlags is 0 and cannot be found with an AND test. 4096 and 8192
    /// are unused, and ppXERVersion41 and ppXERVersion5 are separate bits that can both be set in
    /// one value.
    /// </summary>
    public enum ppSaveAsXMLXERP3BFlags
    {
        ppNoFlags = 0,
        ppAddConstraints = 1,
        ppIncomeAsNegativeCosts = 2,
        ppExportSubheadings = 4,
        ppXERVersion41 = 8,
        ppXERVersion5 = 16,
        ppXERLinkpredcal = 32,
        ppXERLinksucccal = 64,
        ppXERLink24hcal = 128,
        ppXERExportRoles = 256,
        ppXERAllDemands = 512,
        ppXERUnsatisfiedDemands = 1024,
        ppXERNoDemands = 2048,
        ppP3DailyPlanUnit = 16384,
        ppP3HourlyPlanUnit = 32768,
        ppXERProjOwnsCals = 65536,
        ppXERProjOwnsCodes = 131072
    }

    /// <summary>
    /// Despite the explicit numbers, 1, 2 and 3 are sequential codes and not bits. ORing
    /// ppScheduledAllocations with ppDemandAllocations gives 3, which reads back as
    /// ppPendingDemandAllocations. As with the other -1 enums, the default 0 is
    /// ppAllAllocationKinds, not the null member.
    /// </summary>
    public enum ppSchedDemandAll
    {
        ppNullSchedDemandAll = -1,
        ppAllAllocationKinds = 0,
        ppScheduledAllocations = 1,
        ppDemandAllocations = 2,
        ppPendingDemandAllocations = 3
    }

    public enum ppScrollPosition
    {
        ppTop,
        ppCentre,
        ppBottom
    }

    /// <summary>
    /// Nine slice kinds 0 to 8, with ppSliceDifference last.
    /// </summary>
    public enum ppSliceType
    {
        ppSliceAve,
        ppSliceBarAve,
        ppSliceMean,
        ppSliceBarMean,
        ppSliceMin,
        ppSliceMax,
        ppSliceMinCumulative,
        ppSliceMaxCumulative,
        ppSliceDifference
    }

    public enum ppSnapSplitterPosition
    {
        ppSnapToSpreadSheet,
        ppSnapToProjectTree,
        ppSnapToFarLeft
    }

    /// <summary>
    /// The explicit 0 is ppSortInvalidType, so a zeroed or default value is the invalid type. Only
    /// 1 to 3 name real attribute kinds.
    /// </summary>
    public enum ppSortAttributeFieldType
    {
        ppSortInvalidType = 0,
        ppSortFieldType = 1,
        ppSortCodeType = 2,
        ppSortUdfType = 3
    }

    public enum ppSortBarTaskType
    {
        ppBarTaskTypeBar,
        ppBarTaskTypeTask,
        ppBarTaskTypeHierarchy,
        ppBarTaskTypeHierarchyChartsOnly
    }

    /// <summary>
    /// ppSortCbsType and ppSortCrbsType both map allocation to 0 and resource to 1. ppSortRbsType
    /// adds ppRbsTypeSkill at 2, so a value of 2 has no member in the first two.
    /// </summary>
    public enum ppSortCbsType
    {
        ppCbsTypeAlloc,
        ppCbsTypeRes
    }

    public enum ppSortCrbsType
    {
        ppCrbsTypeAlloc,
        ppCrbsTypeRes
    }

    public enum ppSortDirection
    {
        ppDirectionAscending,
        ppDirectionDescending
    }

    public enum ppSortHierarchyOption
    {
        ppPreserveChartAndOutline,
        ppPreserveChart,
        ppFlattenHierarchy
    }

    public enum ppSortRbsType
    {
        ppRbsTypeAlloc,
        ppRbsTypeRes,
        ppRbsTypeSkill
    }

    /// <summary>
    /// Eleven token kinds 0 to 10, from ppSttHierarchy to ppSttConsumableAllocation.
    /// </summary>
    public enum ppSortTokenType
    {
        ppSttHierarchy,
        ppSttWbs,
        ppSttBar,
        ppSttTask,
        ppSttPermanentResource,
        ppSttPermanentSkill,
        ppSttPermanentAllocation,
        ppSttCostCentre,
        ppSttCostAllocation,
        ppSttConsumableResource,
        ppSttConsumableAllocation
    }

    /// <summary>
    /// Four view kinds 0 to 3. The order permanent resource, cost centre, consumable resource
    /// differs from the order of the token kinds in ppSortTokenType, so the two cannot be converted
    /// by number.
    /// </summary>
    public enum ppSortViewType
    {
        ppBarTaskSort,
        ppPermanentResourceSort,
        ppCostCentreSort,
        ppConsumableResourceSort
    }

    public enum ppSprTokenColumnAttrType
    {
        ppFieldCol,
        ppUdfCol
    }

    public enum ppSprTokenMeasureOfProgress
    {
        ppMopDuration,
        ppMopOverall,
        ppMopCost
    }

    public enum ppSprTokenStddType
    {
        ppStddNone,
        ppStddTaskNo,
        ppStddCodeLib
    }

    /// <summary>
    /// Three modes 0 to 2. The default 0 is ppOneTaskPerLineMode.
    /// </summary>
    public enum ppSpreadSheetTPL
    {
        ppOneTaskPerLineMode,
        ppManyTasksPerLineMode,
        ppNotExpandable
    }
}
