/*
 * Interfaces of the type library that the tree's classes and callers name but that are missing
 * from it, with only the members that those callers use. Where the tree shows the pattern, an
 * interface takes its class GUID with 4xxx turned to 1xxx (objects) or 5xxx to 2xxx (collections);
 * the others have GUIDs of their own.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The dual base interface of the library's objects; each derived interface declares its own members.
    /// </summary>
    [ComImport, Guid("FDA83807-BD3C-4410-94C6-1A4AF0193211"), TypeLibType((short)4160)]
    public interface IDODLDispatch
    {
    }

    /// <summary>
    /// A span of working time, as durations, lags and completed sections report it.
    /// </summary>
    [ComImport, Guid("7D963F25-051D-4A66-9C87-8547E167E959"), TypeLibType((short)4160)]
    public interface RelativeTime : IDODLDispatch
    {
        /// <summary>
        /// The only member declared, and read-only, so a span can be read through this type but not
        /// set. RelativeTime has no CoClass partner, so it cannot be created with new and is had by
        /// casting an object obtained elsewhere.
        /// </summary>
        double Hours { get; }
    }

    /// <summary>
    /// The event interfaces that the application, project and control classes name; they declare no members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual), Guid("FA5002BD-21B2-11D0-C5B2-00C0DF438041")]
    public interface EApplication_Event
    {
    }

    /// <summary>
    /// Carries only FHidden, unlike EApplication_Event, which adds FDual; Project joins this one.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("A57A0000-0202-0003-B2C5-00C0DF438041")]
    public interface EProject_Event
    {
    }

    /// <summary>
    /// Its GUID is outside both the A57A0000 run and the other event interface's run; no type shown
    /// here joins it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("DE078824-842E-11D0-B672-00001B22D725")]
    public interface _DRenbevoOCXEvents_Event
    {
    }

    /// <summary>
    /// Declares no members, so it acts only as a typed integer: its default is 0, and any int can
    /// be cast to it.
    /// </summary>
    public enum ppStdWorkType
    {
    }

    public enum ppSubheadingType
    {
    }

    public enum ppTagFieldValue
    {
    }

    /// <summary>
    /// The only enum here with members; none sets a value, so they take 0 to 8 in declaration
    /// order.
    /// </summary>
    public enum ppTaskBaseConstraint
    {
        /// <summary>
        /// Value 0, the enum's default, so an unset ppTaskBaseConstraint field reads as this
        /// member.
        /// </summary>
        ppTaskBaseConstraintNone,
        ppTaskBaseConstraintSNET,
        ppTaskBaseConstraintSNLT,
        ppTaskBaseConstraintMSO,
        /// <summary>
        /// Value 3; inserting or reordering members above it would renumber every member after the
        /// change and alter the integer each one maps to.
        /// </summary>
        ppTaskBaseConstraintFNET,
        ppTaskBaseConstraintFNLT,
        ppTaskBaseConstraintMNL,
        ppTaskBaseConstraintSS,
        /// <summary>
        /// Value 8, the highest; an int above 8 still casts to the enum but matches no member.
        /// </summary>
        ppTaskBaseConstraintIdenticalDates
    }

    public enum ppTqlQueryOption
    {
    }

    public enum ppUDTFieldType
    {
    }

    public enum ppViewdefnType
    {
    }

    /// <summary>
    /// TypeLibType((short)4160) is TypeLibTypeFlags.FDispatchable | FDual, 0x1000 plus 0x40, the
    /// same flags every interface below carries.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1071-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IAllocationCompletedSection : IDODLDispatch
    {
    }

    /// <summary>
    /// Taking IEnumerable lets callers foreach over the collection; the element type is object, so
    /// each item needs a cast.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2071-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IAllocationCompletedSections : IDODLDispatch, IEnumerable
    {
    }

    [ComImport, Guid("A57A0000-0200-1072-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IAllocationGroup : IDODLDispatch
    {
    }

    [ComImport, Guid("A57A0000-0200-2072-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IAllocationGroups : IDODLDispatch, IEnumerable
    {
    }

    [ComImport, Guid("0CA56BD9-E13B-4642-9B08-CB2FE09DE516"), TypeLibType((short)4160)]
    public interface IAllocationView : IDODLDispatch
    {
    }

    [ComImport, Guid("A57A0000-0200-1020-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IAmountAndCurrency : IDODLDispatch
    {
        /// <summary>
        /// Amount has both accessors, so callers can read and write it as a double.
        /// </summary>
        double Amount { get; set; }
    }

    [ComImport, Guid("A57A0000-0200-1106-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IAnnotationCategory : IDODLDispatch
    {
    }

    [ComImport, Guid("A57A0000-0200-1110-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IAnnotationDefault : IDODLDispatch
    {
    }

    /// <summary>
    /// Shares its GUID with Application and ReadOnlyApplication, which both join it.
    /// </summary>
    [ComImport, Guid("E0524C3F-5C03-47A2-9A54-C3B19A17AEA0"), TypeLibType((short)4160)]
    public interface IApplication : IDODLDispatch
    {
        /// <summary>
        /// Returns the Projects coclass interface, not IProjects, so callers get that type
        /// directly.
        /// </summary>
        Projects Projects { get; }
        string Version { get; }
        /// <summary>
        /// saveChanges is marshalled as a VARIANT (UnmanagedType.Struct on an object), and
        /// [Optional] lets callers leave it out.
        /// </summary>
        void Quit([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object saveChanges);
    }

    [ComImport, Guid("A57A0000-0200-1185-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IArchivedChart : IDODLDispatch
    {
    }

    [ComImport, Guid("A57A0000-0200-2185-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IArchivedCharts : IDODLDispatch, IEnumerable
    {
    }

    [ComImport, Guid("A57A0000-0200-1007-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IBar : IDODLDispatch
    {
        string Name { get; set; }
        /// <summary>
        /// Returns TaskBases rather than Tasks; the two are distinct collection types.
        /// </summary>
        TaskBases Tasks { get; }
    }

    /// <summary>
    /// Declares no members; HammockTask joins it.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1024-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IHammockTask : IDODLDispatch
    {
    }

    [ComImport, Guid("738B7D4F-41E8-4334-A9EB-584ECC65C25C"), TypeLibType((short)4160)]
    public interface IUserDefinedTableEntries : IDODLDispatch
    {
    }

    [ComImport, Guid("0BCAAD39-D105-48D0-90A1-95A131EC6AC0"), TypeLibType((short)4160)]
    public interface IUserDefinedTableEntry : IDODLDispatch
    {
    }

    [ComImport, Guid("1E42E865-CD41-4433-AE39-CD21F9AD6A47"), TypeLibType((short)4160)]
    public interface IUserDefinedTableField : IDODLDispatch
    {
    }

    [ComImport, Guid("8B0DD899-31C0-43BF-B793-560A72F88015"), TypeLibType((short)4160)]
    public interface IUserDefinedTables : IDODLDispatch
    {
    }

    /// <summary>
    /// Takes IEnumerable like the other plural interfaces, so foreach over Users compiles.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2101-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IUsers : IDODLDispatch, IEnumerable
    {
    }

    [ComImport, Guid("A57A0000-0200-1187-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IVariableDate : IDODLDispatch
    {
    }

    [ComImport, Guid("CBC4BDEC-C3D0-4E9E-8042-88AC78580782"), TypeLibType((short)4160)]
    public interface IView : IDODLDispatch
    {
    }

    [ComImport, Guid("A57A0000-0200-1197-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IViewCategory : IDODLDispatch
    {
    }

    [ComImport, Guid("A57A0000-0200-2197-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IViewCategorys : IDODLDispatch, IEnumerable
    {
    }

    [ComImport, Guid("A57A0000-0200-1030-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IViewDefn : IDODLDispatch
    {
    }

    /// <summary>
    /// The last of the collection interfaces here; it too takes IEnumerable, so foreach over
    /// ViewDefns compiles.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2030-B2C5-00C0DF438041"), TypeLibType((short)4160)]
    public interface IViewDefns : IDODLDispatch, IEnumerable
    {
    }
}
