#pragma warning disable 168, 169, 67, 109, 108, 114
namespace Renbevo {
  /// <summary>
  /// ClassInterfaceType.None stops a class interface from being generated, so COM clients see only
  /// the EApplication interface this class implements.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class EApplication_SinkHelper : Renbevo.EApplication {
    public Renbevo.EApplication_SelectionChangedEventHandler m_SelectionChangedDelegate;
    
    public Renbevo.EApplication_NewProjectEventHandler m_NewProjectDelegate;
    
    public Renbevo.EApplication_ProjectBeforeCloseEventHandler m_ProjectBeforeCloseDelegate;
    
    public Renbevo.EApplication_ProjectBeforePrintEventHandler m_ProjectBeforePrintDelegate;
    
    public Renbevo.EApplication_ProjectBeforeSaveEventHandler m_ProjectBeforeSaveDelegate;
    
    public Renbevo.EApplication_ProjectChangeEventHandler m_ProjectChangeDelegate;
    
    public Renbevo.EApplication_ProjectOpenEventHandler m_ProjectOpenDelegate;
    
    public Renbevo.EApplication_QuitEventHandler m_QuitDelegate;
    
    public Renbevo.EApplication_TimeOutEventHandler m_TimeOutDelegate;
    
    public Renbevo.EApplication_ProjectCloseEventHandler m_ProjectCloseDelegate;
    
    public Renbevo.EApplication_ServerFailedEventHandler m_ServerFailedDelegate;
    /// <summary>
    /// Starts at zero, and no code in this class reads or changes it afterwards.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Forwards the call only when a handler is assigned; with none, the event is dropped without
    /// any effect.
    /// </summary>
    public void SelectionChanged(Renbevo.Project project, Renbevo.SelectedObjects selection) {
      if (m_SelectionChangedDelegate != null) {
        m_SelectionChangedDelegate(project, selection);
        return ;
      }
    }
    
    public void NewProject(Renbevo.Project project) {
      if (m_NewProjectDelegate != null) {
        m_NewProjectDelegate(project);
        return ;
      }
    }
    
    /// <summary>
    /// Cancel is passed by reference, so if a handler sets it to true the caller sees true after
    /// this returns; with no handler the flag keeps the value the caller passed in.
    /// </summary>
    public void ProjectBeforeClose(Renbevo.Project project, ref bool cancel) {
      if (m_ProjectBeforeCloseDelegate != null) {
        m_ProjectBeforeCloseDelegate(project, ref cancel);
        return ;
      }
    }
    
    /// <summary>
    /// Passes cancel by reference in the same way as ProjectBeforeClose, so a handler can veto the
    /// print.
    /// </summary>
    public void ProjectBeforePrint(Renbevo.Project project, ref bool cancel) {
      if (m_ProjectBeforePrintDelegate != null) {
        m_ProjectBeforePrintDelegate(project, ref cancel);
        return ;
      }
    }
    
    /// <summary>
    /// Passes cancel by reference in the same way, so a handler can veto the save.
    /// </summary>
    public void ProjectBeforeSave(Renbevo.Project project, ref bool cancel) {
      if (m_ProjectBeforeSaveDelegate != null) {
        m_ProjectBeforeSaveDelegate(project, ref cancel);
        return ;
      }
    }
    
    public void ProjectChange(Renbevo.Project project) {
      if (m_ProjectChangeDelegate != null) {
        m_ProjectChangeDelegate(project);
        return ;
      }
    }
    
    public void ProjectOpen(Renbevo.Project project) {
      if (m_ProjectOpenDelegate != null) {
        m_ProjectOpenDelegate(project);
        return ;
      }
    }
    
    public void Quit() {
      if (m_QuitDelegate != null) {
        m_QuitDelegate();
        return ;
      }
    }
    
    public void TimeOut() {
      if (m_TimeOutDelegate != null) {
        m_TimeOutDelegate();
        return ;
      }
    }
    
    public void ProjectClose(Renbevo.Project project) {
      if (m_ProjectCloseDelegate != null) {
        m_ProjectCloseDelegate(project);
        return ;
      }
    }
    
    /// <summary>
    /// The message string reaches the handler unchanged, null included.
    /// </summary>
    public void ServerFailed(string message) {
      if (m_ServerFailedDelegate != null) {
        m_ServerFailedDelegate(message);
        return ;
      }
    }
    
    /// <summary>
    /// Being internal, the helper can only be created by code in this assembly.
    /// </summary>
    internal EApplication_SinkHelper() {
      m_dwCookie=0;
      m_SelectionChangedDelegate=null;
      m_NewProjectDelegate=null;
      m_ProjectBeforeCloseDelegate=null;
      m_ProjectBeforePrintDelegate=null;
      m_ProjectBeforeSaveDelegate=null;
      m_ProjectChangeDelegate=null;
      m_ProjectOpenDelegate=null;
      m_QuitDelegate=null;
      m_TimeOutDelegate=null;
      m_ProjectCloseDelegate=null;
      m_ServerFailedDelegate=null;
    }
  }
}
