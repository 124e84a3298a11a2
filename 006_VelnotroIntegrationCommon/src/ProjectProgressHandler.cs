/*
 * Is the delegate type of IProjectProvider.ReportProgress; it takes a sender and the progress
 * arguments.
 */
namespace Velnotro.Integration.Common
{
	public delegate void ProjectProgressHandler(object sender,
		ProjectProgressEventArgs e);
}
