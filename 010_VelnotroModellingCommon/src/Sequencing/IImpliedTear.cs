/*
 * Describes a dependency that may be torn; WillBeTorn is its only settable member.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
	public interface IImpliedTear
	{
		bool WillBeTorn { get; set; }
		bool IsInBlock { get; }
		Relationships.IDependency Dependency { get; }
		string ImpliedBlockSize { get; }
		int ImpactIfNotTorn { get; }
		bool IsSuccessorDependency { get; }
	}
}
