using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// A concrete project navigator.
    /// </summary>
    public class ProjectNavigator : IProjectNavigator
    {
		/// <summary>
		/// An associated list of ICommands. See AfterCommit.
		/// </summary>
        private readonly LinkedList<ICommand> history;
		/// <summary>
		/// The current command in the history.
		/// </summary>
        private ICommand current;
		/// <summary>
		/// The history node holding the current command.
		/// </summary>
        private LinkedListNode<ICommand> currentNode;

		/// <summary>
		/// Constructor.
		/// </summary>
        public ProjectNavigator()
        {
            this.history = new LinkedList<ICommand>();
        }
		/// <summary>
		/// Fire events allowing interested parties to respond
		/// to issuing a command. 
		/// </summary>
		/// <param name="command">The command that was executed</param>
        protected void RaiseAfterCommit(ICommand command)
        {
            if (AfterCommit != null)
            {
                AfterCommit(command);
            }
        }

		/// <summary>
		/// Return true of the previous command exists. 
		/// </summary>
        public bool CanGoBack
        {
            get
            {
                var node = this.currentNode;
                return (node != null &&
                        node.Previous != null);
            }
        }

		/// <summary>
		/// Return true if the next command exists.
		/// </summary>
        public bool CanGoForward
        {
            get
            {
                var node = this.currentNode;
                return (node != null &&
                        node.Next != null);
            }
        }

		/// <summary>
		/// Execute a command and then saved the executed command
		/// in the LinkedList.
		/// </summary>
		/// <param name="command">The command to execute</param>
        public void Execute(ICommand command)
        {
            command.Execute();
            while (this.currentNode != null && this.currentNode.Next != null)
            {
                this.history.Remove(this.currentNode.Next);
            }
            this.currentNode = this.history.AddLast(command);
            this.current = command;
            RaiseAfterCommit(command);
        }

		/// <summary>
		/// Moves to the previous command in the history and executes it.
		/// </summary>
        public void Back()
        {
            var node = this.currentNode;
            if (node != null &&
                node.Previous != null)
            {
                this.currentNode = node.Previous;
                current = node.Previous.Value;
                current.Execute();
                RaiseAfterCommit(current);
            }
        }


		/// <summary>
		/// Moves to the next command in the history and executes it.
		/// </summary>
        public void Forward()
        {
            var node = this.currentNode;
            if (node != null &&
                node.Next != null)
            {
                this.currentNode = node.Next;
                current = node.Next.Value;
                current.Execute();
                RaiseAfterCommit(current);
            }
        }

        /// <summary>
        /// A command has been executed and after the command has been executed, 
        /// AfterCommit is called provided by events
        /// </summary>
        public event CommandHandler AfterCommit;
    }
}
