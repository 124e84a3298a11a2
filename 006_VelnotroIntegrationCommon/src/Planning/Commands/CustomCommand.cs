namespace Velnotro.Integration.Common.Planning.Commands
{
	/// <summary>
	/// A place holder command that provides context when an incoherent change is detected
	/// and a new planned project is reloaded.
	/// </summary>
	public class CustomCommand : IPlannedProjectCommand
	{
		private readonly string commandText;

		public CustomCommand(string commandText)
		{
			this.commandText = commandText;
		}

		public string CommandText
		{
			get { return commandText; }
		}

		public void Execute(PlannedProject project)
		{
			// do nothing - this is a place saver for the reload and update methods
		}
	}
}
