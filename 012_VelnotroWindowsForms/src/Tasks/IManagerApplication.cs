// SCAFFOLD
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
    }
}
