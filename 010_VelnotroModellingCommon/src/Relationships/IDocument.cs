/*
 * Describes a named, referenced document of a given type and the information it relates to.
 */
using System;


namespace Velnotro.Modelling.Common.Relationships
{
	public interface IDocument
	{
		string Name { get; }
		string Reference { get; }
		DocumentType Type { get; }
		IInformationFlows RelatedInformation { get; }
	}
}
