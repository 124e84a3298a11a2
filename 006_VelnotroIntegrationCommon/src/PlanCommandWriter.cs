/*
 * Applies a list of planned-project commands to an IPlannedProjectWriter while reporting progress
 * on a ProviderProgressStatus. The list overload of Write starts one operation and calls
 * writer.Begin. It sends each command through a type dispatcher to a small handler, which makes
 * one writer call or picks one by property name. It flushes every 1000 commands and ends with
 * writer.Commit unless the status reports an abort. A failing command is wrapped and handed to the
 * status instead of stopping the loop, and the order Begin, writes, Flush, Commit is kept only
 * inside that overload.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common;
using Velnotro.Integration.Common.Planning.Commands;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// Class to write Plan(Project) commands through the IPlannedProjectWriter interface
    /// </summary>
    public class PlanCommandWriter
    {
        /// <summary>
        /// Receives every change; Begin, Flush and Commit are called only from the list overload of
        /// Write, so the per-command handlers run only between Begin and Commit.
        /// </summary>
        private readonly IPlannedProjectWriter writer;
        /// <summary>
        /// Receives operation, stage, step and error events; its AbortOperation flag is polled
        /// after each command to end the run early.
        /// </summary>
        private readonly ProviderProgressStatus progressStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="writer">The IPlannedProjectWriter to use for writing</param>
        /// <param name="progressStatus">A ProviderProgressStatus used to report progress</param>
        public PlanCommandWriter(IPlannedProjectWriter writer, ProviderProgressStatus progressStatus)
        {
            // Neither argument is checked here; a null shows up only when Write first uses it.
            this.writer = writer;
            this.progressStatus = progressStatus;
        }

        /// <summary>
        /// Writes a list of commands through an IPlannedProjectWriter
        /// </summary>
        /// <param name="commands">The list of commands to write</param>
        public void Write(IList<IPlannedProjectCommand> commands)
        {
            // Same as the two-argument overload, with the operation reported as "Writing".
            Write("Writing", commands);
        }

        /// <summary>
        /// Writes a list of commands through an IPlannedProjectWriter
        /// </summary>
        /// <param name="operation">The name of the operation</param>
        /// <param name="commands">The list of commands to write</param>
        public void Write(string operation, IList<IPlannedProjectCommand> commands)
        {
            // Both stage names are announced to the status, but this method starts and completes
            // only the first one.
            List<string> stageNames = new List<string>(new string[] { "Writing Changes", "Commiting Changes" });

            progressStatus.OperationStarted(operation, stageNames);
            // The step total is the command count, and each command, failed or not, gets one
            // StepCompleted below; a null list throws here, before writer.Begin.
            progressStatus.StageStarted("Writing Changes", commands.Count);
            int changeNum = 0;

            // Opens one write session for the whole list; on an empty list the loop is skipped and
            // the method goes straight to StageCompleted, Commit and OperationCompleted.
            writer.Begin();

            foreach (IPlannedProjectCommand command in commands)
            {
                // Catching per command keeps one bad command from ending the run; the error,
                // already wrapped by the dispatcher with the command's text, goes to CatchError
                // and the loop continues.
                try
                {
                    Write(command);
                }
                catch (Exception ex)
                {
                    progressStatus.CatchError(ex);
                }

                // Failed commands are counted too, so flushing follows position in the list, not
                // successful writes; with 2500 commands, Flush runs after the 1000th and 2000th,
                // and no Flush follows the last 500 before Commit.
                changeNum++;
                if (changeNum % 1000 == 0)
                {
                    writer.Flush();   
                }

                progressStatus.StepCompleted();

                // Checked after StepCompleted, so the command during which the abort was raised is
                // still reported as a completed step.
                if (progressStatus.AbortOperation)
                {
                    break;
                }
            }

            // On abort the method returns before StageCompleted and Commit, so nothing written in
            // this run is committed here, and the status gets OperationAborted instead of
            // OperationCompleted.
            if (progressStatus.AbortOperation)
            {
                progressStatus.OperationAborted();
                return;
            }

            progressStatus.StageCompleted();
        
            writer.Commit();

            progressStatus.OperationCompleted();
        }

        /// <summary>
        /// Routes by runtime type through separate if tests rather than else-if, so a command
        /// matching several types would reach each matching handler in this order, and one matching
        /// none is skipped without error. Any exception from a handler or the writer is rethrown as
        /// ArgumentException whose message holds the command's ToString text and whose inner
        /// exception is the original.
        /// </summary>
        private void Write(IPlannedProjectCommand command)
        {
            try
            {
                if (command is CustomCommand)
                    Write((CustomCommand)command);
                
                if (command is AddPlannedUdfTypeCommand)
                    Write((AddPlannedUdfTypeCommand)command);                   
                
                if (command is AddPlannedResourceUdfTypeCommand)
                    Write((AddPlannedResourceUdfTypeCommand)command);
                
                if (command is ModifyPlannedActivityPropertyCommand)
                    Write((ModifyPlannedActivityPropertyCommand)command);

                if (command is ModifyNativeWbsNodeCommand)
                    Write((ModifyNativeWbsNodeCommand) command);

                if (command is ModifyPlannedProjectPropertyCommand)
                    Write((ModifyPlannedProjectPropertyCommand)command);

                if (command is ModifyPlannedActivityCodeCommand)
                    Write((ModifyPlannedActivityCodeCommand)command);                    
                
                if (command is AddPlannedActivityCodeCommand)
                    Write((AddPlannedActivityCodeCommand)command);                    

                if (command is RemovePlannedActivityCodeCommand)  
                    Write((RemovePlannedActivityCodeCommand)command);
                
                if (command is RemovePlannedActivityCodeTypeCommand)
                    Write((RemovePlannedActivityCodeTypeCommand)command);
                
                
                if (command is AddPlannedActivityCodeTypeCommand)
                    Write((AddPlannedActivityCodeTypeCommand)command);
                
                    
                
                if (command is RenamePlannedActivityCodeTypeCommand)
                    Write((RenamePlannedActivityCodeTypeCommand)command);
                

                
                if (command is ModifyPlannedActivityUdfCommand)
                    Write((ModifyPlannedActivityUdfCommand)command);

                if (command is ModifyPlannedResourceUdfCommand)
                    Write((ModifyPlannedResourceUdfCommand)command);

                if (command is AddPlannedActivityCommand)
                    Write((AddPlannedActivityCommand)command);       
                
                
                if (command is RemovePlannedActivityCommand)
                    Write((RemovePlannedActivityCommand)command);                     
                

                if (command is AddPlannedResourceCommand)
                    Write((AddPlannedResourceCommand)command);                     
                
                
                if (command is RemovePlannedResourceCommand)
                    Write((RemovePlannedResourceCommand)command);                     
                
                              
                if (command is ModifyPlannedResourcePropertyCommand)
                    Write((ModifyPlannedResourcePropertyCommand)command); 
                
                
                if (command is AddPlannedRelationshipCommand)
                    Write((AddPlannedRelationshipCommand)command);                  
                
                
                if (command is RemovePlannedRelationshipCommand)
                    Write((RemovePlannedRelationshipCommand)command);   
                
              
                if (command is ModifyPlannedRelationshipPropertyCommand)
                    Write((ModifyPlannedRelationshipPropertyCommand)command);   
            
                if (command is AddNativeWbsNodeCommand)
                    Write((AddNativeWbsNodeCommand)command);

                if (command is MoveNativeWbsNodeCommand)
                    Write((MoveNativeWbsNodeCommand)command);

                if (command is RemoveNativeWbsNodeCommand)
                    Write((RemoveNativeWbsNodeCommand)command);

                if (command is AddResourceToPlannedActivityCommand)
                    Write((AddResourceToPlannedActivityCommand)command);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format("An error occured while processing command: {0}", command), ex);
            }
        }

        /// <summary>
        /// Maps the property names "Type" and "Lag" to writer calls on the relationship identified
        /// by its predecessor and successor GUIDs; any other name throws.
        /// </summary>
        private void Write(ModifyPlannedRelationshipPropertyCommand command)
        {
            switch (command.Name)
            {
                case "Type":
                    // Enum.IsDefined accepts a DependencyType value, a member name string or a
                    // number of the enum's underlying type, and throws ArgumentException itself
                    // for other value types. After the check, Value.ToString() gives the name or
                    // the digits, which Enum.Parse reads back; a boxed underlying-type 1 becomes
                    // "1" and parses to the member whose value is 1.
                    if (Enum.IsDefined(typeof(DependencyType), command.Value))
                    {
                        DependencyType type = (DependencyType) Enum.Parse(typeof(DependencyType), command.Value.ToString());
                        writer.SetRelationshipType(command.PredecessorGuid, command.SuccessorGuid, type);
                    }
                    else
                    {
                        // The parameter name reported is the property name, here "Type".
                        throw new ArgumentException(string.Format("Unknown value for DependencyType '{0}'", command.Value), command.Name);
                    }
                    break;
                case "Lag":
                    // This is an unboxing cast, so Value must be a boxed int; a boxed long or
                    // double throws InvalidCastException, which the dispatcher wraps.
                    int lag = (int)command.Value;
                    writer.SetRelationshipLag(command.PredecessorGuid, command.SuccessorGuid, lag);
                    break;
                default:
                    throw new ArgumentException("Unknown relationship property", command.Name);
            }
        }

        private void Write(RemovePlannedRelationshipCommand command)
        {
            writer.DeleteRelationship(command.PredecessorGuid, command.SuccessorGuid);
        }

        /// <summary>
        /// The dependency type is taken from the command as it is, without the IsDefined check used
        /// when the type is modified.
        /// </summary>
        private void Write(AddPlannedRelationshipCommand command)
        {
            writer.CreateRelationship(command.PredecessorGuid, command.SuccessorGuid, command.Type);
        }

        private void Write(AddPlannedResourceCommand command)
        {
            writer.CreateResource(command.Guid, command.Name);
        }

        private void Write(RemovePlannedResourceCommand command)
        {
            writer.DeleteResource(command.Guid);
        }

        /// <summary>
        /// Only "Name" and "DayRate" are handled; unlike the relationship handler, any other name
        /// is ignored without error, and DayRate must be a boxed double.
        /// </summary>
        private void Write(ModifyPlannedResourcePropertyCommand command)
        {
            switch (command.Name)
            {
                case "Name":
                    writer.SetResourceName(command.Guid, (string)command.Value);
                    break;
                case "DayRate":
                    writer.SetResourceDayRate(command.Guid, (double)command.Value);
                    break;
            }
        }

        private void Write(AddPlannedActivityCommand command)
        {
            writer.CreateActivity(command.Guid, command.Name, command.Duration, command.Type);
        }

        private void Write(RemovePlannedActivityCommand command)
        {
            // The GUID is read from the removed activity object that the command carries, not from
            // a GUID on the command itself.
            writer.DeleteActivity(command.RemovedActivity.Guid);
        }

        private void Write(ModifyPlannedActivityUdfCommand command)
        {
            writer.SetActivityUdf(command.Guid, command.Type, command.Value);

        }
        private void Write(ModifyPlannedResourceUdfCommand command)
        {
            writer.SetResourceUdf(command.Guid, command.Type, command.Value);
        }

        /// <summary>
        /// Codes are addressed by code type plus value path rather than by GUID.
        /// </summary>
        private void Write(RemovePlannedActivityCodeCommand command)
        {
            writer.DeleteCode(command.Type, command.ValuePath);
        }

        private void Write(RemovePlannedActivityCodeTypeCommand command)
        {
             writer.DeleteCodeType(command.Name);
        }

        private void Write(AddPlannedActivityCodeTypeCommand command)
        {
             writer.CreateCodeType(command.Name);
        }

        private void Write(RenamePlannedActivityCodeTypeCommand command)
        {
             writer.RenameCodeType(command.Name, command.Rename);
        }

        private void Write(AddPlannedActivityCodeCommand command)
        {
             writer.CreateCode(command.Type, command.ValuePath);
        }

        private void Write(ModifyPlannedActivityCodeCommand command)
        {
            // Assigns the code given by type and value path to the activity with this GUID.
            writer.SetActivityCode(command.Guid, command.Type, command.ValuePath);
        }

        private void Write(AddPlannedUdfTypeCommand command)
        {
            writer.CreateUdfType(command.Name);
        }

        private void Write(AddPlannedResourceUdfTypeCommand command)
        {
            writer.CreateResourceUdfType(command.Name);
        }

        private void Write(CustomCommand command)
        {
            // The command text is passed to the writer unchanged.
            writer.Execute(command.CommandText);
        }

        /// <summary>
        /// Picks the setter by property name and unboxes Value to that setter's type, so a value
        /// boxed as another type throws InvalidCastException; for example a double for
        /// "PercentComplete", which expects decimal. Names not listed fall through the switch and
        /// are ignored.
        /// </summary>
        private void Write(ModifyPlannedActivityPropertyCommand command)
        {
            switch (command.Name)
            {
                case "Name":
                    writer.SetActivityName(command.Guid, (string)command.Value);
                    break;

                case "Duration":
                    writer.SetActivityDuration(command.Guid, (int)command.Value);
                    break;

                case "PercentComplete":
                    writer.SetActivityPercentComplete(command.Guid, (decimal)command.Value);
                    break;

                case "Type":
                    writer.SetActivityType(command.Guid, (ActivityType)command.Value);
                    break;

                case "Description":
                    writer.SetActivityDescription(command.Guid, (string)command.Value);
                    break;

                case "Resource":
                    writer.SetActivityResource(command.Guid, (Guid)command.Value);
                    break;

                case "TimeConstraint":
                    writer.SetActivityTimeConstraint(command.Guid, (Modelling.Common.Activities.TimeConstraint)command.Value);
                    break;

                // "Actual", "Scheduled", "Earliest" and "Latest" all take a DateTimeWindow and
                // differ only in which writer setter receives it.
                case "Actual":
                    writer.SetActivityActual(command.Guid, (DateTimeWindow)command.Value);
                    break;

                case "Scheduled":
                    writer.SetActivityScheduled(command.Guid, (DateTimeWindow)command.Value);
                    break;

                case "Earliest":
                    writer.SetActivityEarliest(command.Guid, (DateTimeWindow)command.Value);
                    break;

                case "Latest":
                    writer.SetActivityLatest(command.Guid, (DateTimeWindow)command.Value);
                    break;

                case "ExternalId":
                    writer.SetActivityExternalId(command.Guid, (string)command.Value);
                    break;

                case "EstimatedEffort":
                    writer.SetActivityEstimatedEffort(command.Guid, (int)command.Value);
                    break;

				case "Wbs":
					writer.SetActivityWbs(command.Guid, (string)command.Value);
					break;
            }
        }

		private void Write(ModifyNativeWbsNodeCommand command)
		{
			// Only "IsSummary" is handled; the node is addressed by its WBS path, and other names
			// are ignored.
			switch (command.Name)
			{
				case "IsSummary":
					writer.SetWbsIsSummary(command.WbsPath, (bool)command.Value);
					break;

			}
		}

        private void Write(AddResourceToPlannedActivityCommand command)
        {
            // Creates one allocation linking the activity and resource GUIDs, passing actual,
            // budgeted and remaining effort as given.
            writer.CreateResourceAllocation(command.ActivityGuid, command.ResourceGuid, command.ActualEffort, command.BudgetedEffort, command.RemainingEffort);
        }

        private void Write(ModifyPlannedProjectPropertyCommand command)
        {
            // Project properties need no GUID; "Start", "Finish" and "Report" unbox to DateTime,
            // "Name" and "Author" to string, and other names are ignored.
            switch (command.Name)
            {
                case "Name":
                    writer.SetProjectName((string) command.Value);
                    break;

                case "Start":
                    writer.SetProjectStart((DateTime) command.Value);
                    break;

                case "Finish":
                    writer.SetProjectFinish((DateTime) command.Value);
                    break;

                case "Report":
                    writer.SetProjectReport((DateTime) command.Value);
                    break;

                case "Author":
                    writer.SetProjectAuthor((string) command.Value);
                    break;
            }
        }

		private void Write(AddNativeWbsNodeCommand command)
		{
			// The new node is placed under the parent path at the given position.
			writer.CreateWbs(command.ParentPath, command.Name, command.Position);
		}

		private void Write(MoveNativeWbsNodeCommand command)
		{
			// Moves the node found at WbsPath under ParentPath at Position.
			writer.MoveWbs(command.WbsPath, command.ParentPath, command.Position);
		}

		private void Write(RemoveNativeWbsNodeCommand command)
		{
			// The node to delete is identified only by its WBS path.
			writer.DeleteWbs(command.WbsPath);
		}
    }
}
