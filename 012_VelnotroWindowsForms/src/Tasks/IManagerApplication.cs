using System;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// The Design Manager's main window as its workflow engine drives it.
    /// </summary>
    public interface IManagerApplication
    {
        Form Form { get; }
        void AskUserToSaveChanges(string message);
        void UpdateStatus(string message, params Object[] args);
        void InitialiseViews();
        void ChangeToManagedState();
        void ChangeToPublishedState();
        /// <summary>
        /// Creates the next work plan, asking the user on the way; it may be cancelled.
        /// </summary>
        void StartNewWorkplanCycle();
        /// <summary>
        /// Removes the active work plan once the user has confirmed it.
        /// </summary>
        void ShowDialogAboutWorkplanRemoval();
        /// <summary>
        /// Synchronizes the project with its plan through the synchronize dialog.
        /// </summary>
        void Synchronize(bool setDirection, bool isOutToPlan);
    }
}
