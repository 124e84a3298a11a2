/*
 * Holds the reserved code value strings "Yes" and "Root" as constants.
 */
namespace Velnotro.Integration.Common.Planning
{
	public static class ReservedCodeValue
	{
		public const string Yes = "Yes";

		public const string Root = "Root";
	}
}
