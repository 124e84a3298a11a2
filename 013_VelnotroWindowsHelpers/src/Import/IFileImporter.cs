/*
 * Defines an importer that takes no arguments and returns nothing, then reports through a property
 * whether the file had invalid rows.
 */
#region Using Directives

using System;

#endregion

namespace Velnotro.Windows.Helpers.Import
{
	/// <summary>
	/// IFileImporter
	/// </summary>
	public interface IFileImporter
	{
		void Import();
		Boolean FileHasInvalidRows { get; }
	}
}
