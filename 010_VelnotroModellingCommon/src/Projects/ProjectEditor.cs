/*
 * Runs commands against a project and keeps undo and redo history as stacks of transactions.
 * Execute either wraps a command in its own one-command transaction or adds it to a transaction
 * opened with Begin. Commit pushes the open transaction onto the history and clears the redo
 * stack. Undo and Redo move whole transactions between the two linked lists, replaying their
 * commands in reverse or forward order. Commit, undo and redo raise events unless SuppressEvents
 * is set, and switching suppression off raises AfterSuppress once.
 */
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Projects
{
    public class ProjectEditor : IProjectEditor
    {
        private Project project;
        /// <summary>
        /// The last node of each list is the top of its stack. Undo takes from transactions and
        /// pushes onto undoneTransactions, and Redo does the reverse.
        /// </summary>
        private readonly LinkedList<ITransaction> transactions;
        private readonly LinkedList<ITransaction> undoneTransactions;
        /// <summary>
        /// The open transaction, or null when none is open. While it is set, Execute appends to it
        /// instead of committing.
        /// </summary>
        private ITransaction transaction;
        private bool suppressEvents;

        public ProjectEditor() : this(new Project())
        {
        }

        public ProjectEditor(IProject project)
        {
            // The cast requires a concrete Project, and any other IProject implementation throws
            // InvalidCastException.
            this.project = (Project) project;
            transactions = new LinkedList<ITransaction>();
            undoneTransactions = new LinkedList<ITransaction>();
            ThrowErrors = true;
        }

        public Project Project
        {
            get { return project; }
            // Assigning a project calls BaseLine, so history recorded against the previous project
            // cannot be undone onto the new one.
            set
            {
                project = value;
                BaseLine();
            }
        }

        public ITransaction Transaction
        {
            get { return transaction; }
        }

        IProject IProjectEditor.Project
        {
            get { return Project; }
            set { Project = (Project) value; }
        }

        public ICollection<ITransaction> Transactions
        {
            get { return transactions; }
        }

        public ICollection<ITransaction> UndoneTransactions
        {
            get { return undoneTransactions; }
        }

        /// <summary>
        /// A checkpoint is just the count of committed transactions. Pass it to Revert later to
        /// undo back to that point, e.g. read 3, commit two more, then Revert(3) undoes those two.
        /// </summary>
        public int Checkpoint
        {
            get { return transactions.Count; }
        }

        /// <summary>
        /// Indicates if errors thrown during Execute, Undo or Redo, are thrown or assigned to the command
        /// </summary>
        public bool ThrowErrors { get; set; }

        public bool SuppressEvents
        {
            get { return suppressEvents; }
            // The event fires only on a true-to-false change, and it carries the latest committed
            // transaction, or null if there is none.
            set
            {
                bool raise = suppressEvents && value == false;
                suppressEvents = value;
                if (raise)
                {
                    RaiseAfterSuppress(transactions.Last == null ? null : transactions.Last.Value);
                }
            }
        }

        #region Execute, Undo, Redo

        /// <summary>
        /// With no open transaction, the command runs inside a fresh transaction that is committed
        /// straight away. If the command throws, the empty transaction is rolled back so no
        /// half-open transaction remains. Inside an open transaction, a failing command is not
        /// added and the transaction stays open. In both cases ThrowErrors decides whether the
        /// failure is rethrown wrapped with the command's text or stored on the command.
        /// </summary>
        public void Execute(ICommand command)
        {
            try
            {
                if (transaction == null)
                {
                    Begin();
                    try
                    {
                        command.Execute();
                    }
                    catch
                    {
                        Rollback();
                        throw;
                    }
                    // The command is added only after Execute succeeds, so Rollback never undoes a
                    // command that failed.
                    transaction.Commands.Add(command);
                    Commit();
                }
                else
                {
                    command.Execute();
                    transaction.Commands.Add(command);
                }
            }
            catch (System.Exception exception)
            {
                if (ThrowErrors)
                    throw new System.Exception(string.Format("Unable to execute command {0}: {1}", command, exception.Message), exception);
                else
                    command.Exception = exception;
            }
        }

        /// <summary>
        /// Undoes the latest committed transaction, undoing its commands last to first so each
        /// reverses against the state it produced. With ThrowErrors false, a failing command keeps
        /// its exception and the remaining commands are still undone. With ThrowErrors true, the
        /// throw happens before the transaction moves between lists.
        /// </summary>
        public void Undo()
        {
            if (transactions.Count == 0)
                return;
            ITransaction transaction = transactions.Last.Value;
            for(int i = transaction.Commands.Count -1; i >= 0; i--)
            {
                ICommand command = transaction.Commands[i];
                try
                {
                    command.Undo();
                }
                catch (System.Exception exception)
                {
                    if (ThrowErrors)
                        throw new System.Exception(string.Format("Unable to undo command: {0}", command), exception);
                    else
                        command.Exception = exception;
                }
            }
            undoneTransactions.AddLast(transaction);
            transactions.RemoveLast();
            RaiseAfterUndo(transaction);
        }

        /// <summary>
        /// Re-applies the most recently undone transaction with its commands in their original
        /// order, then returns it to the committed stack. Errors are handled as in Undo.
        /// </summary>
        public void Redo()
        {
            if (undoneTransactions.Count == 0)
                return;
            ITransaction transaction = undoneTransactions.Last.Value;
            foreach (ICommand command in transaction.Commands)
            {
                try
                {
                    command.Redo();
                }
                catch (System.Exception exception)
                {
                    if (ThrowErrors)
                        throw new System.Exception(string.Format("Unable to redo command: {0}", command), exception);
                    else
                        command.Exception = exception;
                }
            }
            transactions.AddLast(transaction);
            undoneTransactions.RemoveLast();
            RaiseAfterRedo(transaction);
        }

        #endregion //Execute, Undo, Redo
        #region Begin, Rollback, Commit, Revert, Baseline

        /// <summary>
        /// Does nothing if a transaction is already open, so nested Begin calls share one
        /// transaction.
        /// </summary>
        public void Begin()
        {
            if (transaction == null)
            {
                transaction = new Transaction();
            }
        }

        /// <summary>
        /// Undoes every command in the open transaction, last first, and discards it without
        /// recording history. If nothing is open, it does nothing.
        /// </summary>
        public void Rollback()
        {
            if (transaction != null)
            {
                foreach(ICommand command in transaction.CommandsInReverse)
                {
                    command.Undo();
                }
                transaction = null;
            }
        }

        public void Commit()
        {
            if(transaction != null)
            {
                transactions.AddLast(transaction);
                transaction = null;
                // New work invalidates the redo path, so any undone transactions are dropped here.
                undoneTransactions.Clear();
                RaiseAfterCommit(transactions.Last.Value);
            }
        }

        /// <summary>
        /// Ignored while a transaction is open. Otherwise it undoes one transaction at a time until
        /// the committed count equals checkpoint. A checkpoint at or above the current count does
        /// nothing.
        /// </summary>
        public void Revert(int checkpoint)
        {
            if (transaction == null)
            {
                while (transactions.Count > checkpoint)
                {
                    Undo();
                }
            }
        }

        /// <summary>
        /// Commits any open transaction first, which raises AfterCommit, then empties both stacks
        /// so that nothing before this point can be undone or redone.
        /// </summary>
        public void BaseLine()
        {
            if (transaction != null)
                Commit();
            transactions.Clear();
            undoneTransactions.Clear();
        }

        #endregion //Begin, Rollback, Commit, Revert, Baseline

        #region Raise

        /// <summary>
        /// The commit, undo and redo events are skipped while SuppressEvents is true. AfterSuppress
        /// is not gated by the flag.
        /// </summary>
        protected virtual void RaiseAfterCommit(ITransaction transaction)
        {
            if(AfterCommit != null && !SuppressEvents)
                AfterCommit(transaction);
        }

        protected virtual void RaiseAfterUndo(ITransaction transaction)
        {
            if (AfterUndo != null && !SuppressEvents)
                AfterUndo(transaction);
        }

        protected virtual void RaiseAfterRedo(ITransaction transaction)
        {
            if (AfterRedo != null && !SuppressEvents)
                AfterRedo(transaction);
        }

        protected virtual void RaiseAfterSuppress(ITransaction transaction)
        {
            if (AfterSuppress != null)
                AfterSuppress(transaction);
        }

        #endregion //Raise

        #region Events

        public event TransactionHandler AfterCommit;
        public event TransactionHandler AfterUndo;
        public event TransactionHandler AfterRedo;
        public event TransactionHandler AfterSuppress;

        #endregion //Events
    }
}
