/*
 * Links an activity to an information flow with a classification, a dependency type and an integer
 * lag.
 */
using System;


using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Relationships
{
	public interface IDependency
	{
		IActivity Activity { get; }
		IInformationFlow Information { get; }
		ClassificationType Classification { get; }
		DependencyType Type { get; }
		int Lag { get; }
	}
}
