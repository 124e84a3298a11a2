/*
 * Adapts incoming calls on the EProject and _DRenbevoOCXEvents event interfaces into plain .NET
 * delegate invocations, using one sealed sink class per interface. Each interface method on a sink
 * checks its matching public delegate field and, if one is set, calls it with the same arguments.
 * Nothing else happens: no argument is changed and no result is returned. The classes keep no
 * state beyond the delegate fields and an int cookie, which they only zero and never read.
 * ClassInterfaceType.None means no class interface is exposed to COM, so callers reach a sink only
 * through the event interface it implements.
 */
using System.Runtime.InteropServices;
using Renbevo;

namespace Renbevo
{
   /// <summary>
   /// Forwards the EProject events to the attached delegates.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class EProject_SinkHelper : EProject
   {
      /// <summary>
      /// The constructor is internal, so only code in this assembly can create a sink. Its
      /// assignments only restate the field defaults, so a new sink drops every event until someone
      /// sets a delegate field.
      /// </summary>
      internal EProject_SinkHelper()
         : base()
      {
         m_dwCookie = 0;
         m_NotifyLockChangeDelegate = null;
         m_NotifyChangedObjectDelegate = null;
         m_NotifyCreatedObjectDelegate = null;
         m_NotifyDeletedObjectDelegate = null;
         m_ServerConnectionFailedDelegate = null;
         m_ServerConnectionRestoredDelegate = null;
         m_StartNotifySetDelegate = null;
         m_EndNotifySetDelegate = null;
      }

      /// <summary>
      /// The cookie is only zeroed in the constructor; nothing in this class reads it, so whoever
      /// sets it must also keep track of it.
      /// </summary>
      public int m_dwCookie; // cookie for connection point
      /// <summary>
      /// Each delegate field is public and may be set or replaced at any time; null means the
      /// matching event is dropped.
      /// </summary>
      public EProject_NotifyLockChangeEventHandler m_NotifyLockChangeDelegate;
      public EProject_NotifyChangedObjectEventHandler m_NotifyChangedObjectDelegate;
      public EProject_NotifyCreatedObjectEventHandler m_NotifyCreatedObjectDelegate;
      public EProject_NotifyDeletedObjectEventHandler m_NotifyDeletedObjectDelegate;
      public EProject_ServerConnectionFailedEventHandler m_ServerConnectionFailedDelegate;
      public EProject_ServerConnectionRestoredEventHandler m_ServerConnectionRestoredDelegate;
      public EProject_StartNotifySetEventHandler m_StartNotifySetDelegate;
      public EProject_EndNotifySetEventHandler m_EndNotifySetDelegate;

      //
      // event proxy functions
      //

      public void NotifyLockChange(
               object a
               )
      {
         // Calling a null delegate would throw NullReferenceException, so this check turns an
         // event with no handler into a no-op.
         if (m_NotifyLockChangeDelegate != null)
            m_NotifyLockChangeDelegate(a);
      } // NotifyLockChange()

      /// <summary>
      /// The object argument goes to the delegate exactly as received, with no type check or cast.
      /// </summary>
      public void NotifyChangedObject(
               object a
               )
      {
         if (m_NotifyChangedObjectDelegate != null)
            m_NotifyChangedObjectDelegate(a);
      } // NotifyChangedObject()

      public void NotifyCreatedObject(
               object a
               )
      {
         if (m_NotifyCreatedObjectDelegate != null)
            m_NotifyCreatedObjectDelegate(a);
      } // NotifyCreatedObject()

      public void NotifyDeletedObject(
               object a
               )
      {
         if (m_NotifyDeletedObjectDelegate != null)
            m_NotifyDeletedObjectDelegate(a);
      } // NotifyDeletedObject()

      /// <summary>
      /// This takes no arguments, unlike the method of the same name on the second sink, which
      /// forwards an int.
      /// </summary>
      public void ServerConnectionFailed(
               )
      {
         if (m_ServerConnectionFailedDelegate != null)
            m_ServerConnectionFailedDelegate();
      } // ServerConnectionFailed()

      public void ServerConnectionRestored(
               )
      {
         if (m_ServerConnectionRestoredDelegate != null)
            m_ServerConnectionRestoredDelegate();
      } // ServerConnectionRestored()

      /// <summary>
      /// StartNotifySet and EndNotifySet are forwarded on their own; the sink does not check that
      /// they arrive in pairs or in order.
      /// </summary>
      public void StartNotifySet(
               )
      {
         if (m_StartNotifySetDelegate != null)
            m_StartNotifySetDelegate();
      } // StartNotifySet()

      public void EndNotifySet(
               )
      {
         if (m_EndNotifySetDelegate != null)
            m_EndNotifySetDelegate();
      } // EndNotifySet()
   }


   /// <summary>
   /// Forwards the _DRenbevoOCXEvents events to the attached delegates.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class _DRenbevoOCXEvents_SinkHelper : _DRenbevoOCXEvents
   {
      /// <summary>
      /// Like the EProject sink, this one starts with every delegate null, so it drops every event
      /// until a handler is assigned.
      /// </summary>
      internal _DRenbevoOCXEvents_SinkHelper()
         : base()
      {
         m_dwCookie = 0;
         m_ServerConnectionFailedDelegate = null;
         m_ServerConnectionRestoredDelegate = null;
         m_LockChangeNotificationDelegate = null;
         m_ObjectChangedNotificationDelegate = null;
         m_ObjectCreatedNotificationDelegate = null;
         m_ObjectDeletedNotificationDelegate = null;
      }

      /// <summary>
      /// As in the first sink, this cookie is only zeroed here and is never read by the class.
      /// </summary>
      public int m_dwCookie; // cookie for connection point
      public _DRenbevoOCXEvents_ServerConnectionFailedEventHandler m_ServerConnectionFailedDelegate;
      public _DRenbevoOCXEvents_ServerConnectionRestoredEventHandler m_ServerConnectionRestoredDelegate;
      public _DRenbevoOCXEvents_LockChangeNotificationEventHandler m_LockChangeNotificationDelegate;
      public _DRenbevoOCXEvents_ObjectChangedNotificationEventHandler m_ObjectChangedNotificationDelegate;
      public _DRenbevoOCXEvents_ObjectCreatedNotificationEventHandler m_ObjectCreatedNotificationDelegate;
      public _DRenbevoOCXEvents_ObjectDeletedNotificationEventHandler m_ObjectDeletedNotificationDelegate;

      //
      // event proxy functions
      //

      public void ServerConnectionFailed(
               int a
               )
      {
         // The int is passed on unchanged; this sink gives it no meaning.
         if (m_ServerConnectionFailedDelegate != null)
            m_ServerConnectionFailedDelegate(a);
      } // ServerConnectionFailed()

      public void ServerConnectionRestored(
               int a
               )
      {
         if (m_ServerConnectionRestoredDelegate != null)
            m_ServerConnectionRestoredDelegate(a);
      } // ServerConnectionRestored()

      /// <summary>
      /// Both arguments are forwarded in the order received, so a handler sees a as its first
      /// parameter and b as its second.
      /// </summary>
      public void LockChangeNotification(
               object a,
               int    b
               )
      {
         if (m_LockChangeNotificationDelegate != null)
            m_LockChangeNotificationDelegate(a, b);
      } // LockChangeNotification()

      public void ObjectChangedNotification(
               object a,
               int    b
               )
      {
         if (m_ObjectChangedNotificationDelegate != null)
            m_ObjectChangedNotificationDelegate(a, b);
      } // ObjectChangedNotification()

      public void ObjectCreatedNotification(
               object a,
               int    b
               )
      {
         if (m_ObjectCreatedNotificationDelegate != null)
            m_ObjectCreatedNotificationDelegate(a, b);
      } // ObjectCreatedNotification()

      public void ObjectDeletedNotification(
               object a,
               int    b
               )
      {
         // Same pattern as the three notifications above: a missing handler means the call returns
         // at once with no effect.
         if (m_ObjectDeletedNotificationDelegate != null)
            m_ObjectDeletedNotificationDelegate(a, b);
      } // ObjectDeletedNotification()
   }
}
