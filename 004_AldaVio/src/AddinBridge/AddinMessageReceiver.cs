/*
 * Receives command messages sent from another component through IAddinCommandMessages. Because it
 * derives from MarshalByRefObject, callers in another application domain reach it through a proxy
 * and not through a copy. ExecuteCommandMessage hands each message on to a method it finds by
 * reflection, and IMs4D6psty passes a message to the main workspace's command router.
 */
using System;
using AldaVio;
using AldaVio.Interfaces;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace AddinBridge
{
    internal class AddinMessageReceiver : MarshalByRefObject , IAddinCommandMessages
    {
        private System.Windows.Forms.Timer commandTimer = null;
        private string lastMessage;

        /// <summary>
        /// Called when the aldavio plugin sends the message
        /// </summary>
        /// <param name="Message">
        /// Message, our case it the command {cmd arg1 arg2 ... argn}
        /// </param>
        public void ExecuteCommandMessage(string Message)
        {
            Type classinstance = this.GetType();
            MethodInfo method = classinstance.GetMethod("bItgw53IAm", new Type[] { typeof(string) });      
            // The lookup asks for a public instance method named "bItgw53IAm" that takes one
            // string. Any exception thrown inside this try is discarded, including one from a
            // failed lookup or from the invoked method, so the sender never sees a failure.
            try { method.Invoke(this, new object[] { Message }); }
            catch { }
        }

        public void IMs4D6psty(string message)
        {
             Program.MainWorkSpace.Commands.CommandRouter(message);
        }

        private void CheckMainThread()
        {
            if (Thread.CurrentThread.Name != "WinCADtoAldaViomain")
            {
                System.Windows.Forms.MessageBox.Show("No thread active main WinCAD.");
            }
        }
    }
}
