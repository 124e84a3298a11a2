/*
 * Applies the decisions recorded on an anchor's implied tears inside one editor transaction. Tears
 * marked WillBeTorn are audited and their dependency is reclassified to NiceToHave, which takes it
 * out of ConflictAnalyser's below-NiceToHave filter. The others are resolved by anchoring the
 * other activity at the anchored position through ActivitySequencer. When anything was torn, a
 * tear session is stored with the justification and the current time. Implied tears are then
 * recomputed for all anchors before the commit.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System;
    using System.Collections.Generic;

    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;

    public class ConflictResolver
    {
        private readonly IProjectEditor editor;
        private readonly IAnchor anchor;
        private readonly string justification;
        private readonly IModelSequence modelSequence;
        private readonly ActivitySequencer sequencer;

        public ConflictResolver(IProjectEditor editor, IAnchor anchor, string justification)
        {
            this.editor = editor;
            this.anchor = anchor;
            this.justification = justification;
            this.modelSequence = editor.Project.ModelSequence;
            this.sequencer = new ActivitySequencer(editor);
        }

        public void Resolve()
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Resolved conflicts for anchored activity {0}", anchor.Activity);

            IList<AuditedTear> audit = new List<AuditedTear>();
            foreach (IImpliedTear impliedTear in anchor.ImpliedTears)
            {
                // WillBeTorn must be set on each implied tear before Resolve is called, because it
                // is read here.
                if (impliedTear.WillBeTorn)
                {
                    IDependency dependency = impliedTear.Dependency;

                    // Audited before the command runs, so PreviousClassification holds the old
                    // value.
                    AuditedTear auditedTear = new AuditedTear(dependency);
                    audit.Add(auditedTear);

                    ModifyDependencyPropertyCommand command = new ModifyDependencyPropertyCommand(dependency, "Classification", ClassificationType.NiceToHave);
                    editor.Execute(command);
                }
                else
                {
                    if (impliedTear.IsSuccessorDependency)
                    {
                        AnchorSuccessor(impliedTear.Dependency);
                    }
                    else
                    {
                        AnchorPredecessor(impliedTear.Dependency);
                    }
                }
            }

            if (audit.Count > 0)
            {
                ITearSession tearSession = new TearSession(justification, DateTime.Now, audit);
                ((ModelSequence)modelSequence).TearSessions.Add(tearSession);
            }
            
            // Analysis runs after the loop because FindImpliedTears clears the ImpliedTears
            // collection that the loop enumerates.
            ConflictAnalyser analyser = new ConflictAnalyser(modelSequence);
            analyser.FindImpliedTears();
            editor.Commit();
        }

        private void AnchorPredecessor(IDependency dependency)
        {
            IActivity successor = dependency.Activity;
            IActivity predecessor = dependency.Information.Producer;

            IAnchor successorAnchor = modelSequence.FindAnchor(successor);
            IAnchor predecessorAnchor = modelSequence.FindAnchor(predecessor);

            // The successor must have an anchor, since its Position is read without a null check.
            // Example: in A,x,y,P with A anchored at 0 and P its producer, P is removed and
            // inserted at 0. That gives P,A,x,y, and A's anchor moves to 1.
            if (predecessorAnchor == null)
            {
                sequencer.AddAnchor(predecessor, successorAnchor.Position);
            }
            else
            {
                sequencer.MoveAnchor(predecessorAnchor, successorAnchor.Position);
            }
        }

        private void AnchorSuccessor(IDependency dependency)
        {
            IActivity successor = dependency.Activity;
            IActivity predecessor = dependency.Information.Producer;

            IAnchor successorAnchor = modelSequence.FindAnchor(successor);
            IAnchor predecessorAnchor = modelSequence.FindAnchor(predecessor);

            // Mirror of AnchorPredecessor, here with the predecessor's anchor required. Example:
            // in C,x,A with A anchored at 2 and C consuming its output, C is removed and inserted
            // at 2. That gives x,A,C, and A's anchor moves to 1.
            if (successorAnchor == null)
            {
                sequencer.AddAnchor(successor, predecessorAnchor.Position);
            }
            else
            {
                sequencer.MoveAnchor(successorAnchor, predecessorAnchor.Position);
            }
        }
    }
}
