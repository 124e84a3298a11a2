/*
 * Receives progress callbacks for an operation. The operation is split into named stages, and each
 * stage has a step count. Steps are reported with a time-remaining text, and the operation ends
 * either completed, with the errors caught, or aborted.
 */
using System;
using System.Collections.Generic;

namespace Velnotro.Integration.Common
{
	public interface IProviderProgressHandler
	{
		void StageStarted(string stage, int steps);
		
		void OperationStarted(string operation, List<string> stages);
		
		void StepCompleted(int index, string timeRemaining);
		
		void StageCompleted(string stage);
		
		void OperationCompleted(string operation, IList<Exception> caughtErrors);
		
		void OperationAborted(string operation);
	}
}
