/*
 * Groups audited tears made together under one justification and date.
 */
using System;

using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Sequencing
{
	public interface ITearSession
	{
		IList<AuditedTear> Tears { get; }
        string Justification { get; set; }
        DateTime Date { get; set; }
    }
}
