/*
 * Stand-in for the enumerations of the Microsoft Project program's COM type library
 * (Microsoft.Office.Interop.MSProject): only the members that 007 names.
 */
namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// How a project is left when it is closed or the program quits.
    /// </summary>
    public enum PjSaveType
    {
        pjDoNotSave
    }

    /// <summary>
    /// How a resource pool is opened with a project; the stand-in has no pools.
    /// </summary>
    public enum PjPoolOpen
    {
        pjPromptPool
    }

    /// <summary>
    /// The kinds of link between a predecessor and a successor task.
    /// </summary>
    public enum PjTaskLinkType
    {
        pjFinishToFinish,
        pjFinishToStart,
        pjStartToFinish,
        pjStartToStart
    }

    /// <summary>
    /// The date constraints a task can carry.
    /// </summary>
    public enum PjConstraint
    {
        pjASAP,
        pjALAP,
        pjMSO,
        pjMFO,
        pjSNET,
        pjSNLT,
        pjFNET,
        pjFNLT
    }

    /// <summary>
    /// The character sets a level of an outline code mask accepts.
    /// </summary>
    public enum PjCustomOutlineCodeSequence
    {
        pjCustomOutlineCodeCharacters
    }

    /// <summary>
    /// Task and resource fields read and written by value.
    /// </summary>
    public enum PjField
    {
        pjTaskText1, pjTaskText2, pjTaskText3, pjTaskText4, pjTaskText5, pjTaskText6, pjTaskText7, pjTaskText8, pjTaskText9, pjTaskText10,
        pjTaskText11, pjTaskText12, pjTaskText13, pjTaskText14, pjTaskText15, pjTaskText16, pjTaskText17, pjTaskText18, pjTaskText19, pjTaskText20,
        pjTaskText21, pjTaskText22, pjTaskText23, pjTaskText24, pjTaskText25, pjTaskText26, pjTaskText27, pjTaskText28, pjTaskText29, pjTaskText30,
        pjResourceText30
    }

    /// <summary>
    /// Custom fields that can be renamed or carry an outline code. The outline code fields are
    /// two apart because callers step from one to the next by adding 2.
    /// </summary>
    public enum PjCustomField
    {
        pjCustomTaskOutlineCode1 = 1,
        pjCustomTaskOutlineCode2 = 3,
        pjCustomTaskOutlineCode3 = 5,
        pjCustomTaskOutlineCode4 = 7,
        pjCustomTaskOutlineCode5 = 9,
        pjCustomTaskOutlineCode6 = 11,
        pjCustomTaskOutlineCode7 = 13,
        pjCustomTaskOutlineCode8 = 15,
        pjCustomTaskOutlineCode9 = 17,
        pjCustomTaskOutlineCode10 = 19,
        pjCustomTaskText1 = 100, pjCustomTaskText2, pjCustomTaskText3, pjCustomTaskText4, pjCustomTaskText5, pjCustomTaskText6, pjCustomTaskText7, pjCustomTaskText8, pjCustomTaskText9, pjCustomTaskText10,
        pjCustomTaskText11, pjCustomTaskText12, pjCustomTaskText13, pjCustomTaskText14, pjCustomTaskText15, pjCustomTaskText16, pjCustomTaskText17, pjCustomTaskText18, pjCustomTaskText19, pjCustomTaskText20,
        pjCustomTaskText21, pjCustomTaskText22, pjCustomTaskText23, pjCustomTaskText24, pjCustomTaskText25, pjCustomTaskText26, pjCustomTaskText27, pjCustomTaskText28, pjCustomTaskText29, pjCustomTaskText30,
        pjCustomResourceText30
    }
}
