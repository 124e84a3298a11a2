/*
 * Lists the batch modes; Undefined is -1, so None, Fixed and Optimized are 0, 1 and 2.
 */
namespace Velnotro.Integration.Common
{
	public enum BatchOption
	{
		Undefined = -1,
		None,
		Fixed,
		Optimized
	}
}
