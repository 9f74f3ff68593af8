/*
 * Passes each logged text and EventLogEntryType to every handler subscribed to a static event, and
 * drops the message when no handler is attached.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace StaticLog
{
     public static class LogConnector
     {
          public delegate void OnLogWriteDelegate(string text, EventLogEntryType type);
          private static OnLogWriteDelegate onLogWrite;
          public static event OnLogWriteDelegate OnLogWrite
          {
               // For a static accessor, Synchronized locks on the LogConnector type, not on
               // thisLock.
               [MethodImpl(MethodImplOptions.Synchronized)]
               add
               {
                    onLogWrite += value;
               }
               [MethodImpl(MethodImplOptions.Synchronized)]
               remove
               {
                    onLogWrite -= value;
               }
          }

          private static object thisLock = new object();
          public static void LogWrite(string text, EventLogEntryType type)
          {
               // Handlers run while thisLock is held, so concurrent LogWrite calls deliver
               // messages one at a time.
               lock (thisLock)
               {
                    if (onLogWrite != null)
                    {
                         onLogWrite(text, type);
                    }
               }
          }
     }
}
