/*
 * Collects the shared enums, delegates and small interfaces used across the planning contracts,
 * plus one UTF-8 encoding instance for XML output. Commands implement ICommand, and transactions
 * group them and also list them in reverse. The two delegates pass a single command or a whole
 * transaction to event subscribers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// the default encoding of System.Text.UTF8Encoding class has an
    /// encoderShoudUseUTF8Identifier flag set to true
    /// when creating XML data it is necessary to NOT include a Byte Order Mark
    /// this is facilitated by setting the constructor flag "encoderShouldUseUTF8Identifier" to false.
    /// </summary>
    public static class XmlEncoding
    {
        private static readonly UTF8Encoding xmlEncoding;

        static XmlEncoding()
        {
            // The second argument makes the encoding throw on invalid bytes instead of writing a
            // replacement character, so malformed text surfaces as an exception.
            xmlEncoding = new UTF8Encoding(false, true);
        }

        public static UTF8Encoding Encoding
        {
            get { return xmlEncoding; }
        }
    }

	public enum ActivityCategory
	{
		Design,
		Procurement,
		Construction,
		Acceptance,
		Unknown
	}

	public enum ActivityType
	{
		Activity,
		StartMilestone,
		FinishMilestone
	}

	public enum ClassificationType
	{
		/// <summary>
		/// Unclassified is 999, so ordering by numeric value puts it after the three classified
		/// levels.
		/// </summary>
		Critical = 0x01,
		Important = 0x02,
		NiceToHave = 0x03,
		Unclassified = 999,
		Synchronizing
	}

	public delegate void CommandHandler(ICommand command);

	public enum DeliverableStatusType
	{
		Unspecified,
		NotAvailable,
		AvailableButUnconfirmed,
		ConfirmedAvailable
	}

	public enum DependencyType
	{
		FinishToStart,
		StartToStart,
		FinishToFinish,
		StartToFinish,
		Unknown
	}

	public enum DocumentType
	{
		Unspecified,
		Calculation,
		Contract,
		Drawing,
		Report,
		Schedule,
		Specification
	}

	public interface ICloneable<T>
	{
		T Clone();
	}

	public interface ICommand
	{
		void Execute();
		void Undo();
		void Redo();
		string ToXml();
		Exception Exception { get; set; }
	}

	public interface ITransaction
	{
		string Description { get; set; }
		IList<ICommand> Commands { get; }
		/// <summary>
		/// The same commands, last first: the order in which a transaction is undone, so each
		/// command is reverted only after every command that came after it.
		/// </summary>
		IList<ICommand> CommandsInReverse { get; }
		void Write(System.Xml.XmlWriter xmlWriter);
	}

	public enum NotReadyType
	{
		/// <summary>
		/// Explicit values tie each reason to a fixed integer, so adding or reordering members
		/// doesn't change the numbers of existing ones.
		/// </summary>
		AwaitingDesignInformation = 0,
		AwaitingClientSignOff = 1,
		AwaitingClientDecision = 2,
		ResourceNotAvailable = 3,
		ProgrammePrioritiesChangedOrIncorrect = 4,
		AwaitingThirdPartyDecisionOrInformation = 5,
		AwaitingSupplyChainInput = 6,
		DesignChange = 7,
		DesignOnHold = 8,
		DesignNotInScopeOrResponsibilities = 9
	}

    /// <summary>
    /// Available progress types
    /// </summary>
	public enum ProgressType
	{
		NotStarted,
		WIP,
		Finished
	}

	public enum RequirementStatusType
	{
		Unspecified,
		NotAvailable,
		AvailableButUnconfirmed,
		ConfirmedAvailable
	}

	public enum TaskPriorityType
	{
		/// <summary>
		/// The numbers run from 1 to 7 with no zero member, so default(TaskPriorityType) is 0 and
		/// matches no named value.
		/// </summary>
		FocusPriority = 1,
		Focus = 2,
		LookAheadPriority = 3,
		LookAhead = 4,
		Constrained = 5,
		Completed = 6,
		None = 7
	}

	public enum TimeConstraintType
	{
		AsSoonAsPossible,
		StartOnOrBefore,
		StartOn,
		StartOnOrAfter,
		FinishOnOrBefore,
		FinishOn,
		FinishOnOrAfter,
		AsLateAsPossible
	}

	public delegate void TransactionHandler(ITransaction transaction);

	public enum WorkPlanStatusType
	{
		Managed,
		Published,
		Planned,
		Draft,
		Archived
	}
}
