using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// An activity scheduled to be part of a <see cref="PlannedProject"/>.
	/// </summary>
	public class PlannedActivity
	{
		private string id;
		private Guid guid;
		private string name;
		private ActivityType type;
		private int duration;
		private decimal percentComplete;
		private PlannedResource resource;
		private readonly PlannedActivityCodeMap activityCodeMap;
		private readonly PlannedUdfValueMap udfValueMap;
		private TimeConstraint timeConstraint;
		private DateTimeWindow scheduled;
		private DateTimeWindow earliest;
		private DateTimeWindow latest;
		private string externalId;
		private DateTimeWindow actual;
		private DateTime createdOn;
		private PlannedWbsNode wbsNode;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="id">The unique identifier for this activity of a project note.</param>
		/// <param name="guid">The unique project identifier for this activity of a project note.</param>
		/// <param name="name">The name of this activity of a project note.</param>
		/// <param name="type">A type of <see cref="ActivityType"/></param>
		/// <param name="duration">The duration value to complete this project activity.</param>
		public PlannedActivity(string id, Guid guid, string name, ActivityType type, int duration)
		{
			this.id = id;
			this.guid = guid;
			this.name = name;
			this.type = type;
			this.duration = duration;
			this.percentComplete = 0;
			this.resource = null;
			this.activityCodeMap = new PlannedActivityCodeMap();
			this.udfValueMap = new PlannedUdfValueMap();
			ResourseAllocations = new List<PlannedResourceAllocation>();
			timeConstraint = Velnotro.Modelling.Common.Activities.TimeConstraint.None;
			actual = DateTimeWindow.None;
			scheduled = DateTimeWindow.None;
			earliest = DateTimeWindow.None;
			latest = DateTimeWindow.None;
			createdOn = DateTime.MinValue;
		}
		#endregion

		public List<PlannedResourceAllocation> ResourseAllocations { get; set; }

		#region "Properties"

		/// <summary>
		/// Gets the unique identifier for this component of a <see cref="PlannedActivity"/>.
		/// </summary>
		/// <value>The unique identifier.</value>
		public string Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// Gets the project's global unique identifier for this component of a <see cref="PlannedActivity"/>.
		/// </summary>
		/// <value>The unique identifier.</value>
		public Guid Guid
		{
			get { return guid; }
			set { guid = value; }
		}

		/// <summary>
		/// Gets the name of this component of a <see cref="PlannedActivity"/>.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets this activity's <see cref="ActivityType"/>.
		/// </summary>
		public ActivityType Type
		{
			get { return type; }
			set { type = value; }
		}
		/// <summary>
		/// Gets the duration for this activity of a project.
		/// </summary>
		/// <value>The duration.</value>
		public int Duration
		{
			get { return duration; }
			set { duration = value; }
		}

		/// <summary>
		/// Gets the percent complete for this activity of a project.
		/// </summary>
		/// <value>The percent complete.</value>
		public decimal PercentComplete
		{
			get { return percentComplete; }
			set { percentComplete = value; }
		}

		/// <summary>
		/// Gets the resource assiged to this activity of a project, or <c>null</c> if no resource is assigned.
		/// </summary>
		public PlannedResource Resource
		{
			get { return resource; }
			set { resource = value; }
		}

		/// <summary>
		/// Gets the <see cref="PlannedActivityCodeMap"/> for this activity of a project.
		/// </summary>
		/// <value>The activity code map.</value>
		public PlannedActivityCodeMap ActivityCodeMap
		{
			get { return activityCodeMap; }
		}

		/// <summary>
		/// Gets the <see cref="PlannedUdfValueMap"/> for this activity of a project.
		/// </summary>
		/// <value>The udf value map.</value>
		public PlannedUdfValueMap UdfValueMap
		{
			get { return udfValueMap; }
		}

		/// <summary>
		/// Gets or set the <see cref="TimeConstraint"/> for this activity of a project.
		/// </summary>
		public TimeConstraint TimeConstraint
		{
			get { return timeConstraint; }
			set { timeConstraint = value; }
		}
		/// <summary>
		/// Gets or sets the actual <see cref="DateTimeWindow"/> value for this activity of a project.
		/// </summary>
		public DateTimeWindow Actual
		{
			get { return actual; }
			set { actual = value; }
		}

		/// <summary>
		/// Gets or sets the scheduled <see cref="DateTimeWindow"/> value for this activity of a project.
		/// </summary>
		public DateTimeWindow Scheduled
		{
			get { return scheduled; }
			set { scheduled = value; }
		}

		/// <summary>
		/// Gets or sets the earliest <see cref="DateTimeWindow"/> value for this activity of a project.
		/// </summary>
		public DateTimeWindow Earliest
		{
			get { return earliest; }
			set { earliest = value; }
		}

		/// <summary>
		/// Gets or sets the latest <see cref="DateTimeWindow"/> value for this activity of a project.
		/// </summary>
		public DateTimeWindow Latest
		{
			get { return latest; }
			set { latest = value; }
		}

		/// <summary>
		/// Gets or sets an external identifier for this activity of a project.
		/// Used to identify activities with an external system
		/// </summary>
		public string ExternalId
		{
			get { return externalId; }
			set { externalId = value; }
		}

		/// <summary>
		/// Gets or sets the CreatedOn for this activity of a project.
		/// </summary>
		public DateTime CreatedOn
		{
			get { return createdOn; }
			set { createdOn = value; }
		}

		public int EstimatedEffort { get; set; }

		/// <summary>
		/// The wbs node containing this activity
		/// </summary>
		public PlannedWbsNode WbsNode
		{
			get { return wbsNode; }
			set { wbsNode = value; }
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Overrides <see cref="Object.ToString()"/>.
		/// </summary>
		/// <returns>The name of this activity.</returns>
		public override string ToString()
		{
			return name;
		}
		#endregion
	}

	public class PlannedUdfValueMap
	{
		private readonly Dictionary<PlannedUdfType, string> typeToValueMap;
		private readonly List<PlannedUdfType> types;

		public PlannedUdfValueMap()
		{
			this.typeToValueMap = new Dictionary<PlannedUdfType, string>();
			this.types = new List<PlannedUdfType>();
		}

		public void Add(PlannedUdfType udfType, string value)
		{
			this.typeToValueMap.Add(udfType, value);
			this.types.Add(udfType);
		}

		/// <summary>
		/// Gets the udf types that are used by this project.
		/// </summary>
		public List<PlannedUdfType> Types
		{
			get { return types; }
		}

		public string this[PlannedUdfType type]
		{
			get { return this.typeToValueMap[type]; }
			set
			{
				if (!this.typeToValueMap.ContainsKey(type))
				{
					this.types.Add(type);
				}
				this.typeToValueMap[type] = value;
			}
		}

		public List<string> Split(PlannedUdfTypes udfTypes)
		{
			var values = new List<string>();
			foreach (PlannedUdfType udfType in udfTypes)
			{
				if (this.typeToValueMap.ContainsKey(udfType))
				{
					string value = this.typeToValueMap[udfType];
					if (value != null)
					{
						values.AddRange(value.Split(new[] { PlannedProject.ListSeperator }, StringSplitOptions.RemoveEmptyEntries));
					}
				}
			}
			return values;
		}
	}

	/// <summary>
	/// PlannedActivityCodeMap represents 1 or more PlannedActivityCodeType's for the 
	/// given project.  A PlannedActivity will use 1 or more of these PlannedActivityCodeType's to
	/// describe it's position with the project.
	/// </summary>
	public class PlannedActivityCodeMap
	{
		private readonly Dictionary<PlannedActivityCodeType, PlannedActivityCodeValue> typeToValueMap;
		private readonly List<PlannedActivityCodeType> types;

		public PlannedActivityCodeMap()
		{
			this.typeToValueMap = new Dictionary<PlannedActivityCodeType, PlannedActivityCodeValue>();
			this.types = new List<PlannedActivityCodeType>();
		}

		/// <summary>
		/// Add assigns a value to a type.  The type must not already have a value assigned.
		/// </summary>
		/// <param name="type">The type.  This type must already be assigned to the project</param>
		/// <param name="value">The value.  This value must already be defined in the type.</param>
		public void Add(PlannedActivityCodeType type, PlannedActivityCodeValue value)
		{
			this.typeToValueMap.Add(type, value);
			this.types.Add(type);
		}

		public void Remove(PlannedActivityCodeType type)
		{
			this.typeToValueMap.Remove(type);
			this.types.Remove(type);
		}

		/// <summary>
		/// Gets a list of the activity codes currently assigned to this
		/// activity.
		/// </summary>
		public List<PlannedActivityCodeType> Types
		{
			get { return types; }
		}

		/// <summary>
		/// The normal lookup method.  Lookup an activity code by type.
		/// </summary>
		/// <param name="type">The code type</param>
		public PlannedActivityCodeValue this[PlannedActivityCodeType type]
		{
			get
			{
				if (this.typeToValueMap.ContainsKey(type))
				{
					return this.typeToValueMap[type];
				}
				else
					return null;
			}
		}
	}
}
