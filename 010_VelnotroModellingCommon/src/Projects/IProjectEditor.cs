/*
 * Applies commands to a project inside transactions that can be undone, redone, rolled back or
 * reverted to a checkpoint. Begin opens a transaction and Commit or Rollback closes it. The After
 * events pass the transaction concerned to their handlers.
 */
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Projects
{
	public interface IProjectEditor
	{
		IProject Project { get; set; }
		ICollection<ITransaction> Transactions { get; }
		ICollection<ITransaction> UndoneTransactions { get; }
		ITransaction Transaction { get; }
		int Checkpoint { get; }
		bool ThrowErrors { get; }
		bool SuppressEvents { get; set; }

		void Execute(ICommand command);
		void Undo();
		void Redo();
		void Begin();
		void Rollback();
		void Commit();
		void Revert(int checkpoint);
		void BaseLine();

		event TransactionHandler AfterCommit;
		event TransactionHandler AfterUndo;
		event TransactionHandler AfterRedo;
		event TransactionHandler AfterSuppress;
	}
}
