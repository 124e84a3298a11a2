/*
 * Applies the choices recorded on each PrematureActivity through editor commands. Either the
 * activity's progress is reset, or each incomplete predecessor is finished, torn away from the
 * activity, or split. Tearing asks the handler for a justification and records an audit session on
 * the model sequence; splitting passes the new activity to the handler.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Sequencing
{
   public class ProgressResolver
   {
      private readonly IProjectEditor editor;
      private readonly IList< PrematureActivity > prematureActivities;
      private readonly IProgressResolutionHandler progressResolutionHandler;

      public ProgressResolver( IProjectEditor editor, IList< PrematureActivity > prematureActivities, IProgressResolutionHandler progressResolutionHandler )
      {
         this.editor = editor;
         this.prematureActivities = prematureActivities;
         this.progressResolutionHandler = progressResolutionHandler;
      }

      public void Resolve()
      {
         foreach( var prematureActivity in prematureActivities )
         {
            if( prematureActivity.BackoutProgress )
            {
               ResolveByRestarting( prematureActivity );
            }
            else
            {
               Resolve( prematureActivity );
            }
         }
      }

      private void Resolve( PrematureActivity prematureActivity )
      {
         foreach( var pair in prematureActivity.IncompletePredecessorToResolutionMap )
         {
            var incompletePredecessor = pair.Key;
            var resolutionType = pair.Value;
            // Unresolved entries, and any value without a case, are left untouched.
            switch( resolutionType )
            {
               case ProgressResolutionType.Finish:
                  ResolveByFinishing( incompletePredecessor );
                  break;
               case ProgressResolutionType.Tear:
                  ResolveByTearing( incompletePredecessor, prematureActivity.Activity );
                  break;
               case ProgressResolutionType.Split:
                  ResolveBySpliting( incompletePredecessor );
                  break;
            }
         }
      }

      private void ResolveByRestarting( PrematureActivity prematureActivity )
      {
         var command = new ModifyActivityProgressCommand( editor.Project, prematureActivity.Activity, 0 );
         editor.Execute( command );
      }

      private void ResolveByFinishing( IActivity incompletePredecessor )
      {
         // The predecessor is marked finished on the project's report date. If that date is before
         // its reported start, the start becomes duration business days before the report date;
         // for example, duration 3 with a Thursday report date gives a Monday start on a
         // Monday-to-Friday calendar.
         var newReportedWindow = new DateTimeWindow( incompletePredecessor.Reported.Start, editor.Project.Report );
         if( newReportedWindow.Finish < newReportedWindow.Start )
         {
            var calendar = editor.Project.FindCalendar( incompletePredecessor );
            newReportedWindow.Start = calendar.AddBusinessDays( newReportedWindow.Finish, -incompletePredecessor.Duration );
         }

         var command = new ModifyActivityProgressCommand( editor.Project, incompletePredecessor, 100, newReportedWindow );
         editor.Execute( command );
      }

      /// <summary>
      /// Tears every dependency from this predecessor to the successor that is still classified
      /// below NiceToHave. Raising it to NiceToHave is what AlapScheduler's IsNotImpliedTear treats
      /// as torn.
      /// </summary>
      private void ResolveByTearing( IActivity incompletePredecessor, IActivity successor )
      {
         foreach( var dependency in successor.Dependencies )
         {
            if( dependency.Information.Producer == incompletePredecessor && dependency.Classification < ClassificationType.NiceToHave )
            {
               TearDependency( dependency );
            }
         }
      }

      /// <summary>
      /// Each torn dependency gets its own justification prompt and its own tear session, dated
      /// with the project's report date. The AuditedTear is built before the classification command
      /// runs.
      /// </summary>
      private void TearDependency( IDependency dependency )
      {
         string description = progressResolutionHandler.RequestTearJustification();

         var auditedTear = new AuditedTear( dependency );

         var tearDependencycommand = new ModifyDependencyPropertyCommand( dependency, "Classification", ClassificationType.NiceToHave );
         editor.Execute( tearDependencycommand );

         var auditedTears = new List< AuditedTear >( new[] { auditedTear } );

         ITearSession tearSession = new TearSession( description, editor.Project.Report, auditedTears );
         var modelSequence = ( ModelSequence )editor.Project.ModelSequence;
         modelSequence.TearSessions.Add( tearSession );
      }

      /// <summary>
      /// The handler receives both the original activity and the new one returned by the splitter,
      /// so it can adjust the pair.
      /// </summary>
      private void ResolveBySpliting( IActivity originalPredecessor )
      {
         var splitter = new ActivitySplitter( editor );
         var newPredecessor = splitter.Split( originalPredecessor );
         progressResolutionHandler.ModifySplitActivities( editor, originalPredecessor, newPredecessor );
      }
   }
}
