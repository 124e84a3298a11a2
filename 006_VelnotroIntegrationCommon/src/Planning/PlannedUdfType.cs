namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// An udf (user defined field) type component of a <see cref="PlannedProject"/>.
	/// </summary>
	public class PlannedUdfType
	{
		private string id;
		private readonly string name;

		public PlannedUdfType(string id, string name)
		{
			this.id = id;
			this.name = name;
		}

		/// <summary>
		/// Gets the unique identifier for this component of a <see cref="PlannedProject"/>.
		/// </summary>
		/// <value>The unique identifier.</value>
		public string Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		/// <summary>
		/// Gets the name of this component of a <see cref="PlannedProject"/>.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return this.name; }
		}

		public override string ToString()
		{
			return this.name;
		}
	}
}
