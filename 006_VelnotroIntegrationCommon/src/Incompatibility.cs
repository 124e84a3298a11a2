using System.Collections.Generic;
using Velnotro.Modelling.Common;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// Describes an incompatibility between standards and a project.
    /// Supports a problem, resolution and a set of fixes.
    /// </summary>
    public class Incompatibility
    {
        private readonly string problem;
        private readonly string resolution;
        private readonly List<ICommand> fixes;

        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="problem">A description of the problem with a project.</param>
        /// <param name="resolution">A description of how to resolve the compatibility.</param>
        public Incompatibility(string problem, string resolution)
        {
            this.problem = problem;
            this.resolution = resolution;
            this.fixes = new List<ICommand>();
        }

        /// <summary>
        /// Gets a description of the problem with a project.
        /// </summary>
        public string Problem
        {
            get { return problem; }
        }

        /// <summary>
        /// Gets a description of how to resolve the compatibility.
        /// </summary>
        public string Resolution
        {
            get { return resolution; }
        }

        /// <summary>
        /// Gets the commands required to resolve the compatibility.
        /// </summary>
        public List<ICommand> Fixes
        {
            get { return fixes; }
        }
    }
}

namespace Velnotro.Integration.Common.Planning
{
    /// <summary>
    /// Restricted to names of reserved code types.
    /// </summary>
    public static class ReservedCodeType
    {
        /// <summary>
        /// Special code type for all activities.
        /// </summary>
        public const string ActivityCategory = "VelnoTro: Activity Category";

        /// <summary>
        /// Special code type for block activities.
        /// </summary>
        public const string Block = "VelnoTro: Block";

        /// <summary>
        /// Special code type for block milestones.
        /// </summary>
        public const string BlockMilestone = "VelnoTro: BlockMilestone";

        /// <summary>
        /// Special code type for block start milestones.
        /// </summary>
        public const string BlockStart = "VelnoTro: Block Start";

        /// <summary>
        /// Special code type for block finish milestones.
        /// </summary>
        public const string BlockFinish = "VelnoTro: Block Finish";

        /// <summary>
        /// Special code type for circuit breaker activities.
        /// </summary>
        public const string CircuitBreaker = "VelnoTro: Circuit Breaker";

        /// <summary>
        /// Special code type for stage activities.
        /// </summary>
        public const string Stage = "VelnoTro: Project Stage";

        /// <summary>
        /// Holds the WBS code for an activity, which is the concatenation of it's key WBS nodes.
        /// </summary>
        public const string WbsCoding = "VelnoTro: WBS Coding";

        /// <summary>
        /// Holds the numbered WBS code at the level of an activity.
        /// </summary>
        public const string WbsCodingAtLevel = "VelnoTro: WBS Code Level";

        /// <summary>
        /// Holds the numbered WBS code of an activity.
        /// </summary>
        public const string WbsCodingNumbered = "VelnoTro: WBS Coding (Numbered)";

        /// <summary>
        /// Holds the discipline of an activity.
        /// </summary>
        public const string Discipline = "VelnoTro: Discipline";

        /// <summary>
        /// Holds the company of an activity.
        /// </summary>
        public const string Company = "VelnoTro: Company";

        /// <summary>
        /// Holds the role of an activity.
        /// </summary>
        public const string Role = "VelnoTro: Role";

        /// <summary>
        /// Retained for backwards compatibility with previous version of VelnoTro.
        /// </summary>
        public const string DefaultLibrary = "Default Library";

        private static readonly List<string> all;
        private static readonly List<string> displayCodes;

        static ReservedCodeType()
        {
            all = new List<string>();
            all.Add(ActivityCategory);
            all.Add(Block);
            all.Add(BlockMilestone);
            all.Add(BlockStart);
            all.Add(BlockFinish);
            all.Add(CircuitBreaker);
            all.Add(Stage);
            all.Add(WbsCoding);
            all.Add(WbsCodingAtLevel);
            all.Add(WbsCodingNumbered);
            all.Add(DefaultLibrary);

            displayCodes = new List<string>();
            displayCodes.Add(Discipline);
            displayCodes.Add(Company);
            displayCodes.Add(Role);
            displayCodes.Add(WbsCodingNumbered);
        }

        /// <summary>
        /// Gets all of the reserved types for VelnoTro activity codes.
        /// </summary>
        public static List<string> All
        {
            get { return all; }
        }

        /// <summary>
        /// Gets the reserved names used to populate the activity code fields shown in the UI.
        /// </summary>
        public static List<string> DisplayCodes
        {
            get { return displayCodes; }
        }
    }

    /// <summary>
    /// Restricted to names of reserved UDF types.
    /// </summary>
    public static class ReservedUdfType
    {
        /// <summary>
        /// An identifier for an activity, referenced by it's source project identifier.
        /// </summary>
        public const string Id = "VelnoTro: Id";

        /// <summary>
        /// The inputs for an activity.
        /// </summary>
        public const string Inputs = "VelnoTro: Inputs";

        /// <summary>
        /// The outputs for an activity.
        /// </summary>
        public const string Outputs = "VelnoTro: Outputs";

        /// <summary>
        /// An identifier for a relationship, referenced by it's source project identifier.
        /// </summary>
        public const string RelatedId = "VelnoTro: RelatedId";

        /// <summary>
        /// A description for an activity.
        /// </summary>
        public const string Description = "VelnoTro: Description";

        /// <summary>
        /// The label of a WBS node.
        /// </summary>
        public const string WbsLabel = "VelnoTro: WBS Label";

        private static readonly List<string> small;
        private static readonly List<string> large;
        private static readonly List<string> all;

        static ReservedUdfType()
        {
            small = new List<string>();
            large = new List<string>();

            small.Add(Id);
            small.Add(RelatedId);
            small.Add(WbsLabel);

            large.Add(Inputs);
            large.Add(Outputs);
            large.Add(Description);

            all = new List<string>();
            all.AddRange(small);
            all.AddRange(large);
        }

        /// <summary>
        /// Gets the reserved names of UDFs used to store small text values.
        /// </summary>
        public static List<string> Small
        {
            get { return small; }
        }

        /// <summary>
        /// Gets the reserved names of UDFs used to store large text values.
        /// </summary>
        public static List<string> Large
        {
            get { return large; }
        }

        /// <summary>
        /// Gets all reserved names of UDFs.
        /// </summary>
        public static List<string> All
        {
            get { return all; }
        }
    }
}
