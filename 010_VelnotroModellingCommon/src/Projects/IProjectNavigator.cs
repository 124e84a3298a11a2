/*
 * Records commands as steps that can be walked back and forward.
 */
namespace Velnotro.Modelling.Common.Projects
{
    public interface IProjectNavigator
	{
		void Execute(ICommand command);
		void Forward();
		void Back();
		bool CanGoBack { get; }
		bool CanGoForward { get; }
		event CommandHandler AfterCommit;
	}
}
