/*
 * Declares int-backed enumerations in the Renbevo namespace that give names to option codes for
 * bar lines, bar chart panes, baselines, build types, colours, costs, currency formats, date
 * zones, line styles and duration formats. Most enums are sequential codes where one value selects
 * one choice. Some hold single bits meant to be combined with bitwise OR and tested with AND.
 * Because each enum's default value is 0, the zero member of each enum is what an unassigned field
 * reads as. Several enums also reserve -1 for a null member, and that member is not the default.
 */
namespace Renbevo {
    /// <summary>
    /// Represents the Renbevo ppBarLineType enumeration.
    /// </summary>
    public enum ppBarLineType : int {
        /// <summary>
        /// ppInvalidLine is 0, so default(ppBarLineType) and any zero-initialised field or array
        /// element of this type read as the invalid line until assigned; the real line kinds run
        /// contiguously from 1 to 6.
        /// </summary>
        ppInvalidLine = 0,
        ppBarLine = 1,
        ppTaskLine = 2,
        ppBaselineLine = 3,
        ppAllocationLine = 4,
        ppResourceOrCostLine = 5,
        ppSubHeadingLine = 6,
    }

    /// <summary>
    /// Represents the Renbevo ppBarchartPaneDefnBarchartOptions enumeration.
    /// </summary>
    public enum ppBarchartPaneDefnBarchartOptions : int {
        /// <summary>
        /// Each member in this first run is a distinct power of two, from 2^0 (1) up to 2^30
        /// (1073741824), so members combine with OR and are tested with AND; for example
        /// ppShowBarchart | ppShowAnnotations = 2097152 + 4194304 = 6291456, and (value &amp;
        /// ppShowAnnotations) != 0 checks the second. The next power, 2^31, does not fit as a
        /// positive int.
        /// </summary>
        ppShowNonworkingtimeOnTasks = 1,
        ppShowNonworkingtimeOnAllocs = 2,
        ppShowReflectedLinks = 4,
        ppResetSyncTimeDaily = 8,
        ppDisplayNonworkingShading = 16,
        ppShowNoncriticalLocalLinks = 32,
        ppShowCriticalLocalLinks = 64,
        ppShowNoncriticalHalfLinks = 128,
        ppShowCriticalHalfLinks = 256,
        ppShowFreeFloat = 512,
        ppShowTotalFloat = 1024,
        ppShowCriticalPath = 2048,
        ppShowProgressLines = 4096,
        ppShowProgressShading = 8192,
        ppShowBslnProglines = 16384,
        ppDrawSummariesAsTasks = 32768,
        ppDrawExpandedsAsTasks = 65536,
        ppDrawHammocksAsTasks = 131072,
        ppShowScheduledAllocs = 262144,
        ppShowDemandAllocs = 524288,
        ppShowCostLines = 1048576,
        ppShowBarchart = 2097152,
        ppShowAnnotations = 4194304,
        ppShowConstraintFlags = 8388608,
        ppCritlinkRulesCategory = 16777216,
        ppMakeNearlyCriticalTasksCritical = 33554432,
        ppShowNewlyCreatedBaselines = 67108864,
        ppSplitProgressedTasks = 134217728,
        ppScaleAnnotationsWithChart = 268435456,
        ppBaselinesOnTheirOwnLines = 536870912,
        ppAnnotsIgnoreFilters = 1073741824,
        /// <summary>
        /// From here the values restart at 1 and rise to 2^26, so each member of this second run
        /// has the same number as one above: ppShowStartDateLine and ppShowNonworkingtimeOnTasks
        /// are both 1, and ppShowAllLinks and ppShowDemandAllocs are both 524288. An int with bit 0
        /// set therefore matches both names, Enum.ToString reports only one name for a shared
        /// value, and a switch cannot list both names as cases because duplicate case labels do not
        /// compile.
        /// </summary>
        ppShowStartDateLine = 1,
        ppBslnUseBslnApp = 2,
        ppShowNonworkingShadingOnTasks = 4,
        ppShowNonworkingShadingOnAllocs = 8,
        ppRemoveTaskOutlineWithNwShading = 16,
        ppIsInPredecessorSuccessorMode = 32,
        ppShowDrivingLinks = 64,
        ppHideNonDrivingLinks = 128,
        ppShowBothCompletedAndUncompleted = 256,
        ppShowCompletedOnly = 512,
        ppShowUncompletedOnly = 1024,
        ppTextOpaque = 2048,
        ppSortAssignmentsByName = 4096,
        ppAutoSizeRows = 8192,
        ppSprSummaryRowAppearance = 16384,
        ppBchtSummaryRowAppearance = 32768,
        ppDisplayProgressOnLiveTasks = 65536,
        ppShowLiveTasks = 131072,
        ppBufferTasksNotDrawnCritical = 262144,
        ppShowAllLinks = 524288,
        ppShowAllBaselines = 1048576,
        ppShowAllGridlines = 2097152,
        ppShowAllRulinglines = 4194304,
        ppShowAllNonWorkingShading = 8388608,
        ppShowAllVerticalShading = 16777216,
        ppMilestonesSeparationAlways0 = 33554432,
        ppShowStandardWorkShading = 67108864,
    }

    /// <summary>
    /// Represents the Renbevo ppBarchartPaneDefnDisplayData enumeration.
    /// </summary>
    public enum ppBarchartPaneDefnDisplayData : int {
        /// <summary>
        /// These are sequential codes, not bits: OR-ing two gives another member, e.g. ppLineNo |
        /// ppWbn = 1 | 2 = 3 = ppUid, so a combination cannot be told apart from a single choice; 0
        /// is ppDisplayNone, the default.
        /// </summary>
        ppDisplayNone = 0,
        ppLineNo = 1,
        ppWbn = 2,
        ppUid = 3,
        ppTitle = 4,
        ppBarnm = 5,
        ppObid = 6,
        ppWbscode = 7,
        ppWbsname = 8,
        ppWbspath = 9,
        ppWbnpath = 10,
    }

    /// <summary>
    /// Represents the Renbevo ppBarchartPaneDefnProgressPeriodDisplay enumeration.
    /// </summary>
    public enum ppBarchartPaneDefnProgressPeriodDisplay : int {
        /// <summary>
        /// ppAll is 0, so an unassigned value of this type selects every period.
        /// </summary>
        ppAll = 0,
        ppCompletedOnly = 1,
        ppUncompletedOnly = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppBarchartPaneDefnProgressPeriodMethod enumeration.
    /// </summary>
    public enum ppBarchartPaneDefnProgressPeriodMethod : int {
        /// <summary>
        /// ppReportDate is 0 and is therefore the default method.
        /// </summary>
        ppReportDate = 0,
        ppBarOrTaskDate = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppBarchartPaneDefnSuppressTaskOption enumeration.
    /// </summary>
    public enum ppBarchartPaneDefnSuppressTaskOption : int {
        /// <summary>
        /// ppDrawAsNormal is 0 and is the default; values 1 to 3 are the alternative drawing
        /// choices.
        /// </summary>
        ppDrawAsNormal = 0,
        ppDrawAsTasks = 1,
        ppDrawAsSubheading = 2,
        ppDrawAsNameOnlySubheading = 3,
    }

    /// <summary>
    /// Represents the Renbevo ppBaselineCreateMode enumeration.
    /// </summary>
    public enum ppBaselineCreateMode : int {
        /// <summary>
        /// Values run 0 to 3 with no gaps; the default is ppMakeNew, and the two merge modes are 2
        /// and 3.
        /// </summary>
        ppMakeNew = 0,
        ppMakeNewDefault = 1,
        ppMergeWithBackup = 2,
        ppMergeWithoutBackup = 3,
    }

    /// <summary>
    /// Represents the Renbevo ppBaselineCreateScope enumeration.
    /// </summary>
    public enum ppBaselineCreateScope : int {
        /// <summary>
        /// ppEverythingInView is 0, so the default scope is the view rather than the selection.
        /// </summary>
        ppEverythingInView = 0,
        ppEverythingInSelection = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppBaselineID enumeration.
    /// </summary>
    public enum ppBaselineID : int {
        /// <summary>
        /// These values are not contiguous (-1, 0, -5): default(ppBaselineID) is ppCurrentBaseline,
        /// not ppNullBaseline, and a check such as value &gt;= 0 excludes both ppNullBaseline and
        /// ppProjectBaseline.
        /// </summary>
        ppNullBaseline = -1,
        ppCurrentBaseline = 0,
        ppProjectBaseline = -5,
    }

    /// <summary>
    /// Represents the Renbevo ppBaselineImportMode enumeration.
    /// </summary>
    public enum ppBaselineImportMode : int {
        ppUnrelatedBaseline = 0,
        ppRelatedBaseline = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppBaselineMergeMode enumeration.
    /// </summary>
    public enum ppBaselineMergeMode : int {
        /// <summary>
        /// Values run 0 to 2; ppInsertNewOnly is the default.
        /// </summary>
        ppInsertNewOnly = 0,
        ppInsertAndChange = 1,
        ppFullUpdate = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppBaselineOpenMode enumeration.
    /// </summary>
    public enum ppBaselineOpenMode : int {
        /// <summary>
        /// ppSynchronousLoad is 0 and therefore the default load mode.
        /// </summary>
        ppSynchronousLoad = 0,
        ppAsynchronousLoad = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppBaselineSummaryBaselineFlags enumeration.
    /// </summary>
    public enum ppBaselineSummaryBaselineFlags : int {
        /// <summary>
        /// The only member is bit 0, so it is tested with AND; 0 has no name here, and ToString on
        /// it returns "0".
        /// </summary>
        ppLocalFilePathRelative = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppBookoutStatus enumeration.
    /// </summary>
    public enum ppBookoutStatus : int {
        /// <summary>
        /// Values run 0 to 4 with no gaps; ppNotBookedOut is 0 and is the default.
        /// </summary>
        ppNotBookedOut = 0,
        ppReadOnly = 1,
        ppReadWrite = 2,
        ppReadWriteDelete = 3,
        ppBookedOutDeleted = 4,
    }

    /// <summary>
    /// Represents the Renbevo ppBuildType enumeration.
    /// </summary>
    public enum ppBuildType : int {
        /// <summary>
        /// Values 2, 3, 6 and 7 are unused. The pairs 0/1, 4/5 and 8/9 differ only in bit 0, with
        /// the odd value being the ReadOnly member, but this pattern stops at 10: (value &amp; 1)
        /// == 1 matches the three ReadOnly members and also 11 and 13.
        /// </summary>
        ppPowerProjectDefault = 0,
        ppPowerProjectReadOnly = 1,
        ppRenbeVoDefault = 4,
        ppRenbeVoReadOnly = 5,
        ppIxdenixDefault = 8,
        ppIxdenixReadOnly = 9,
        ppEasyPlanDefault = 10,
        ppEasyPlanGerman = 11,
        ppProjViewDefault = 12,
        ppStandalone = 13,
    }

    /// <summary>
    /// Represents the Renbevo ppCalendarMode enumeration.
    /// </summary>
    public enum ppCalendarMode : int {
        /// <summary>
        /// ppCmNormal is the only member and is 0, so default(ppCalendarMode) always equals it and
        /// any other cast int has no name.
        /// </summary>
        ppCmNormal = 0,
    }

    /// <summary>
    /// Represents the Renbevo ppCalendarNumbering enumeration.
    /// </summary>
    public enum ppCalendarNumbering : int {
        /// <summary>
        /// ppCnNone is 0, so no numbering is the default.
        /// </summary>
        ppCnNone = 0,
        ppCnDate = 1,
        ppCnWeeknumber = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppCellType enumeration.
    /// </summary>
    public enum ppCellType : int {
        /// <summary>
        /// ppDataCell is 0 and is the default cell type.
        /// </summary>
        ppDataCell = 0,
        ppLineNumberCell = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppCloneAccessRightsOption enumeration.
    /// </summary>
    public enum ppCloneAccessRightsOption : int {
        /// <summary>
        /// ppCloneBothRights is 0, so the default clones both kinds of rights; 1 and 2 select one
        /// kind each.
        /// </summary>
        ppCloneBothRights = 0,
        ppCloneChartRights = 1,
        ppCloneObjectRights = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppColour enumeration.
    /// </summary>
    public enum ppColour : int {
        /// <summary>
        /// Values run 0 through 102 with no gaps, so a cast int is a named member exactly when 0
        /// &lt;= value &lt;= 102; 0 is ppWHITE, the default, and entries from 72 on carry SYSTEM_
        /// names.
        /// </summary>
        ppWHITE = 0,
        ppBLACK = 1,
        ppRED = 2,
        ppGREEN = 3,
        ppBLUE = 4,
        ppCYAN = 5,
        ppYELLOW = 6,
        ppMAGENTA = 7,
        ppLGREY = 8,
        ppDGREY = 9,
        ppDARK_RED = 10,
        ppDARK_GREEN = 11,
        ppDARK_BLUE = 12,
        ppDARK_CYAN = 13,
        ppDARK_YELLOW = 14,
        ppDARK_MAGENTA = 15,
        ppWHEAT = 16,
        ppMEDIUM_GOLDENROD = 17,
        ppGOLDENROD = 18,
        ppKHAKI = 19,
        ppMEDIUM_FOREST_GREEN = 20,
        ppFOREST_GREEN = 21,
        ppDARK_OLIVE_GREEN = 22,
        ppDARK_PURPLE = 23,
        ppSPRING_GREEN = 24,
        ppMEDIUM_SPRING_GREEN = 25,
        ppYELLOW_GREEN = 26,
        ppGREEN_YELLOW = 27,
        ppPALE_GREEN = 28,
        ppLIME_GREEN = 29,
        ppSEA_GREEN = 30,
        ppVERY_DARK_GREEN = 31,
        ppAQUAMARINE = 32,
        ppMEDIUM_AQUAMARINE = 33,
        ppCADET_BLUE = 34,
        ppLIGHT_STEEL_BLUE = 35,
        ppSKY_BLUE = 36,
        ppSTEEL_BLUE = 37,
        ppCORNFLOWER_BLUE = 38,
        ppMIDNIGHT_BLUE = 39,
        ppLIGHT_BLUE = 40,
        ppTURQUOISE = 41,
        ppMEDIUM_TURQUOISE = 42,
        ppSLATE_BLUE = 43,
        ppDARK_TURQUOISE = 44,
        ppMEDIUM_ORCHID = 45,
        ppDARK_ORCHID = 46,
        ppNAVY = 47,
        ppTHISTLE = 48,
        ppPLUM = 49,
        ppORCHID = 50,
        ppBLUE_VIOLET = 51,
        ppMEDIUM_VIOLET_RED = 52,
        ppVIOLET_RED = 53,
        ppDARK_SLATE_BLUE = 54,
        ppVIOLET = 55,
        ppPINK = 56,
        ppTANNED = 57,
        ppGOLD = 58,
        ppORANGE = 59,
        ppCORAL = 60,
        ppBROWN = 61,
        ppMAROON = 62,
        ppINDIAN_RED = 63,
        ppDEEP_PINK = 64,
        ppSIENNA = 65,
        ppFIREBRICK = 66,
        ppSALMON = 67,
        ppLIGHT_GREY = 68,
        ppGREY = 69,
        ppDIM_GREY = 70,
        ppDARK_SLATE_GREY = 71,
        ppSYSTEM_3DDKSHADOW = 72,
        ppSYSTEM_3DFACE = 73,
        ppSYSTEM_BTNFACE = 74,
        /// <summary>
        /// ppSYSTEM_3DHILIGHT (75) and ppSYSTEM_3DHIGHLIGHT (76) have different values despite
        /// near-identical names, as do ppSYSTEM_BTNHILIGHT (77) and ppSYSTEM_BTNHIGHLIGHT (78), so
        /// comparisons by value treat each as a separate member.
        /// </summary>
        ppSYSTEM_3DHILIGHT = 75,
        ppSYSTEM_3DHIGHLIGHT = 76,
        ppSYSTEM_BTNHILIGHT = 77,
        ppSYSTEM_BTNHIGHLIGHT = 78,
        ppSYSTEM_3DLIGHT = 79,
        ppSYSTEM_3DSHADOW = 80,
        ppSYSTEM_BTNSHADOW = 81,
        ppSYSTEM_ACTIVEBORDER = 82,
        ppSYSTEM_ACTIVECAPTION = 83,
        ppSYSTEM_APPWORKSPACE = 84,
        ppSYSTEM_BACKGROUND = 85,
        ppSYSTEM_DESKTOP = 86,
        ppSYSTEM_BTNTEXT = 87,
        ppSYSTEM_CAPTIONTEXT = 88,
        ppSYSTEM_GRAYTEXT = 89,
        ppSYSTEM_HIGHLIGHT = 90,
        ppSYSTEM_HIGHLIGHTTEXT = 91,
        ppSYSTEM_INACTIVEBORDER = 92,
        ppSYSTEM_INACTIVECAPTION = 93,
        ppSYSTEM_INACTIVECAPTIONTEXT = 94,
        ppSYSTEM_INFOBK = 95,
        ppSYSTEM_INFOTEXT = 96,
        ppSYSTEM_MENU = 97,
        ppSYSTEM_MENUTEXT = 98,
        ppSYSTEM_SCROLLBAR = 99,
        ppSYSTEM_WINDOW = 100,
        ppSYSTEM_WINDOWFRAME = 101,
        ppSYSTEM_WINDOWTEXT = 102,
    }

    /// <summary>
    /// Represents the Renbevo ppCompleteOption enumeration.
    /// </summary>
    public enum ppCompleteOption : int {
        /// <summary>
        /// ppWholeObject is 0, so the default covers both the complete and incomplete parts.
        /// </summary>
        ppWholeObject = 0,
        ppCompleteOnly = 1,
        ppIncompleteOnly = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppConsumableAllocationParameterType enumeration.
    /// </summary>
    public enum ppConsumableAllocationParameterType : int {
        /// <summary>
        /// ppConsAllocNone is 0 and is the default; 1 to 3 choose which parameter applies.
        /// </summary>
        ppConsAllocNone = 0,
        ppConsAllocDuration = 1,
        ppQuantity = 2,
        ppRate = 3,
    }

    /// <summary>
    /// Represents the Renbevo ppConsumableAllocationType enumeration.
    /// </summary>
    public enum ppConsumableAllocationType : int {
        /// <summary>
        /// Values run 0 to 3; ppQuantityOnAllocation is 0 and is the default.
        /// </summary>
        ppQuantityOnAllocation = 0,
        ppQuantityFromTask = 1,
        ppConsumable = 2,
        ppConsAllocNonModelled = 3,
    }

    /// <summary>
    /// Represents the Renbevo ppControlResize enumeration.
    /// </summary>
    public enum ppControlResize : int {
        /// <summary>
        /// Values 0 to 7 go round the edges in order (top, top-left, left, bottom-left, bottom,
        /// bottom-right, right, top-right), so adding 4 modulo 8 gives the opposite position: 0 to
        /// 4 is top to bottom, 1 to 5 is top-left to bottom-right, and 2 to 6 is left to right.
        /// ppCrAlignCentre (8) lies outside that cycle.
        /// </summary>
        ppCrAlignTop = 0,
        ppCrAlignTopleft = 1,
        ppCrAlignLeft = 2,
        ppCrAlignBottomleft = 3,
        ppCrAlignBottom = 4,
        ppCrAlignBottomright = 5,
        ppCrAlignRight = 6,
        ppCrAlignTopright = 7,
        ppCrAlignCentre = 8,
    }

    /// <summary>
    /// Represents the Renbevo ppCostAllocationCalculationType enumeration.
    /// </summary>
    public enum ppCostAllocationCalculationType : int {
        /// <summary>
        /// ppFixed is 0, so the default calculation is fixed.
        /// </summary>
        ppFixed = 0,
        ppTimeBased = 1,
        ppTaskWorkBased = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppCostAllocationPosition enumeration.
    /// </summary>
    public enum ppCostAllocationPosition : int {
        /// <summary>
        /// ppFixedDate (1) lies between the two relative positions, so a value of 0 or 2 means the
        /// position is measured from the task.
        /// </summary>
        ppRelativeToTaskStart = 0,
        ppFixedDate = 1,
        ppRelativeToTaskFinish = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppCostAndIncomeRateCostIncomeType enumeration.
    /// </summary>
    public enum ppCostAndIncomeRateCostIncomeType : int {
        /// <summary>
        /// ppCostRate is 0 and is the default.
        /// </summary>
        ppCostRate = 0,
        ppIncomeRate = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppCostAndIncomeRateFixedCostPosition enumeration.
    /// </summary>
    public enum ppCostAndIncomeRateFixedCostPosition : int {
        /// <summary>
        /// ppRelativeToStart is 0 and is the default.
        /// </summary>
        ppRelativeToStart = 0,
        ppRelativeToEnd = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppCostIncomeBoth enumeration.
    /// </summary>
    public enum ppCostIncomeBoth : int {
        /// <summary>
        /// ppCibBoth is its own code (2), not the OR of the other two: ppCibCost | ppCibIncome = 0
        /// | 1 = 1, which is ppCibIncome.
        /// </summary>
        ppCibCost = 0,
        ppCibIncome = 1,
        ppCibBoth = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppCostOrAll enumeration.
    /// </summary>
    public enum ppCostOrAll : int {
        /// <summary>
        /// ppNullCostOrAll is -1, but the default value is ppAllCostCentres (0).
        /// </summary>
        ppNullCostOrAll = -1,
        ppAllCostCentres = 0,
        ppGivenCostCentre = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppCostOrResAllocationCostOrIncome enumeration.
    /// </summary>
    public enum ppCostOrResAllocationCostOrIncome : int {
        /// <summary>
        /// ppCost is 0 and is the default.
        /// </summary>
        ppCost = 0,
        ppIncome = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppCritType enumeration.
    /// </summary>
    public enum ppCritType : int {
        /// <summary>
        /// These are sequential codes; ppTasksOnly is 0 and the default, and ppPromptMe (4) is the
        /// last.
        /// </summary>
        ppTasksOnly = 0,
        ppResourcesOnly = 1,
        ppTasksWithResources = 2,
        ppTasksOrResources = 3,
        ppPromptMe = 4,
    }

    /// <summary>
    /// Represents the Renbevo ppCurrencyUnitFormatOverride enumeration.
    /// </summary>
    public enum ppCurrencyUnitFormatOverride : int {
        /// <summary>
        /// 0 means override, so an unassigned value applies the currency format.
        /// </summary>
        ppOverrideWithCurrencyFormat = 0,
        ppDoNotOverrideFormat = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppCurrencyUnitNegativeCurrencyFormat enumeration.
    /// </summary>
    public enum ppCurrencyUnitNegativeCurrencyFormat : int {
        /// <summary>
        /// The sixteen codes run 0 to 15 with no gaps, so any int in that range is a named member;
        /// ppPfs is the default.
        /// </summary>
        ppPfs = 0,
        ppFhfs = 1,
        ppFsfh = 2,
        ppFsrh = 3,
        ppPrs = 4,
        ppFhrs = 5,
        ppRhrs = 6,
        ppRsrh = 7,
        ppFhsrs = 8,
        ppFhfss = 9,
        ppRssh = 10,
        ppFsfsrh = 11,
        ppFssfh = 12,
        ppRhsrs = 13,
        ppPfss = 14,
        ppPrss = 15,
    }

    /// <summary>
    /// Represents the Renbevo ppCurrencyUnitPositiveCurrencyFormat enumeration.
    /// </summary>
    public enum ppCurrencyUnitPositiveCurrencyFormat : int {
        /// <summary>
        /// Values run 0 to 3; ppPfFs is the default.
        /// </summary>
        ppPfFs = 0,
        ppPfRs = 1,
        ppPfFss = 2,
        ppPfRss = 3,
    }

    /// <summary>
    /// Represents the Renbevo ppCurrencyUnitRateType enumeration.
    /// </summary>
    public enum ppCurrencyUnitRateType : int {
        /// <summary>
        /// ppDivBy is 0 and therefore the default rate type.
        /// </summary>
        ppDivBy = 0,
        ppMulBy = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppDateZoneLineType enumeration.
    /// </summary>
    public enum ppDateZoneLineType : int {
        /// <summary>
        /// Each Alt member from 16 to 30 equals its counterpart in 1 to 15 plus 15, e.g. ppDzMonth
        /// 2 to ppDzAltMonth 17, and ppDzCustom 15 to ppDzAltCustom 30; ppDzUnused is 0 and the
        /// default.
        /// </summary>
        ppDzUnused = 0,
        ppDzYear = 1,
        ppDzMonth = 2,
        ppDzWeekStart = 3,
        ppDzWeekEnd = 4,
        ppDzMonthyear = 5,
        ppDzDay = 6,
        ppDzDate = 7,
        ppDzDayMonth = 8,
        ppDzWorkingUnit = 9,
        ppDzElapsedUnit = 10,
        ppDzAnnualUnit = 11,
        ppDzTime = 12,
        ppDzSeconds = 13,
        ppDzFiscal = 14,
        ppDzCustom = 15,
        ppDzAltYear = 16,
        ppDzAltMonth = 17,
        ppDzAltWeekStart = 18,
        ppDzAltWeekEnd = 19,
        ppDzAltMonthyear = 20,
        ppDzAltDay = 21,
        ppDzAltDate = 22,
        ppDzAltDayMonth = 23,
        ppDzAltWorkingUnit = 24,
        ppDzAltElapsedUnit = 25,
        ppDzAltAnnualUnit = 26,
        ppDzAltTime = 27,
        ppDzAltSeconds = 28,
        ppDzAltFiscal = 29,
        ppDzAltCustom = 30,
        /// <summary>
        /// ppDzCustomUnit (31) has no Alt counterpart, so subtracting 15 from it gives 16
        /// (ppDzAltYear), not a base member.
        /// </summary>
        ppDzCustomUnit = 31,
    }

    /// <summary>
    /// Represents the Renbevo ppDateZonePaneDefnDatezoneOptions enumeration.
    /// </summary>
    public enum ppDateZonePaneDefnDatezoneOptions : int {
        /// <summary>
        /// The only member is bit 0, so 0 means the option is off and has no name.
        /// </summary>
        ppShowDatezone = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppDirectOrRolled enumeration.
    /// </summary>
    public enum ppDirectOrRolled : int {
        /// <summary>
        /// ppNullDirectOrRolled is -1, but the default value is ppDirectlyAllocatedValues (0).
        /// </summary>
        ppNullDirectOrRolled = -1,
        ppDirectlyAllocatedValues = 0,
        ppRolledUpValues = 1,
    }

    /// <summary>
    /// Represents the Renbevo ppDodlLineStyleLineType enumeration.
    /// </summary>
    public enum ppDodlLineStyleLineType : int {
        /// <summary>
        /// ppNullDodlLineStyleLineType is -1, and the default value is ppPlain (0).
        /// </summary>
        ppNullDodlLineStyleLineType = -1,
        ppPlain = 0,
        ppWinDash = 1,
        ppWinDot = 2,
        ppWinDashDot = 3,
        ppWinDashDotDot = 4,
        ppDotDash = 5,
        ppDotDot = 6,
        ppLongDashDot = 7,
        ppLongDashDotDot = 8,
        ppDotLongerDash = 9,
        /// <summary>
        /// Values jump from 9 to 40, so 10 to 39 have no names and a range check of 0 to 9 leaves
        /// out the five members from 40 to 44.
        /// </summary>
        ppChequer = 40,
        ppZigzag1 = 41,
        ppZigzag2 = 42,
        ppSpring = 43,
        ppSquiggle = 44,
    }

    /// <summary>
    /// Represents the Renbevo ppDodlTextAlignmentHalignment enumeration.
    /// </summary>
    public enum ppDodlTextAlignmentHalignment : int {
        /// <summary>
        /// The order matches the vertical enum below: 0 is left or top, 1 is right or bottom, and 2
        /// is the centre in both.
        /// </summary>
        ppTextAlignLeft = 0,
        ppTextAlignRight = 1,
        ppTextAlignHcentre = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppDodlTextAlignmentValignment enumeration.
    /// </summary>
    public enum ppDodlTextAlignmentValignment : int {
        /// <summary>
        /// ppTextAlignTop is 0 and is the default.
        /// </summary>
        ppTextAlignTop = 0,
        ppTextAlignBottom = 1,
        ppTextAlignVcentre = 2,
    }

    /// <summary>
    /// Represents the Renbevo ppDurationFormat enumeration.
    /// </summary>
    public enum ppDurationFormat : int {
        /// <summary>
        /// ppNullDurationFormat is -1, but the default value is ppDfDecimal (0); the named formats
        /// run 0 to 3.
        /// </summary>
        ppNullDurationFormat = -1,
        ppDfDecimal = 0,
        ppDfMixed = 1,
        ppDfCompact = 2,
        ppDfDecimalInteger = 3,
    }
}
