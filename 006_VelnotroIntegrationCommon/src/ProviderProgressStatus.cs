/*
 * Tracks the progress of a provider operation, passes each event on to an
 * IProviderProgressHandler, and logs it. StageStarted looks its stage up in the list given to
 * OperationStarted, so OperationStarted must come first. After that, each stage runs StageStarted,
 * then StepCompleted or StepsCompleted calls, then StageCompleted, and OperationCompleted hands
 * over the errors collected by CatchError. Step reports are throttled: the handler hears about
 * steps only after more than a second has passed, together with a time-remaining estimate averaged
 * over the stage so far. A null handler is replaced by a do-nothing one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

using Velnotro.Common.Logging;

namespace Velnotro.Integration.Common
{
	public class ProviderProgressStatus
	{
		#region Fields
		
		private static readonly ILogger log = Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		private const int intervalInMilliseconds = 1000;
		
		private readonly IProviderProgressHandler progressHandler;
		
		private List<string> stages;
		
		/// <summary>
		/// Holds the position of the running stage in stages; it is -1 when StageStarted was given
		/// a name that is not in the list, and 0 before any stage starts.
		/// </summary>
		private int runningStageIndex;
		
		private int runningStageSteps = 0;
		
		private int runningStageStepIndex = 0;
		
		/// <summary>
		/// Sums only the intervals that were reported in this stage; time since the last report is
		/// not counted until the next report.
		/// </summary>
		private long runningStageElapsedMilliseconds;
		
		private string operation;
		
		private readonly Stopwatch stopwatch;
		
		private readonly List<Exception> caughtErrors; 
		
		/// <summary>
		/// OperationStarted clears this flag; nothing in this class acts on it.
		/// </summary>
		private bool abortOperation;
		
		#endregion
		
		public ProviderProgressStatus(IProviderProgressHandler progressHandler)
		{
			if (progressHandler == null)
			{
				this.progressHandler = new NullProgressHandler();
			}
			else
			{
				this.progressHandler = progressHandler;
			}
			
			caughtErrors = new List<Exception>();
			
			stopwatch = new Stopwatch();
		}
		
		#region Properties 
		
		public List<string> Stages
		{
			get { return this.stages; }
		}
		
		public int RunningStageIndex
		{
			get { return this.runningStageIndex; }
		}
		
		public int RunningStageSteps
		{
			get { return this.runningStageSteps; }
		}
		
		public int RunningStageStepIndex
		{
			get { return this.runningStageStepIndex; }
		}
		
		public string Operation
		{
			get { return this.operation; }
		}

		#endregion
		
		public bool AbortOperation
		{
			get { return this.abortOperation; }
			set { this.abortOperation = value; }
		}
		
		public void OperationStarted(string operation, List<string> stages)
		{
			log.Debug("Operation Started: {0}", operation);
			this.operation = operation;
			this.stages = stages;
			// Errors from the previous operation are dropped here.
			this.caughtErrors.Clear();
			this.progressHandler.OperationStarted(operation, stages);
			// The flag is reset at the start of every operation, so an abort request from an
			// earlier run does not carry over.
			this.abortOperation = false;
		}
		
		public void StageStarted(string stage, int steps)
		{
			log.Debug("Stage Started: {0} with {1} steps", stage, steps);
			this.runningStageIndex = this.stages.IndexOf(stage);
			this.runningStageSteps = steps;
			this.runningStageStepIndex = 0;
			this.runningStageElapsedMilliseconds = 0;
			this.progressHandler.StageStarted(stage, steps);
			RestartStopwatch();
		}
		
		private void RestartStopwatch()
		{
			stopwatch.Reset();
			stopwatch.Start();
		}

		/// <summary>
		/// The count is always added, but the handler is called only once the stopwatch passes 1000
		/// ms. For example, with steps finishing every 300 ms, the handler is called on every
		/// fourth call, when the stopwatch reads about 1200 ms.
		/// </summary>
		public void StepsCompleted(int count)
		{
			this.runningStageStepIndex += count;
			if (stopwatch.ElapsedMilliseconds > intervalInMilliseconds)
			{
				log.Debug("Step Completed: {0}", this.runningStageStepIndex);
				// The stopwatch restarts after each report, so each millisecond is added to the
				// stage total once.
				this.runningStageElapsedMilliseconds += this.stopwatch.ElapsedMilliseconds;
				progressHandler.StepCompleted(runningStageStepIndex, FormatTimeRemaining());
				RestartStopwatch();
			}
		}
		
		private string FormatTimeRemaining()
		{
			// Stages with fewer than five steps get no estimate, only an empty string.
			if (runningStageSteps < 5)
			{
				return string.Empty;
			}
			
			int finishedSteps = runningStageStepIndex;
			int remainingSteps = runningStageSteps - runningStageStepIndex;
			// With no finished steps, the average falls back to 10 ms per step.
			long averageElapsedMilliseconds = 10;
			if (finishedSteps > 0)
			{
				averageElapsedMilliseconds = runningStageElapsedMilliseconds / finishedSteps;
			}
			
			// A TimeSpan tick is 100 ns, so 10000 ticks make one millisecond. For example, 12000
			// ms spent on 40 of 100 steps averages 300 ms, leaving 60 × 300 = 18000 ms, which is
			// shown as "18 seconds".
			var timeRemaining = new TimeSpan(10000 * averageElapsedMilliseconds * remainingSteps);
			var timeTaken = new TimeSpan(10000 * runningStageElapsedMilliseconds);
			return string.Format("Estimated {0} remaining.\n\nElapsed time for this stage {1}.", Format(timeRemaining), Format(timeTaken));
		}
		
		private static string Format(TimeSpan timeSpan)
		{
			// Leaves out leading zero units and shows only the hour, minute and second components;
			// for example, 3725 seconds gives "1 hour, 2 minutes and 5 seconds".
			if (timeSpan.Hours == 0 && timeSpan.Minutes == 0)
			{
				return string.Format("{0} second{1}", timeSpan.Seconds, Pluralise(timeSpan.Seconds));
			}
			else if (timeSpan.Hours == 0)
			{
				return string.Format("{0} minute{1} and {2} second{3}", timeSpan.Minutes, Pluralise(timeSpan.Minutes), timeSpan.Seconds, Pluralise(timeSpan.Seconds));
			}
			
			return string.Format("{0} hour{1}, {2} minute{3} and {4} second{5}", timeSpan.Hours, Pluralise(timeSpan.Hours), timeSpan.Minutes, Pluralise(timeSpan.Minutes), timeSpan.Seconds, Pluralise(timeSpan.Seconds));
		}
		
		private static string Pluralise(int number)
		{
			// Singular only for exactly 1; 0 and every other number take "s".
			if (number == 1)
			{
				return string.Empty;
			}
			else
			{
				return "s";
			}
		}

		public void StepCompleted()
		{
			StepsCompleted(1);
		}

		public void StageCompleted()
		{
			// A stage whose name StageStarted did not find reports no completion.
			if (runningStageIndex == -1)
			{
				return;
			}
			
			log.Debug("Stage Completed: {0}", this.stages[runningStageIndex]);
			this.progressHandler.StageCompleted(this.stages[runningStageIndex]);
		}

		public void OperationCompleted()
		{
			log.Debug("Operation Completed: {0}", this.operation);
			// The handler gets a read-only view of the list, and the next OperationStarted clears
			// that list.
			this.progressHandler.OperationCompleted(this.operation, this.caughtErrors.AsReadOnly());
		}
		
		public void CatchError(Exception e)
		{
			log.Error("Caught Error:", e);
			this.caughtErrors.Add(e);
		}

		public void OperationAborted()
		{
			log.Debug("Operation Aborted: {0}", this.operation);
			this.progressHandler.OperationAborted(this.operation);
		}
	}
	
	/// <summary>
	/// Serves as the do-nothing handler used when none is supplied, so ProviderProgressStatus can
	/// call its handler without null checks.
	/// </summary>
	internal class NullProgressHandler : IProviderProgressHandler
	{
		public void StageStarted(string stage, int steps)
		{
		}

		public void OperationStarted(string operation, List<string> stages)
		{
		}

		public void StepCompleted(int index, string timeRemaining)
		{
		}

		public void StageCompleted(string stage)
		{
		}

		public void OperationCompleted(string operation, IList<Exception> caughtErrors)
		{
		}

		public void OperationAborted(string operation)
		{
		}
	}
}
