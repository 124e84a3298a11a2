/*
 * Records a torn dependency with its prior classification, a long rating and the number of
 * resulting blocks.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
	public interface ITear
	{
		ClassificationType PreviousClassification { get; set; }
		Relationships.IDependency Dependency { get; set; }
		long Rating { get; set; }
		int ResultingBlocks { get; set; }
	}
}
