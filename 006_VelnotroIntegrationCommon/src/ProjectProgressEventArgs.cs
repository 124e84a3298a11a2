/*
 * Carries the event data for ProjectProgressHandler. The message and the update count are fixed at
 * construction. Cancelled starts false, and both handlers and the code that raises the event can
 * set it and read it back.
 */
using System;

namespace Velnotro.Integration.Common
{
	public class ProjectProgressEventArgs : EventArgs
	{
		private readonly string message;
		
		private readonly int currentUpdate;
		
		private bool cancelled;
		
		public ProjectProgressEventArgs(string message, int currentUpdate)
		{
			this.message = message;
			this.currentUpdate = currentUpdate;
		}
		
		public string Message
		{
			get { return this.message; }
		}
		
		public int CurrentUpdate
		{
			get { return this.currentUpdate; }
		}
		
		public bool Cancelled
		{
			get { return this.cancelled; }
			set { this.cancelled = value; }
		}
	}
}
